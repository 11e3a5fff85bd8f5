using System.Linq;
using Newtonsoft.Json;

namespace Calravel.Movesense.Models;

/// <summary>
/// A <see langword="class"/> for application information.
/// </summary>
public sealed class AppInfo
{
	/// <summary>
	/// The <see langword="class"/> for module state.
	/// </summary>
	public sealed class Module
	{
		/// <summary>
		/// Gets the name of the module.
		/// </summary>
		public string? Name { get; set; }

		/// <summary>
		/// Gets the current status of the module.
		/// </summary>
		public bool Enabled { get; set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="Module"/> class.
		/// </summary>
		/// <param name="name">The module name.</param>
		/// <param name="enabled">The module enabled.</param>
		public Module(string? name, bool enabled)
		{
			Name = name;
			Enabled = enabled;
		}
	}

	/// <summary>
	/// Gets the name of the application.
	/// </summary>
	public string? Name { get; set; }

	/// <summary>
	/// Gets the application's version.
	/// </summary>
	public Version? Version { get; set; }

	/// <summary>
	/// Gets the application's Company.
	/// </summary>
	public string? Company { get; set; }

	/// <summary>
	/// Gets the application's Array of modules.
	/// </summary>
	public Module[]? Modules { get; set; }

	#region Internals

	/// <summary>
	/// Deserialisation goes through the Content wrapper; the module list sits one level deeper,
	/// under Modules.Data.
	/// </summary>
	[JsonConstructor]
	internal AppInfo(Content content)
	{
		Name = content.Name;
		Version = content.Version;
		Company = content.Company;
		// Modules stays null when the response has no Modules object, rather than becoming an
		// empty array.
		Modules = content.Modules?.Data;
	}

	internal sealed class Content
	{
		// Content Model of the application (from Application Resource Model)
		// [
		//	{
		//		“Name”: “MyApp”,
		//		“Version”: “2.9.0”,
		//		“Company”: “Calravel”,
		//		“Modules”: [{ “Name”: “api-sensor”, “Enabled”: true, }, {“Name”: “api-logbook”, “Enabled”: true}]
		//	}
		//]

		public string? Name { get; set; }
		/// <summary>
		/// Version is parsed from a dotted string such as "2.9.0"; CheckIfLatestVersionAsync
		/// compares against it.
		/// </summary>
		public Version? Version { get; set; }
		public string? Company { get; set; }
		public ModulesStatusArray? Modules { get; set; }

		public Content(string? name, Version? version, string? company, ModulesStatusArray? modules)
		{
			Name = name;
			Version = version;
			Company = company;
			Modules = modules;
		}

		public sealed class ModulesStatusArray
		{
			public Module[]? Data { get; set; }

			public ModulesStatusArray(Module[]? data)
			{
				Data = data;
			}
		}
	}

	#endregion //Internals
}
