namespace Calravel.Movesense.Collections;

/// <summary>
/// The result of a scan.
/// </summary>
public enum ScanResult
{
	Successfull,
	BluetoothNotAvailable,
	PermissionNotGranted,
}
