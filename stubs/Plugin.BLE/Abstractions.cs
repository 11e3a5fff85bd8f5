// Stand-in for Plugin.BLE's abstractions (Plugin.BLE.Abstractions): ScanFilterOptions and
// BluetoothState, with the members Calravel.Movesense uses.
namespace Plugin.BLE.Abstractions;

/// <summary>
/// The filters of a scan. A device matches when it advertises any of the service UUIDs or any of
/// the names (exact); with no filter every device matches.
/// </summary>
public class ScanFilterOptions
{
	/// <summary>
	/// Service UUIDs to look for, or null.
	/// </summary>
	public Guid[]? ServiceUuids { get; set; }

	/// <summary>
	/// Advertised names to look for, or null.
	/// </summary>
	public string[]? DeviceNames { get; set; }
}

/// <summary>
/// The state of the Bluetooth adapter.
/// </summary>
public enum BluetoothState
{
	Unknown,
	Unavailable,
	Unauthorized,
	TurningOn,
	On,
	TurningOff,
	Off,
}
