// Stand-in for Nordic's DfuBaseService (no.nordicsemi.android.dfu, as bound for .NET): started with
// the intent of DfuServiceInitiator, it reads the DFU zip, connects to the bootloader at the address
// (a peripheral in Android.Phone.InRange offering the Secure DFU service as an IDfuTarget), sends the
// image in packets with progress, has it flashed, and reports every step to the registered progress
// listeners. It keeps a notification up whose tap opens NotificationTarget with the device address.
using System.IO.Compression;
using System.Text.Json;
using Android;
using Android.App;
using Android.Content;
using Java.Lang;

namespace Calravel.Dfu.Android;

public abstract class DfuBaseService : Service
{
    public const string ExtraDeviceAddress = "no.nordicsemi.android.dfu.extra.EXTRA_DEVICE_ADDRESS";
    public const string ExtraFilePath = "no.nordicsemi.android.dfu.extra.EXTRA_FILE_PATH";

    /// <summary>The id of the service's notification (one per update, updated in place).</summary>
    public const int NotificationId = 283;

    // The errorType passed with an error.
    public const int ErrorTypeOther = 0;
    public const int ErrorTypeCommunicationState = 1;
    public const int ErrorTypeCommunication = 2;
    public const int ErrorTypeDfuRemote = 3;

    // Error codes, Nordic's masks: 0x1000 local, 0x2000 remote (bootloader), 0x4000 connection.
    public const int ErrorMask = 0x1000;
    public const int ErrorRemoteMask = 0x2000;
    public const int ErrorConnectionMask = 0x4000;

    /// <summary>The device left the bootloader during the update.</summary>
    public const int ErrorDeviceDisconnected = ErrorMask | 0x00;

    /// <summary>The file does not exist.</summary>
    public const int ErrorFileNotFound = ErrorMask | 0x01;

    /// <summary>The file is not a DFU zip (no zip, no manifest, missing or empty dat/bin).</summary>
    public const int ErrorFileInvalid = ErrorMask | 0x03;

    /// <summary>The device at the address has no Secure DFU service: it is not in its bootloader.</summary>
    public const int ErrorServiceNotFound = ErrorMask | 0x06;

    /// <summary>Nothing advertises at the address: the connection fails with GATT error 133.</summary>
    public const int ErrorDeviceNotFound = ErrorConnectionMask | 0x85;

    /// <summary>The bootloader refused the image (Secure DFU remote error INVALID_OBJECT).</summary>
    public const int ErrorRemoteInvalidObject = ErrorRemoteMask | 0x30 | 0x05;

    /// <summary>Bytes per packet (default MTU 23 less the ATT header).</summary>
    public const int PacketSize = 20;

    private static readonly Guid SecureDfuServiceUuid = Guid.Parse("0000FE59-0000-1000-8000-00805F9B34FB");

    /// <summary>The activity that a tap on the notification opens.</summary>
    protected abstract Class NotificationTarget { get; }

    /// <summary>Runs the update on a worker thread, as the library's IntentService does.</summary>
    public override void OnStartCommand(Intent intent)
    {
        var address = intent.Extras?.GetString(ExtraDeviceAddress) ?? throw new ArgumentException("No device address.", nameof(intent));
        var path = intent.Extras?.GetString(ExtraFilePath) ?? throw new ArgumentException("No file.", nameof(intent));
        new System.Threading.Thread(() => Run(address, path)) { IsBackground = true, Name = "DfuBaseService" }.Start();
    }

