using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using JsonSerializer = Calravel.Movesense.Serialization.JsonSerializer;

namespace Calravel.Movesense.Models;

/// <summary>
/// A <see langword="class"/> for data logger configuration.
/// </summary>
public sealed class DataLoggerConfig
{
	/// <summary>
	/// The <see cref="DataEntry"/> <see langword="class"/>.
	/// </summary>
	public sealed class DataEntry
	{
		/// <summary>
		/// Gets or sets the tracked resource path.
		/// </summary>
		[JsonProperty("path")]
		public string path { get; set; }

		/// <summary>
		/// Initializes a new instance of <see cref="DataEntry"/> class.
		/// </summary>
		/// <param name="path">The tracked resource path.</param>
		public DataEntry(string path)
        {
			this.path = path;
        }
	}

	/// <summary>
	/// The <see cref="DataEntries"/> <see langword="class"/>.
	/// </summary>
	public sealed class DataEntries
	{
		/// <summary>
		/// Gets or sets the data entry array.
		/// </summary>
		public DataEntry[] EntryArray { get; set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="DataEntries"/> class.
		/// </summary>
		public DataEntries(DataEntry[] entryArray)
        {
			EntryArray = entryArray;
        }
	}

	/// <summary>
	/// Mirrors the response shape, where the entry array sits under Data.EntryArray.
	/// </summary>
	internal sealed class Content
	{
		public DataEntries Data { get; set; }
		public Content(DataEntries dataEntries)
		{
			Data = dataEntries;
		}
	}

	/// <summary>
	/// Gets the data array.
	/// </summary>
	public DataEntry[] Data { get; set; }

	#region Internals

	[JsonConstructor]
	internal DataLoggerConfig(Content content)
	{
		// Throws if the response has no Data object, because Data is read without a null check.
		Data = content.Data.EntryArray;
	}

	/// <summary>
	/// Each string becomes one DataEntry in the same order; a null array throws.
	/// </summary>
	public DataLoggerConfig(string[] entries) 
	{
		var dataEntries = new List<DataEntry>();
		entries.ToList().ForEach(e => dataEntries.Add(new DataEntry(e)));

		Data = dataEntries.ToArray();
	}

	internal string ToJson()
	{
		// Entries are wrapped as Request, Body, Entries around the array, matching the nesting the
		// device request expects.
		var content = new JsonSerializer.Request<JsonSerializer.Body<JsonSerializer.Entries<DataEntry[]>>>(new JsonSerializer.Body<JsonSerializer.Entries<DataEntry[]>>(new JsonSerializer.Entries<DataEntry[]>(Data)));

		return JsonConvert.SerializeObject(content);
	}

	#endregion //Internals
}
