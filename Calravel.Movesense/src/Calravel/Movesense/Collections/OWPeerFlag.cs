namespace Calravel.Movesense.Collections;

/// <summary>
/// The flags of a 1-Wire peer.
/// </summary>
[Flags]
public enum OWPeerFlag
{
	None = 0,
	Overdrive = 1,
	Parasite = 2,
}
