using Newtonsoft.Json;

namespace Calravel.Movesense.Models;

/// <summary>
/// A 3-axis sample, as the sensor sends it: <c>{"x": …, "y": …, "z": …}</c>.
/// </summary>
public sealed class Vector3D
{
	/// <summary>
	/// Gets the x axis value.
	/// </summary>
	[JsonProperty("x")]
	public double X { get; set; }

	/// <summary>
	/// Gets the y axis value.
	/// </summary>
	[JsonProperty("y")]
	public double Y { get; set; }

	/// <summary>
	/// Gets the z axis value.
	/// </summary>
	[JsonProperty("z")]
	public double Z { get; set; }

	/// <summary>
	/// Initializes a new instance of the <see cref="Vector3D"/> class.
	/// </summary>
	/// <param name="x">The x axis value.</param>
	/// <param name="y">The y axis value.</param>
	/// <param name="z">The z axis value.</param>
	public Vector3D(double x, double y, double z)
	{
		X = x;
		Y = y;
		Z = z;
	}
}
