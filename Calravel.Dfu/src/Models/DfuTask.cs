using System.Text.RegularExpressions.Generated;
using Calravel.Dfu.Android;
using Microsoft.Maui.ApplicationModel;

namespace Calravel.Dfu.Models;

/// <summary>
/// One firmware update of a sensor in its bootloader, through <see cref="DfuBaseServiceImplementation"/>.
/// </summary>
public sealed class DfuTask
{
    private readonly string _macAddress;
    private readonly string _firmwarePath;
    private readonly Action<int> _progress;
    private readonly Action<DfuError> _error;

    /// <summary>
    /// Initializes a new instance of the <see cref="DfuTask"/> class.
    /// </summary>
    /// <param name="deviceId">The BLE id of the sensor's bootloader ("DfuTarg").</param>
    /// <param name="firmwarePath">The path of the Nordic DFU package (zip).</param>
    /// <param name="progress">Called with the upload percentage.</param>
    /// <param name="error">Called with the error before <see cref="RunAsync"/> finishes with false.</param>
    public DfuTask(Guid deviceId, string firmwarePath, Action<int> progress, Action<DfuError> error)
    {
        // Android builds the BLE id from the MAC address: its last six bytes, two hex digits each.
        _macAddress = string.Join(":", TwoCharMatcher.Instance.Matches(deviceId.ToString("N")[^12..]).Select(m => m.Value)).ToUpperInvariant();
        _firmwarePath = firmwarePath;
        _progress = progress;
        _error = error;
    }

    /// <summary>
    /// Starts the update on the current activity and completes when it ends.
    /// </summary>
    /// <returns>True when the firmware was updated; false on error or abort.</returns>
    public Task<bool> RunAsync()
    {
        var context = Platform.CurrentActivity!;

        // The listener's callbacks arrive on the DFU service's thread; continuations run elsewhere.
        var tcs = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
        var listener = new DfuProgressListener(_progress, _error, tcs);
        DfuServiceListenerHelper.RegisterProgressListener(context, listener);

        new DfuServiceInitiator(_macAddress)
            .SetZip(_firmwarePath)
            .Start(context, Java.Lang.Class.FromType(typeof(DfuBaseServiceImplementation)));

        return tcs.Task;
    }
}
