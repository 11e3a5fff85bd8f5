namespace Calravel.Movesense.Collections;

/// <summary>
/// The mounting angle of the sensor, in degrees, for sensor fusion.
/// </summary>
public enum AngularPosition
{
	Degrees0 = 0,
	Degrees90 = 90,
	Degrees180 = 180,
	Degrees270 = 270,
}
