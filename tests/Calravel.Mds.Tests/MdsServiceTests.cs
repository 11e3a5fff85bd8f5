/*
 * Checks MdsService against the sensors in Phone.InRange by connecting to each one through a Guid
 * built from its address, then reading connection events, GET answers, errors and reconnection
 * after a reboot. The constructor launches the shared activity and passes it to Platform.Init
 * before every test. Dispose empties InRange so each test starts with only its own two sensors.
 * The binding test also calls the Java-side Mds object directly, with listener objects whose
 * callbacks complete TaskCompletionSources, so the test can await the answers with a timeout.
 */
using Android;
using Android.App;
using Calravel.Mds.Abstractions;
using Calravel.Mds.Android;
using Calravel.Mds.Services;
using Microsoft.Maui.ApplicationModel;
using Movesense.Stubs;
using Movesense.Stubs.Mds;

namespace Calravel.Mds.Tests;

public sealed class MdsServiceTests : IDisposable
{
    /// <summary>
    /// Static, so every test instance launches and registers the same activity, and the binding
    /// test can match MDS instances against it by reference.
    /// </summary>
    private static readonly Activity Activity = new();
    private readonly MovesenseSensor _first = new("200830000001", "0C:8C:DC:00:00:01", "First", "1.0.0");
    private readonly MovesenseSensor _second = new("200830000002", "0C:8C:DC:00:00:02", "Second", "2.0.0");
    private readonly MdsService _service = new();

    public MdsServiceTests()
    {
        Activity.Launch();
        Platform.Init(Activity, null);
        Phone.InRange.AddRange([_first, _second]);
    }

    public void Dispose() => Phone.InRange.Clear();

    /// <summary>
    /// Polls every 20 ms and fails with "timed out" once the delays add up to 5000 ms, which is 250
    /// polls. The count covers only the delays, so time spent inside the condition makes the real
    /// wait longer.
    /// </summary>
    private static async Task Until(Func<bool> condition)
    {
        for (var waited = 0; !condition(); waited += 20)
        {
            Assert.True(waited < 5000, "timed out");
            await Task.Delay(20);
        }
    }

    /// <summary>
    /// The address digits without colons become the last Guid group, so "0C:8C:DC:00:00:01" gives
    /// 00000000-0000-0000-0000-0C8CDC000001. The service connects by that id.
    /// </summary>
    private static Guid IdOf(MovesenseSensor sensor) => Guid.Parse("00000000-0000-0000-0000-" + sensor.Address.Replace(":", ""));

    private sealed class Listener : Java.Lang.Object, IMdsResponseListener
    {
        public TaskCompletionSource<string> Success { get; } = new();

        public TaskCompletionSource<MdsException> Error { get; } = new();

        /// <summary>
        /// SetResult throws if it is called a second time, so each Listener serves a single Get.
        /// </summary>
        public void OnSuccess(string? data) => Success.SetResult(data!);

        public void OnError(MdsException? error) => Error.SetResult(error!);
    }

    [Fact]
    public async Task Binding_CallsReachTheJavaSideAndAnswersComeBackThroughTheMarshalMethods()
    {
        var device = await _service.ConnectAsync(IdOf(_first));
        await _service.ConnectAsync(IdOf(_second));

        // Mds.Current: one MDS instance, built from the activity given to Platform.Init.
        Assert.Single(MdsJava.Built, m => m.Context.Peer == Activity);

        // Goes past MdsService and drives the Java-side object directly. The serial that Connect
        // reports through OnConnectionComplete must match the one the service returned.
        var mds = new Calravel.Mds.Android.Mds.Builder().Build(Activity)!;
        var connection = new Connection();
        mds.Connect(_first.Address, connection);
        Assert.Equal(device.Serial, await connection.Completed.Task.WaitAsync(TimeSpan.FromSeconds(5)));
        var found = new Listener();
        mds.Get($"suunto://{device.Serial}/Info/App", "", found);
        Assert.Contains("\"First\"", await found.Success.Task.WaitAsync(TimeSpan.FromSeconds(5)));

        var missing = new Listener();
        mds.Get($"suunto://{device.Serial}/No/Such", "", missing);
        var error = await missing.Error.Task.WaitAsync(TimeSpan.FromSeconds(5));
        // An unknown path comes back through OnError with status 404 and a non-empty message, not
        // through OnSuccess.
        Assert.Equal(404, error.StatusCode);
        Assert.False(string.IsNullOrEmpty(error.Message));
    }

