namespace Calravel.Movesense.Collections;

/// <summary>
/// The magnetometer scale in <i>gauss</i>.
/// </summary>
public enum Scale
{
	Gauss4 = 4,
	Gauss8 = 8,
	Gauss12 = 12,
	Gauss16 = 16,
}
