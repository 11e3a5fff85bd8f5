namespace Calravel.Movesense.Collections;

/// <summary>
/// The gyroscope sample rate in Hz.
/// </summary>
public enum GyroSampleRate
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
