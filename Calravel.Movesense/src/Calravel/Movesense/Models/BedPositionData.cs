using Calravel.Movesense.Collections;
using Newtonsoft.Json;

namespace Calravel.Movesense.Models;

/// <summary>
/// A <see langword="class"/> for bed position.
/// </summary>
public sealed class BedPositionData
{
	/// <summary>
	/// Gets the timestamp.
	/// </summary>
	public long Timestamp { get; set; }

	/// <summary>
	/// Gets the <see cref="Collections.BedPosition"/>.
	/// </summary>
	public BedPosition BedPosition { get; set; }

	#region Internals

	/// <summary>
	/// The response wraps the timestamp and position in a Body object, which this constructor
	/// flattens.
	/// </summary>
	[JsonConstructor]
	internal BedPositionData(Body body)
	{
		Timestamp = body.Timestamp;
		BedPosition = body.BedPosition;
	}

	internal sealed class Body
	{
		public long Timestamp { get; set; }
		public BedPosition BedPosition { get; set; }

		public Body(long timestamp, BedPosition bedPosition)
		{
			Timestamp = timestamp;
			BedPosition = bedPosition;
		}
	}

	#endregion //Internals
}
