// Stand-in for Plugin.BLE's event arguments (Plugin.BLE.Abstractions.EventArgs): DeviceEventArgs
// and BluetoothStateChangedArgs.
using Plugin.BLE.Abstractions.Contracts;

namespace Plugin.BLE.Abstractions.EventArgs;

/// <summary>
/// The device of an adapter event.
/// </summary>
public class DeviceEventArgs : global::System.EventArgs
{
	/// <summary>
	/// The device.
	/// </summary>
	public IDevice Device { get; set; } = null!;
}

/// <summary>
/// A change of the Bluetooth adapter's state.
/// </summary>
public class BluetoothStateChangedArgs : global::System.EventArgs
{
	/// <summary>
	/// The state before the change.
	/// </summary>
	public BluetoothState OldState { get; }

	/// <summary>
	/// The state after the change.
	/// </summary>
	public BluetoothState NewState { get; }

	public BluetoothStateChangedArgs(BluetoothState oldState, BluetoothState newState)
	{
		OldState = oldState;
		NewState = newState;
	}
}
