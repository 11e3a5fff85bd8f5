using Newtonsoft.Json;

namespace Calravel.Movesense.Models;

/// <summary>
/// A <see langword="class"/> for acc data.
/// </summary>
public sealed class AccData
{
	/// <summary>
	/// Gets the timestamp of the last sample.
	/// </summary>
	public int Timestamp { get; set; }

	/// <summary>
	/// Gets a <see cref="Vector3D"/> array of 3-axis acc samples in <i>mg</i> units (1/1000 g).
	/// </summary>
	public Vector3D[]? ArrayAcc { get; set; }

	#region Internals

	/// <summary>
	/// The response wraps the fields in a Body object; this constructor flattens it onto the public
	/// properties.
	/// </summary>
	[JsonConstructor]
	internal AccData(Body body)
	{
		Timestamp = body.Timestamp;
		// ArrayAcc can be null when the response carries no samples.
		ArrayAcc = body.ArrayAcc;
	}

	internal sealed class Body
	{
		public int Timestamp { get; set; }
		public Vector3D[]? ArrayAcc { get; set; }

		public Body(int timestamp, Vector3D[]? arrayAcc)
		{
			Timestamp = timestamp;
			ArrayAcc = arrayAcc;
		}
	}

	#endregion //Internals
}
