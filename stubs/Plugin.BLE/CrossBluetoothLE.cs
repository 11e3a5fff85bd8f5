// Stand-in for Plugin.BLE's entry point (Plugin.BLE.CrossBluetoothLE and its Android
// IBluetoothLE implementation): the adapter state follows the phone stand-in's Bluetooth switch.
using Android;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;

namespace Plugin.BLE;

/// <summary>
/// Gives the one Bluetooth LE instance of the app.
/// </summary>
public static class CrossBluetoothLE
{
	private static readonly Lazy<IBluetoothLE> _implementation = new(() => new BleImplementation(), LazyThreadSafetyMode.ExecutionAndPublication);

	/// <summary>
	/// The Bluetooth LE instance, created on first use.
	/// </summary>
	public static IBluetoothLE Current => _implementation.Value;
}

/// <summary>
/// The phone's Bluetooth LE: its state and its adapter.
/// </summary>
internal sealed class BleImplementation : IBluetoothLE
{
	/// <inheritdoc/>
	public event EventHandler<BluetoothStateChangedArgs>? StateChanged;

	/// <inheritdoc/>
	public BluetoothState State => ToState(Phone.BluetoothOn);

	/// <inheritdoc/>
	public bool IsOn => State == BluetoothState.On;

	/// <inheritdoc/>
	public IAdapter Adapter { get; } = new Adapter();

	public BleImplementation()
	{
		// Android broadcasts ACTION_STATE_CHANGED when the user switches Bluetooth; the phone
		// stand-in raises BluetoothStateChanged at that moment.
		Phone.BluetoothStateChanged += on =>
			StateChanged?.Invoke(this, new BluetoothStateChangedArgs(ToState(!on), ToState(on)));
	}

	private static BluetoothState ToState(bool on) => on ? BluetoothState.On : BluetoothState.Off;
}