    private sealed class Connection : Java.Lang.Object, IMdsConnectionListener
    {
        public TaskCompletionSource<string> Completed { get; } = new();
        public void OnConnect(string? p0) { }
        /// <summary>
        /// TrySetResult keeps a repeated completion from throwing. The second argument carries the
        /// serial.
        /// </summary>
        public void OnConnectionComplete(string? p0, string? p1) => Completed.TrySetResult(p1!);
        public void OnDisconnect(string? p0) { }
        public void OnError(MdsException? p0) { }
    }

    [Fact]
    public async Task ConnectAndGet_EachSensorAnswersForItself()
    {
        var completed = new List<(Guid, string)>();
        // Each completion adds a (Guid, serial) pair, so the test can check that the second
        // sensor's id is paired with its own serial.
        _service.OnConnectionComplete += (_, e) => completed.Add(e);

        var first = await _service.ConnectAsync(IdOf(_first));
        var second = await _service.ConnectAsync(IdOf(_second));

        Assert.Equal(("200830000001", "0C:8C:DC:00:00:01"), (first.Serial, first.MacAddr));
        Assert.Contains((IdOf(_second), "200830000002"), completed);
        Assert.Contains("\"First\"", await first.GetAsync("/Info/App"));
        Assert.Contains("\"Second\"", await second.GetAsync("/Info/App"));

        var error = await Assert.ThrowsAsync<MdsException>(() => first.GetAsync("/No/Such"));
        Assert.Equal(404, error.StatusCode);
    }

    [Fact]
    public async Task ConnectAsync_NoSensorAtTheAddress_Faults()
    {
        // No sensor in InRange has the address 0C:8C:DC:00:00:FF, so the connect must fault with
        // MdsException.
        await Assert.ThrowsAsync<MdsException>(() => _service.ConnectAsync(Guid.Parse("00000000-0000-0000-0000-0c8cdc0000ff")));
    }

    [Fact]
    public async Task Reboot_ReconnectsAndResubscribes_UntilDisconnected()
    {
        var device = await _service.ConnectAsync(IdOf(_first));
        var reconnected = new TaskCompletionSource();
        _service.OnConnectionComplete += (_, e) => reconnected.TrySetResult();
        var kept = 0;
        var dropped = 0;
        // The two subscriptions share a path and differ only in resubscribe. Interlocked is used
        // because notifications can arrive on other threads.
        await device.SubscribeAsync("/Meas/Acc/13", _ => Interlocked.Increment(ref kept), resubscribe: true);
        await device.SubscribeAsync("/Meas/Acc/13", _ => Interlocked.Increment(ref dropped), resubscribe: false);
        await Until(() => kept > 0 && dropped > 0);

        // The reboot drops the link. The service then reconnects and raises OnConnectionComplete,
        // which completes reconnected.
        _first.Reboot();
        await reconnected.Task.WaitAsync(TimeSpan.FromSeconds(5));
        // Counts are snapshotted at reconnection. After 500 ms only the resubscribe: true counter
        // may have grown.
        var (keptAtReconnection, droppedAtReconnection) = (kept, dropped);
        await Task.Delay(500);
        Assert.True(kept > keptAtReconnection);
        Assert.Equal(droppedAtReconnection, dropped);

        await _service.DisconnectAsync(device);
        // The 100 ms pause lets notifications already on their way arrive before the snapshot.
        // After that, another 500 ms must add nothing.
        await Task.Delay(100);
        var atDisconnect = kept;
        await Task.Delay(500);
        Assert.Equal(atDisconnect, kept);
    }
}
