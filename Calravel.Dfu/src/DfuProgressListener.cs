/*
 * Turns DFU listener callbacks into .NET results. Percent updates go to the progress delegate,
 * errors go to the error delegate, and the end of the update settles a shared
 * TaskCompletionSource. Completion sets true, while an abort or an error sets false. Each of these
 * three ending callbacks unregisters the listener before settling the task. Connection, mode and
 * validation events are ignored.
 */
#nullable enable
using Calravel.Dfu.Android;
using Calravel.Dfu.Models;
using Microsoft.Maui.ApplicationModel;

namespace Calravel.Dfu;

/// <summary>
/// An implementation of the DfuProgressListenerAdapter.
/// </summary>
internal sealed class DfuProgressListener : Java.Lang.Object, IDfuProgressListener
{
    private readonly System.Action<int> _progressCallback;
    private readonly System.Action<DfuError> _errorCallback;
    /// <summary>
    /// Settled by whichever ending callback arrives first. SetResult throws if a second one
    /// follows, because a task completes only once.
    /// </summary>
    private readonly TaskCompletionSource<bool> _tcs;

    public DfuProgressListener(
        System.Action<int> progressCallback,
        System.Action<DfuError> errorCallback,
        TaskCompletionSource<bool> tcs)
    {
        _progressCallback = progressCallback;
        _errorCallback = errorCallback;
        _tcs = tcs;
    }

    public void OnDeviceConnected(string deviceAddress)
    {
    }

    public void OnDeviceConnecting(string deviceAddress)
    {
    }

    public void OnDeviceDisconnected(string deviceAddress)
    {
    }

    public void OnDeviceDisconnecting(string deviceAddress)
    {
    }

    public void OnDfuAborted(string deviceAddress)
    {
        // Unregisters through the application's context, as an update may end with no activity showing.
        DfuServiceListenerHelper.UnregisterProgressListener(Platform.AppContext, this);

        // False marks an abort, the same result an error gives.
        _tcs.SetResult(false);
    }

    public void OnDfuCompleted(string deviceAddress)
    {
        DfuServiceListenerHelper.UnregisterProgressListener(Platform.AppContext, this);

        _tcs.SetResult(true);
    }

    public void OnDfuProcessStarted(string deviceAddress)
    {
    }

    public void OnDfuProcessStarting(string deviceAddress)
    {
    }

    public void OnEnablingDfuMode(string deviceAddress)
    {
    }

    public void OnError(string deviceAddress, int error, int errorType, string message)
    {
        // A null message becomes an empty string. The error delegate runs before the task settles,
        // so awaiting code resumes only after it.
        _errorCallback.Invoke(new DfuError(error, errorType, message ?? string.Empty));

        DfuServiceListenerHelper.UnregisterProgressListener(Platform.AppContext, this);

        _tcs.SetResult(false);
    }

    public void OnFirmwareValidating(string deviceAddress)
    {
    }

    public void OnProgressChanged(
        string deviceAddress,
        int percent,
        float speed,
        float avgSpeed,
        int currentPart,
        int partsTotal)
    {
        // Only the percentage is forwarded; speed and part counts are dropped.
        _progressCallback.Invoke(percent);
    }
}
