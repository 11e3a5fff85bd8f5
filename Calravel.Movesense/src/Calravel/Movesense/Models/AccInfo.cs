using Newtonsoft.Json;

namespace Calravel.Movesense.Models;

/// <summary>
/// A <see langword="class"/> for acc information.
/// </summary>
public sealed class AccInfo
{
	/// <summary>
	/// Gets an <see cref="int"/> array of available sample rates in ticks.
	/// </summary>
	public int[]? SampleRates { get; set; }

	/// <summary>
	/// Gets an <see cref="int"/> array of available g ranges in <i>g</i>.
	/// </summary>
	public int[]? Ranges { get; set; }

	#region Internals

	/// <summary>
	/// The response nests the lists in a Content object, which this constructor copies out.
	/// </summary>
	[JsonConstructor]
	internal AccInfo(Content content)
	{
		SampleRates = content.SampleRates;
		// Either array can be null when the device omits it.
		Ranges = content.Ranges;
	}

	internal sealed class Content
	{
		public int[]? SampleRates { get; set; }
		public int[]? Ranges { get; set; }

		public Content(int[]? sampleRates, int[]? ranges)
		{
			SampleRates = sampleRates;
			Ranges = ranges;
		}
	}

	#endregion //Internals
}
