// Stand-in for the Android phone itself: its settings (Android version, Bluetooth on/off, the
// runtime permissions the user grants when asked, network access), the Bluetooth LE peripherals
// in radio range, and the activity task stack. Tests and the example set it up; the framework,
// Essentials and Plugin.BLE stand-ins answer from it.
namespace Android;

public static class Phone
{
    /// <summary>The Android major version (DeviceInfo.Version).</summary>
    public static int AndroidVersion { get; set; } = 14;

    /// <summary>Runtime permissions the user grants when the app asks for them.</summary>
    public static HashSet<string> GrantedOnRequest { get; } = new();

    /// <summary>Runtime permissions granted so far.</summary>
    public static HashSet<string> Granted { get; } = new();

    /// <summary>True when the phone reaches the internet.</summary>
    public static bool Online { get; set; } = true;

    /// <summary>Bluetooth LE peripherals in radio range.</summary>
    public static List<BlePeripheral> InRange { get; } = new();

    /// <summary>The activities of the task, the root first.</summary>
    public static List<App.Activity> Activities { get; } = new();

    /// <summary>Every intent started through a context, in order.</summary>
    public static List<Content.Intent> StartedIntents { get; } = new();

    /// <summary>Raised with the new state when Bluetooth is switched on or off.</summary>
    public static event Action<bool>? BluetoothStateChanged;

    private static bool _bluetoothOn = true;

    public static bool BluetoothOn
    {
        get => _bluetoothOn;
        set
        {
            if (_bluetoothOn == value)
            {
                return;
            }

            _bluetoothOn = value;
            BluetoothStateChanged?.Invoke(value);
        }
    }

    /// <summary>The peripheral in range at this MAC address, if any.</summary>
    public static BlePeripheral? Find(string address)
    {
        lock (InRange)
        {
            return InRange.FirstOrDefault(p => string.Equals(p.Address, address, StringComparison.OrdinalIgnoreCase));
        }
    }
}

/// <summary>A Bluetooth LE peripheral as the phone's radio sees it.</summary>
public abstract class BlePeripheral
{
    /// <summary>The advertised local name.</summary>
    public abstract string Name { get; }

    /// <summary>The MAC address, "AA:BB:CC:DD:EE:FF".</summary>
    public abstract string Address { get; }

    /// <summary>The service UUIDs in the advertisement.</summary>
    public abstract Guid[] ServiceUuids { get; }

    /// <summary>False while the peripheral is not advertising (e.g. rebooting).</summary>
    public virtual bool Advertising => true;
}

/// <summary>The Secure DFU service that a peripheral's bootloader offers over GATT.</summary>
public interface IDfuTarget
{
    /// <summary>Takes the init packet and the firmware image; throws when the image is refused.</summary>
    void Flash(byte[] initPacket, byte[] firmware);
}
