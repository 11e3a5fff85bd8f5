namespace Calravel.Movesense.Collections;

/// <summary>
/// The accelerometer range in <i>g</i>.
/// </summary>
public enum GRange
{
	G2 = 2,
	G4 = 4,
	G8 = 8,
	G16 = 16,
}
