namespace Calravel.Movesense.Collections;

/// <summary>
/// The ECG sample rate in Hz.
/// </summary>
public enum ECGSampleRate
{
	SampleRate125 = 125,
	SampleRate128 = 128,
	SampleRate200 = 200,
	SampleRate250 = 250,
	SampleRate256 = 256,
	SampleRate500 = 500,
	SampleRate512 = 512,
}
