namespace Calravel.Movesense.Collections;

/// <summary>
/// The color of a LED.
/// </summary>
public enum LedColor
{
	Red = 0,
	Green = 1,
	Blue = 2,
}
