using Calravel.Movesense.Collections;
using Newtonsoft.Json;
using JsonSerializer = Calravel.Movesense.Serialization.JsonSerializer;

namespace Calravel.Movesense.Models;

/// <summary>
/// A <see langword="class"/> for acc configuration.
/// </summary>
public sealed class AccConfig
{
	/// <summary>
	/// Gets the g-range.
	/// </summary>
	public int GRange { get; set; }

	/// <summary>
	/// Initializes a new instance of the <see cref="AccConfig"/> class.
	/// </summary>
	/// <param name="gRange">The <see cref="Movesense.Collections.GRange"/>.</param>
	public AccConfig(GRange gRange)
	{
		// The enum value is stored as its integer, which is what ToJson sends.
		GRange = (int)gRange;
	}

	#region Internals

	internal string ToJson()
	{
		// The g-range is wrapped in the shared request envelope before serialisation, so the sent
		// JSON is nested rather than a bare number.
		var content = new JsonSerializer.Request<JsonSerializer.AdditionalContent<int>>(new JsonSerializer.AdditionalContent<int>(GRange));

		return JsonConvert.SerializeObject(content);
	}

	/// <summary>
	/// Newtonsoft builds this from a JSON object holding a Content property; the public constructor
	/// is not used when deserialising.
	/// </summary>
	[JsonConstructor]
	internal AccConfig(Content content)
	{
		GRange = content.GRange;
	}

	internal sealed class Content
	{
		public int GRange { get; set; }

		public Content(int gRange)
		{
			GRange = gRange;
		}
	}

	#endregion Internals
}
