// Stand-in for Nordic's DFU library as bound for .NET (no.nordicsemi.android.dfu): the progress
// listener interface, DfuServiceListenerHelper and DfuServiceInitiator, with the members
// Calravel.Dfu calls. Listeners get the service's events on the service's thread.
using Android.Content;

namespace Calravel.Dfu.Android;

/// <summary>no.nordicsemi.android.dfu.DfuProgressListener: the events of an update, by device address.</summary>
public interface IDfuProgressListener
{
    void OnDeviceConnecting(string deviceAddress);

    void OnDeviceConnected(string deviceAddress);

    void OnDfuProcessStarting(string deviceAddress);

    void OnDfuProcessStarted(string deviceAddress);

    void OnEnablingDfuMode(string deviceAddress);

    void OnProgressChanged(string deviceAddress, int percent, float speed, float avgSpeed, int currentPart, int partsTotal);

    void OnFirmwareValidating(string deviceAddress);

    void OnDeviceDisconnecting(string deviceAddress);

    void OnDeviceDisconnected(string deviceAddress);

    void OnDfuCompleted(string deviceAddress);

    void OnDfuAborted(string deviceAddress);

    void OnError(string deviceAddress, int error, int errorType, string message);
}

/// <summary>Registers listeners for the events of every DFU service (the library's local broadcasts).</summary>
public static class DfuServiceListenerHelper
{
    private static readonly List<IDfuProgressListener> Listeners = new();

    /// <summary>Stand-in only: the listeners registered now (Android offers no such query).</summary>
    public static IReadOnlyList<IDfuProgressListener> ProgressListeners
    {
        get
        {
            lock (Listeners)
            {
                return Listeners.ToArray();
            }
        }
    }

    public static void RegisterProgressListener(Context context, IDfuProgressListener listener)
    {
        ArgumentNullException.ThrowIfNull(context);
        ArgumentNullException.ThrowIfNull(listener);
        lock (Listeners)
        {
            if (!Listeners.Contains(listener))
            {
                Listeners.Add(listener);
            }
        }
    }

    public static void UnregisterProgressListener(Context context, IDfuProgressListener listener)
    {
        ArgumentNullException.ThrowIfNull(context);
        lock (Listeners)
        {
            Listeners.Remove(listener);
        }
    }

    /// <summary>Delivers one event to a snapshot of the listeners, so a listener may unregister itself.</summary>
    internal static void Broadcast(Action<IDfuProgressListener> send)
    {
        foreach (var listener in ProgressListeners)
        {
            send(listener);
        }
    }
}

/// <summary>Builds the intent of an update and starts the given DFU service with it.</summary>
public sealed class DfuServiceInitiator
{
    private readonly string _deviceAddress;
    private string? _filePath;

    public DfuServiceInitiator(string deviceAddress)
    {
        ArgumentException.ThrowIfNullOrWhiteSpace(deviceAddress);
        _deviceAddress = deviceAddress;
    }

    /// <summary>The Nordic DFU package (zip) to send.</summary>
    public DfuServiceInitiator SetZip(string path)
    {
        _filePath = path;
        return this;
    }

    /// <summary>Starts the service class (a DfuBaseService) with the device address and the file.</summary>
    public void Start(Context context, Java.Lang.Class service)
    {
        ArgumentNullException.ThrowIfNull(context);
        ArgumentNullException.ThrowIfNull(service);
        if (_filePath is null)
        {
            throw new InvalidOperationException("Firmware not specified: call SetZip first.");
        }

        var intent = new Intent(context, service);
        intent.PutExtra(DfuBaseService.ExtraDeviceAddress, _deviceAddress);
        intent.PutExtra(DfuBaseService.ExtraFilePath, _filePath);
        context.StartService(intent);
    }
}
