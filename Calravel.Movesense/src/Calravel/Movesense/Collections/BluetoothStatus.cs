namespace Calravel.Movesense.Collections;

/// <summary>
/// The result of a Bluetooth status check.
/// </summary>
public enum BluetoothStatus
{
	BluetoothAvailable,
	BluetoothNotAvailable,
	PermissionNotGranted,
}
