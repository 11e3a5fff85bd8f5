namespace Calravel.Movesense.Collections;

/// <summary>
/// The position of a person lying in bed.
/// </summary>
public enum BedPosition
{
	Unknown = 0,
	Supine = 1,
	Prone = 2,
	Left = 3,
	Right = 4,
	Upright = 5,
}
