namespace Calravel.Movesense.Collections;

/// <summary>
/// The system mode of the sensor.
/// </summary>
public enum SystemMode
{
	/// <summary>
	/// Reboots the sensor into its bootloader, which then advertises as "DfuTarg".
	/// </summary>
	FwUpdateMode = 12,
}
