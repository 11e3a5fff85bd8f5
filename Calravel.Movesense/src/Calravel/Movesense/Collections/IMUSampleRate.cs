namespace Calravel.Movesense.Collections;

/// <summary>
/// The IMU sample rate in Hz.
/// </summary>
public enum IMUSampleRate
{
	SampleRate13 = 13,
	SampleRate26 = 26,
	SampleRate52 = 52,
	SampleRate104 = 104,
	SampleRate208 = 208,
	SampleRate416 = 416,
	SampleRate833 = 833,
	SampleRate1666 = 1666,
}
