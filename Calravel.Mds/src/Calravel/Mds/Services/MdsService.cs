using System.Collections.Concurrent;
using System.Text.Json;
using System.Text.RegularExpressions.Generated;
using Calravel.Mds.Abstractions;
using Calravel.Mds.Android;
using IMdsSubscription = Calravel.Mds.Abstractions.IMdsSubscription;

namespace Calravel.Mds.Services;

/// <summary>
/// Connects sensors through <see cref="Mds.Current"/>, the one MDS instance.
/// </summary>
public sealed class MdsService : IMdsService
{
    /// <summary>
    /// Devices are keyed by the upper-case MAC address that ConnectAsync derives and
    /// DisconnectAsync looks up.
    /// </summary>
    private readonly ConcurrentDictionary<string, MdsDevice> _devices = new();

    /// <inheritdoc/>
    public event EventHandler<(Guid Guid, string Serial)>? OnConnectionComplete;

    /// <inheritdoc/>
    public Task<IMdsDevice> ConnectAsync(Guid deviceId)
    {
        // Android builds the BLE id from the MAC address: its last six bytes, two hex digits each.
        var macAddr = string.Join(":", TwoCharMatcher.Instance.Matches(deviceId.ToString("N")[^12..]).Select(m => m.Value)).ToUpperInvariant();
        // For a device id ending 0c8cdc3f12a4, the address is 0C:8C:DC:3F:12:A4.
        var device = new MdsDevice(deviceId, macAddr);
        // A second connect to the same address replaces the earlier entry.
        _devices[macAddr] = device;
        Mds.Current.Connect(macAddr, new ConnectionListener(this, device));

        // The task completes on the first OnConnectionComplete or faults on OnError. OnDisconnect
        // never ends it.
        return device.Connected.Task;
    }

    /// <inheritdoc/>
    public Task DisconnectAsync(IMdsDevice mdsDevice)
    {
        // TryRemove makes a repeated or unknown disconnect a no-op.
        if (_devices.TryRemove(mdsDevice.MacAddr, out var device))
        {
            device.Subscriptions.Clear();
            Mds.Current.Disconnect(device.MacAddr);
        }

        return Task.CompletedTask;
    }

    private void Completed(MdsDevice device, string serial)
    {
        // The serial is set before the task completes, so awaiting callers see it.
        device.Serial = serial;

        // A completion after the first is a reconnection: the subscriptions made with resubscribe
        // are made again.
        if (device.Connected.Task.IsCompleted)
        {
            // IsCompleted is also true after a fault from OnError. TrySetResult below then does
            // nothing.
            foreach (var subscription in device.Subscriptions.Keys.Where(s => s.Resubscribe))
            {
                subscription.Subscribe();
            }
        }

        OnConnectionComplete?.Invoke(this, (device.Id, serial));
        // Only the first completion sets the result. RunContinuationsAsynchronously keeps awaiters
        // from running inside the Java callback.
        device.Connected.TrySetResult(device);
    }

    private sealed class ConnectionListener(MdsService service, MdsDevice device) : Java.Lang.Object, IMdsConnectionListener
    {
        public void OnConnect(string? macAddr)
        {
        }

        public void OnConnectionComplete(string? macAddr, string? serial) => service.Completed(device, serial!);

        public void OnDisconnect(string? macAddr)
        {
        }

        public void OnError(MdsException? error) => device.Connected.TrySetException(error!);
    }

    private sealed class MdsDevice(Guid id, string macAddr) : IMdsDevice
    {
        public Guid Id { get; } = id;

        public string Serial { get; set; } = string.Empty;

        public string MacAddr { get; } = macAddr;

        public TaskCompletionSource<IMdsDevice> Connected { get; } = new(TaskCreationOptions.RunContinuationsAsynchronously);

        public ConcurrentDictionary<Subscription, bool> Subscriptions { get; } = new();

        public Task<string> GetAsync(string path, string prefix = "") => Request(Mds.Current.Get, $"suunto://{prefix}{Serial}{path}", null);

        public Task<string> PutAsync(string path, string? body) => Request(Mds.Current.Put, $"suunto://{Serial}{path}", body);

        public Task<string> PostAsync(string path, string? body) => Request(Mds.Current.Post, $"suunto://{Serial}{path}", body);

        public Task<string> DeleteAsync(string path) => Request(Mds.Current.Delete, $"suunto://{Serial}{path}", null);

        public Task<IMdsSubscription> SubscribeAsync(string path, Action<string> callback, bool resubscribe = true)
        {
            // The contract is {"Uri":"233830000816/Meas/Acc/52"}. It holds the serial known now
            // and is reused unchanged on resubscription.
            var subscription = new Subscription(this, JsonSerializer.Serialize(new { Uri = Serial + path }), callback, resubscribe);
            Subscriptions[subscription] = true;
            subscription.Subscribe();

            // The task completes at once. Notification errors go to NotificationListener.OnError,
            // which drops them.
            return Task.FromResult<IMdsSubscription>(subscription);
        }

        private static Task<string> Request(Action<string, string?, IMdsResponseListener> request, string uri, string? contract)
        {
            var listener = new ResponseListener();
            request(uri, contract, listener);

            return listener.Result.Task;
        }
    }

    private sealed class ResponseListener : Java.Lang.Object, IMdsResponseListener
    {
        public TaskCompletionSource<string> Result { get; } = new(TaskCreationOptions.RunContinuationsAsynchronously);

        /// <summary>
        /// Null data completes the task with an empty string.
        /// </summary>
        public void OnSuccess(string? data) => Result.TrySetResult(data ?? string.Empty);

        public void OnError(MdsException? error) => Result.TrySetException(error!);
    }

    private sealed class Subscription(MdsDevice device, string contract, Action<string> callback, bool resubscribe) : IMdsSubscription
    {
        private Android.IMdsSubscription? _subscription;

        public bool Resubscribe { get; } = resubscribe;

        /// <summary>
        /// Each call replaces the handle kept for Unsubscribe.
        /// </summary>
        public void Subscribe() => _subscription = Mds.Current.Subscribe("suunto://MDS/EventListener", contract, new NotificationListener(callback));

        public void Unsubscribe()
        {
            // Removing the subscription first means a later reconnection does not subscribe it
            // again. _subscription is null only if Subscribe never ran.
            device.Subscriptions.TryRemove(this, out _);
            _subscription?.Unsubscribe();
        }
    }

    private sealed class NotificationListener(Action<string> callback) : Java.Lang.Object, IMdsNotificationListener
    {
        public void OnNotification(string? data) => callback(data!);

        public void OnError(MdsException? error)
        {
        }
    }
}
