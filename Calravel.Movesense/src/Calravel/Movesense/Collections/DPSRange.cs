namespace Calravel.Movesense.Collections;

/// <summary>
/// The gyroscope range in degrees per second.
/// </summary>
public enum DPSRange
{
	DPS245 = 245,
	DPS500 = 500,
	DPS1000 = 1000,
	DPS2000 = 2000,
}