    private void Run(string address, string path)
    {
        Notify(address, "Connecting…");
        if (!TryReadPackage(path, out var initPacket, out var firmware, out var fileError, out var fileMessage))
        {
            Fail(address, fileError, ErrorTypeOther, fileMessage);
            return;
        }

        Send(l => l.OnDeviceConnecting(address));
        var peripheral = Phone.Find(address);
        if (peripheral is not { Advertising: true })
        {
            Fail(address, ErrorDeviceNotFound, ErrorTypeCommunication, $"GATT ERROR: no device advertises at {address}");
            return;
        }

        Send(l => l.OnDeviceConnected(address));
        if (peripheral is not IDfuTarget target || !peripheral.ServiceUuids.Contains(SecureDfuServiceUuid))
        {
            Disconnect(address);
            Fail(address, ErrorServiceNotFound, ErrorTypeOther, $"DFU SERVICE NOT FOUND: {address} is not in its bootloader");
            return;
        }

        Send(l => l.OnDfuProcessStarting(address));
        Send(l => l.OnDfuProcessStarted(address));
        Notify(address, "Uploading…");
        var started = Environment.TickCount64;
        var last = -1;
        for (var sent = 0; sent < firmware.Length;)
        {
            sent = System.Math.Min(sent + PacketSize, firmware.Length);
            var percent = (int)(sent * 100L / firmware.Length);
            if (percent != last)
            {
                last = percent;
                var speed = sent / (float)System.Math.Max(1, Environment.TickCount64 - started); // bytes per ms
                Send(l => l.OnProgressChanged(address, percent, speed, speed, 1, 1));
            }
        }

        Send(l => l.OnFirmwareValidating(address));
        try
        {
            target.Flash(initPacket, firmware);
        }
        catch (InvalidDataException e)
        {
            Disconnect(address);
            Fail(address, ErrorRemoteInvalidObject, ErrorTypeDfuRemote, $"REMOTE DFU INVALID OBJECT: {e.Message}");
            return;
        }
        catch (InvalidOperationException e)
        {
            Fail(address, ErrorDeviceDisconnected, ErrorTypeCommunicationState, $"DFU DEVICE DISCONNECTED: {e.Message}");
            return;
        }

        Disconnect(address);
        Notify(address, "Firmware updated");
        Send(l => l.OnDfuCompleted(address));
    }

    /// <summary>Reads manifest.json, then the init packet (dat) and the image (bin) it names.</summary>
    private static bool TryReadPackage(string path, out byte[] initPacket, out byte[] firmware, out int error, out string message)
    {
        initPacket = firmware = [];
        (error, message) = (0, "");
        if (!File.Exists(path))
        {
            (error, message) = (ErrorFileNotFound, $"DFU FILE NOT FOUND: {path}");
            return false;
        }

        try
        {
            using var zip = ZipFile.OpenRead(path);
            byte[] Read(string? name)
            {
                using var stream = zip.GetEntry(name ?? "")?.Open() ?? throw new InvalidDataException($"{name} is missing from the package.");
                using var memory = new MemoryStream();
                stream.CopyTo(memory);
                return memory.ToArray();
            }

            using var manifest = JsonDocument.Parse(Read("manifest.json"));
            var application = manifest.RootElement.GetProperty("manifest").GetProperty("application");
            initPacket = Read(application.GetProperty("dat_file").GetString());
            firmware = Read(application.GetProperty("bin_file").GetString());
            if (firmware.Length == 0)
            {
                throw new InvalidDataException("The image is empty.");
            }

            return true;
        }
        catch (System.Exception e) when (e is InvalidDataException or JsonException or KeyNotFoundException or InvalidOperationException)
        {
            (error, message) = (ErrorFileInvalid, $"DFU FILE INVALID: {e.Message}");
            return false;
        }
    }

    private static void Send(Action<IDfuProgressListener> send) => DfuServiceListenerHelper.Broadcast(send);

    private static void Disconnect(string address)
    {
        Send(l => l.OnDeviceDisconnecting(address));
        Send(l => l.OnDeviceDisconnected(address));
    }

    /// <summary>Updates the notification, then reports the error last.</summary>
    private void Fail(string address, int error, int errorType, string message)
    {
        Notify(address, "Firmware update failed");
        Send(l => l.OnError(address, error, errorType, message));
    }

    private void Notify(string address, string title)
    {
        var tap = new Intent(this, NotificationTarget).PutExtra(ExtraDeviceAddress, address);
        NotificationManager.Notify(new Notification(this, NotificationId, title, tap));
    }
}
