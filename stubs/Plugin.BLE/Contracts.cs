// Stand-in for Plugin.BLE's contracts (Plugin.BLE.Abstractions.Contracts): IBluetoothLE, IAdapter,
// IDevice and ScanMode, with the members Calravel.Movesense uses.
using Plugin.BLE.Abstractions.EventArgs;

namespace Plugin.BLE.Abstractions.Contracts;

/// <summary>
/// The phone's Bluetooth LE.
/// </summary>
public interface IBluetoothLE
{
	/// <summary>
	/// Raised when Bluetooth is switched on or off.
	/// </summary>
	event EventHandler<BluetoothStateChangedArgs> StateChanged;

	/// <summary>
	/// The current state of the Bluetooth adapter.
	/// </summary>
	BluetoothState State { get; }

	/// <summary>
	/// True when <see cref="State"/> is <see cref="BluetoothState.On"/>.
	/// </summary>
	bool IsOn { get; }

	/// <summary>
	/// The Bluetooth LE adapter.
	/// </summary>
	IAdapter Adapter { get; }
}

/// <summary>
/// The Bluetooth LE adapter: scans for advertising peripherals.
/// </summary>
public interface IAdapter
{
	/// <summary>
	/// Raised for each advertisement that passes the scan's filters: once per device and scan,
	/// or for every advertisement seen when the scan allows duplicates.
	/// </summary>
	event EventHandler<DeviceEventArgs> DeviceAdvertised;

	/// <summary>
	/// True while a scan runs.
	/// </summary>
	bool IsScanning { get; }

	/// <summary>
	/// The scan length in milliseconds, read when a scan starts (default 10000);
	/// <see cref="Timeout.Infinite"/> (-1) scans until stopped or cancelled.
	/// </summary>
	int ScanTimeout { get; set; }

	/// <summary>
	/// The scan mode, read when a scan starts (default <see cref="ScanMode.LowPower"/>).
	/// </summary>
	ScanMode ScanMode { get; set; }

	/// <summary>
	/// Scans until the timeout elapses, the token is cancelled or
	/// <see cref="StopScanningForDevicesAsync"/> is called; each of these completes the task
	/// normally. Returns at once when a scan is already running.
	/// </summary>
	/// <param name="scanFilterOptions">Service UUIDs and device names to match (any one matches); null or empty scans for all.</param>
	/// <param name="deviceFilter">Further filter on each device, or null.</param>
	/// <param name="allowDuplicatesKey">Reports every advertisement rather than once per device.</param>
	/// <param name="cancellationToken">Stops the scan.</param>
	Task StartScanningForDevicesAsync(ScanFilterOptions? scanFilterOptions = null, Func<IDevice, bool>? deviceFilter = null, bool allowDuplicatesKey = false, CancellationToken cancellationToken = default);

	/// <summary>
	/// Stops the running scan, if any: its start task completes, and advertisements not already
	/// being delivered are dropped.
	/// </summary>
	Task StopScanningForDevicesAsync();
}

/// <summary>
/// A Bluetooth LE peripheral seen by a scan.
/// </summary>
public interface IDevice
{
	/// <summary>
	/// The id Android gives the peripheral: its MAC address in the last six bytes
	/// (00000000-0000-0000-0000-AABBCCDDEEFF).
	/// </summary>
	Guid Id { get; }

	/// <summary>
	/// The advertised name.
	/// </summary>
	string Name { get; }
}

/// <summary>
/// How aggressively Android scans.
/// </summary>
public enum ScanMode
{
	Passive,
	LowPower,
	Balanced,
	LowLatency,
}
