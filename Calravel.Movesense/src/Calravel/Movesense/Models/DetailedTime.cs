using Newtonsoft.Json;

namespace Calravel.Movesense.Models;

/// <summary>
/// A <see langword="class"/> for detailed time.
/// </summary>
public sealed class DetailedTime
{
	/// <summary>
	/// Gets the UTC time (seconds since 1.1.2000).
	/// </summary>
	public long UTCTime { get; set; }

	/// <summary>
	/// Gets the relative time (in 125 microsecond ticks).
	/// </summary>
	public int RelativeTime { get; set; }

	/// <summary>
	/// Gets the tick rate (ticks per seconds, usually 8000).
	/// </summary>
	public int TickRate { get; set; }

	/// <summary>
	/// Gets the accuracy (microseconds, Optional).
	/// </summary>
	public int? Accuracy { get; set; }

	#region Internals

	/// <summary>
	/// Copies from the Content wrapper; Accuracy stays null when the device does not report it.
	/// </summary>
	[JsonConstructor]
	internal DetailedTime(Content content)
	{
		UTCTime = content.UTCTime;
		// At the usual 8000 ticks per second, RelativeTime 16000 is 2 seconds.
		RelativeTime = content.RelativeTime;
		TickRate = content.TickRate;
		Accuracy = content.Accuracy;
	}

	internal sealed class Content
	{
		public long UTCTime { get; set; }
		public int RelativeTime { get; set; }
		public int TickRate { get; set; }
		public int? Accuracy { get; set; }

		public Content(long utcTime, int relativeTime, int tickRate, int? accuracy)
		{
			UTCTime = utcTime;
			RelativeTime = relativeTime;
			TickRate = tickRate;
			Accuracy = accuracy;
		}
	}

	#endregion //Internals
}
