/*
 * Checks the IMdsDevice extension methods against three sensors: one with Logbook, DataLogger and
 * SystemMemoryService enabled, one with them disabled, and one that lists no modules. Connect
 * turns a sensor index into an address Guid, connects with a 10 s timeout and records the device
 * so Dispose can disconnect it before clearing InRange. Until polls a condition, and Changes
 * checks a read before and after a write. The Recording wrapper notes every request and can
 * rewrite notifications, so tests can see which requests a guarded call sent and how a
 * subscription handles a notification with no body.
 */
using System.Text;
using Android;
using Android.App;
using Calravel.Mds.Abstractions;
using Calravel.Mds.Services;
using Calravel.Movesense.Collections;
using Calravel.Movesense.Exceptions;
using Calravel.Movesense.Extensions;
using Calravel.Movesense.Models;
using Microsoft.Maui.ApplicationModel;
using Movesense.Stubs;

namespace Calravel.Movesense.Tests;

public sealed class MdsDeviceExtensionsTests : IDisposable
{
    private static readonly Activity Activity = new();
    /// <summary>
    /// Shared by Connect and Until, so every wait in a test fails after 10 s.
    /// </summary>
    private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);
    /// <summary>
    /// The reads test compares app.Modules by name against this array in this order.
    /// </summary>
    private static readonly string[] Modules = ["Logbook", "DataLogger", "SystemMemoryService"];

    // Modules all enabled, all disabled, none listed.
    private readonly MovesenseSensor[] _sensors =
    [
        new("200830000501", "0C:8C:DC:00:05:01", "Reader", "1.2.3", "Calravel", [.. Modules.Select(m => (m, true))]),
        new("200830000502", "0C:8C:DC:00:05:02", "Other", "2.0.1", "Acme", [.. Modules.Select(m => (m, false))]),
        new("200830000503", "0C:8C:DC:00:05:03"),
    ];

    private readonly MdsService _service = new();
    private readonly List<IMdsDevice> _connected = [];

    public MdsDeviceExtensionsTests()
    {
        Activity.Launch();
        Platform.Init(Activity, null);
        Phone.BluetoothOn = true;
        Phone.InRange.AddRange(_sensors);
    }

    public void Dispose()
    {
        // Dispose is synchronous, so each disconnect is waited on in turn.
        _connected.ForEach(d => _service.DisconnectAsync(d).Wait());
        Phone.InRange.Clear();
    }

    /// <summary>
    /// For example, index 0 has address "0C:8C:DC:00:05:01" and gives the Guid
    /// 00000000-0000-0000-0000-0C8CDC000501.
    /// </summary>
    private async Task<IMdsDevice> Connect(int index)
    {
        var id = Guid.Parse("00000000-0000-0000-0000-" + _sensors[index].Address.Replace(":", ""));
        var device = await _service.ConnectAsync(id).WaitAsync(Timeout);
        _connected.Add(device);
        return device;
    }

    /// <summary>
    /// The condition is checked first. While it is false, the elapsed time is asserted under
    /// Timeout and the loop waits 20 ms. The Stopwatch also counts time spent inside the condition.
    /// </summary>
    private static async Task Until(Func<Task<bool>> condition)
    {
        for (var clock = System.Diagnostics.Stopwatch.StartNew(); !await condition(); await Task.Delay(20))
        {
            Assert.True(clock.Elapsed < Timeout, "timed out");
        }
    }

    private static Task Until(Func<bool> condition) => Until(() => Task.FromResult(condition()));

    /// <summary>
    /// Assert.Equal compares tuples field by field and byte arrays element by element, so one
    /// helper covers every write test.
    /// </summary>
    private static async Task Changes<T>(Func<Task<T>> read, T before, Func<Task> write, T after)
    {
        Assert.Equal(before, await read());
        await write();
        Assert.Equal(after, await read());
    }

    // Job 5: reads. Both sensors are connected; each answers with its own identity.
    [Theory]
    [InlineData(0, "Reader", "1.2.3", "Calravel", true)]
    [InlineData(1, "Other", "2.0.1", "Acme", false)]
    public async Task Reads_ComeBackTypedWithEachSensorsOwnValues(int index, string name, string version, string company, bool modulesOn)
    {
        // Both sensors are connected, so the indexed device must answer with its own values and
        // not the other sensor's.
        var devices = new[] { await Connect(0), await Connect(1) };
        var (d, sensor) = (devices[index], _sensors[index]);

        var app = (await d.GetAppInfoAsync())!;
        // The version is parsed with new Version, so "1.2.3" is compared as 1.2.3 and not as text.
        Assert.Equal((name, new Version(version), company), (app.Name, app.Version, app.Company));
        Assert.Equal(Modules, app.Modules!.Select(m => m.Name));
        Assert.All(app.Modules!, m => Assert.Equal(modulesOn, m.Enabled));
        var info = (await d.GetDeviceInfoAsync())!;
        // Assert.Single also requires exactly one address info, and it must equal the sensor's MAC
        // address.
        Assert.Equal((sensor.Serial, new Version(version), sensor.Address), (info.Serial, info.Sw, Assert.Single(info.AddressInfos!).Address));
        // The sensor's clock runs from a day in 2020 until the phone sets it.
        Assert.Equal(2020, DateTimeOffset.FromUnixTimeMilliseconds((await d.GetTimeAsync())!.Current / 1000).Year);
        var acc = (await d.GetAccInfoAsync())!;
        Assert.Equal([13, 26, 52, 104, 208, 416, 833, 1666], acc.SampleRates!);
        Assert.Equal([2, 4, 8, 16], acc.Ranges!);
        // The default range is 8 g, one of the four ranges listed just above.
        Assert.Equal(8, (await d.GetAccConfigAsync())!.GRange);
        var level = (await d.GetEnergyLevelAsync())!.Percentage;
        // Two different energy endpoints must report the same percentage.
        Assert.Equal((await d.GetEnergyAsync())!.Percent, level);
        Assert.InRange(level, 1, 100);
        var mode = (await d.GetSystemModeAsync())!;
        Assert.Equal((5, null), ((int)mode.Current, (int?)mode.Next)); // the application mode, no next one
        var led = (await d.GetLedStateAsync(0))!;
        Assert.Equal((false, LedColor.Red), (led.IsOn, led.LedColor));
        // The EEPROM starts with the serial in ASCII.
        Assert.Equal(sensor.Serial, Encoding.ASCII.GetString((await d.GetEepromDataAsync(0, 0, 12))!.Bytes));
    }

    // Job 6: writes change what the next read returns.
    [Theory]
    [InlineData("acc")]
    [InlineData("ecg")]
    [InlineData("led")]
    [InlineData("eeprom")]
    public async Task Write_ChangesTheNextRead(string what)
    {
        var d = await Connect(0);
        // Each case gives a read, the value before, a write and the value after. The `is var`
        // pattern always matches and only lets a tuple be built inline. For ecg, the defaults
        // (100, 0.5) become (150, 0.05) after the write. For eeprom, the four bytes read from 0xFF
        // to 1..4; `new byte[]` makes T infer as byte[].
        await (what switch
        {
            "acc" => Changes(async () => (await d.GetAccConfigAsync())!.GRange, 8, () => d.SetAccConfigAsync(new AccConfig(GRange.G16)), 16),
            "ecg" => Changes<(int?, float?)>(async () => (await d.GetECGConfigAsync())! is var c ? (c.LowPass, c.HighPass) : default,
                (100, 0.5f), () => d.SetECGConfigAsync(new ECGConfig(ECGConfig.LowPassHigh, 0.05f)), (150, 0.05f)),
            "led" => Changes<(bool, LedColor?)>(async () => (await d.GetLedStateAsync(0))! is var l ? (l.IsOn, l.LedColor) : default,
                (false, LedColor.Red), () => d.SetLedStateAsync(0, new LedState(true, LedColor.Blue)), (true, LedColor.Blue)),
            _ => Changes(async () => (await d.GetEepromDataAsync(0, 16, 4))!.Bytes,
                [0xFF, 0xFF, 0xFF, 0xFF], () => d.SetEepromDataAsync(new EepromData([1, 2, 3, 4]), 0, 16), new byte[] { 1, 2, 3, 4 }),
        });
    }

    [Fact]
    public async Task SetTime_SetsTheSensorClockToNow()
    {
        var d = await Connect(0);
        // Milliseconds times 1000 gives microseconds. The upper bound adds 5000 µs, which is 5 ms
        // of slack.
        var before = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() * 1000;
        await d.SetTimeAsync();
        var time = (await d.GetTimeAsync())!.Current;
        Assert.InRange(time, before, DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() * 1000 + 5000);
    }

    [Fact]
    public async Task SetSystemMode_FwUpdateMode_RebootsIntoTheBootloader()
    {
        var d = await Connect(0);
        Assert.False(_sensors[0].InBootloader);
        await d.SetSystemModeAsync(SystemMode.FwUpdateMode);
        // Entering the bootloader happens asynchronously, so the test polls until the sensor
        // reports it.
        await Until(() => _sensors[0].InBootloader);
    }

    // Job 7: optional modules.
    public sealed record AccSample(long Timestamp, Vector3D[] ArrayAcc);
    public sealed record AccLog(AccSample[] Data);

    [Fact]
    public async Task DataLoggerAndLogbook_LogListReadAndDelete()
    {
        var d = await Connect(0);
        // Only the 13 Hz accelerometer path is logged, so each sample later holds one vector.
        await d.SetDataLoggerConfigAsync(new DataLoggerConfig(["/Meas/Acc/13"]));
        Assert.Equal("/Meas/Acc/13", Assert.Single((await d.GetDataLoggerConfigAsync())!.Data).path);
        await Changes(async () => (await d.GetDataLoggerStateAsync())!.State, DataLoggerState.Ready,
            () => d.SetDataLoggerStateAsync(DataLoggerState.Logging), DataLoggerState.Logging);
        // The test polls while logging until the single log holds at least three samples.
        await Until(async () => (await d.GetLogbookDataAsync<AccLog>()).Single().Data.Length >= 3);
        await d.FlushDataLoggerState();
        await Changes(async () => (await d.GetDataLoggerStateAsync())!.State, DataLoggerState.Logging,
            () => d.SetDataLoggerStateAsync(DataLoggerState.Ready), DataLoggerState.Ready);

        // One logging session leaves exactly one entry, which must have a non-zero size.
        var entry = Assert.Single((await d.GetLogEntriesAsync())!.Entries);
        Assert.True(entry.Size > 0);
        Assert.Contains("\"ArrayAcc\"", await d.GetLogbookDataAsync(entry.Id));
        var log = Assert.Single(await d.GetLogbookDataAsync<AccLog>());
        Assert.True(log.Data.Length >= 3);
        Assert.All(log.Data, s => Assert.InRange(Assert.Single(s.ArrayAcc).Z, 950, 1050)); // 13 Hz: 1 sample, about 1 g

        // Deleting leaves an empty entry list.
        await d.DeleteLogEntriesAsync();
        Assert.Empty((await d.GetLogEntriesAsync())!.Entries);
    }

    /// <summary>
    /// Each entry calls a method that needs one of the optional modules. The keys name the theory
    /// cases.
    /// </summary>
    private static readonly Dictionary<string, Func<IMdsDevice, Task>> Guarded = new()
    {
        ["memory"] = d => d.GetMemoryAsync(),
        ["getLoggerConfig"] = d => d.GetDataLoggerConfigAsync(),
        ["setLoggerConfig"] = d => d.SetDataLoggerConfigAsync(new DataLoggerConfig(["/Meas/Acc/13"])),
        ["getLoggerState"] = d => d.GetDataLoggerStateAsync(),
        ["setLoggerState"] = d => d.SetDataLoggerStateAsync(DataLoggerState.Logging),
        ["flush"] = d => d.FlushDataLoggerState(),
        ["isFull"] = d => d.GetLogbookIsFullAsync(),
        ["subscribeIsFull"] = d => d.SubscribeLogbookIsFullAsync(_ => { }),
        ["entries"] = d => d.GetLogEntriesAsync(),
        ["data"] = d => d.GetLogbookDataAsync(1),
        ["typedData"] = d => d.GetLogbookDataAsync<AccLog>(),
        ["delete"] = d => d.DeleteLogEntriesAsync(),
    };

    /// <summary>
    /// Builds one theory case per key in Guarded.
    /// </summary>
    public static TheoryData<string> GuardedCalls => new(Guarded.Keys);

    [Theory]
    [MemberData(nameof(GuardedCalls))]
    public async Task GuardedCall_ModuleDisabledOrMissing_ThrowsBeforeAnyOtherRequest(string call)
    {
        // Index 1 has the modules disabled and index 2 lists none. Both must refuse the call.
        foreach (var index in new[] { 1, 2 })
        {
            // A fresh wrapper per device means Requests holds only this call's traffic.
            var d = new Recording(await Connect(index));
            await Assert.ThrowsAsync<ModuleNotEnabledException>(() => Guarded[call](d));
            Assert.Equal(["GET /Info/App"], d.Requests); // the module check only: the call's own request never went out
        }
    }

    // Passes every call on to the connected device and notes it.
    private sealed class Recording(IMdsDevice device) : IMdsDevice
    {
        /// <summary>
        /// Holds one "VERB path" string per call. For GET, the prefix is placed before the path.
        /// </summary>
        public List<string> Requests { get; } = [];
        public string Serial => device.Serial;
        public string MacAddr => device.MacAddr;

        /// <summary>
        /// The request is added before the call runs, so it is noted even if the call then throws.
        /// </summary>
        private T Note<T>(string request, Func<T> call)
        {
            Requests.Add(request);
            return call();
        }

        public Task<string> GetAsync(string path, string prefix = "") => Note($"GET {prefix}{path}", () => device.GetAsync(path, prefix));
        public Task<string> PutAsync(string path, string? body) => Note($"PUT {path}", () => device.PutAsync(path, body));
        public Task<string> PostAsync(string path, string? body) => Note($"POST {path}", () => device.PostAsync(path, body));
        public Task<string> DeleteAsync(string path) => Note($"DELETE {path}", () => device.DeleteAsync(path));
        /// <summary>
        /// Wraps the callback so each notification passes through Notification before the caller
        /// sees it.
        /// </summary>
        public Task<IMdsSubscription> SubscribeAsync(string path, Action<string> callback, bool resubscribe = true) =>
            Note($"SUBSCRIBE {path}", () => device.SubscribeAsync(path, json => callback(Notification(json)), resubscribe));

        /// <summary>What each notification becomes on its way to the callback.</summary>
        public Func<string, string> Notification { get; set; } = json => json;
    }

    // Job 8: subscriptions.
    [Fact]
    public async Task SubscribeAcc_DeliversAccDataWithSamplesAtTheRate()
    {
        var d = await Connect(0);
        var received = new List<AccData>();
        // The callback runs off the test thread, so the list is locked both here and when it is
        // read.
        var subscription = await d.SubscribeAccAsync(AccSampleRate.SampleRate52, a => { lock (received) received.Add(a); });
        await Until(() => { lock (received) return received.Count >= 4; });
        subscription.Unsubscribe();

        AccData[] data;
        lock (received) data = received.ToArray();
        // 52 Hz comes in batches of 4 samples of about 1 g on z, one batch every 4000 / 52 ms (truncated to ms).
        Assert.All(data, a => Assert.All(Assert.IsType<Vector3D[]>(a.ArrayAcc), v => Assert.InRange(v.Z, 950, 1050)));
        Assert.All(data, a => Assert.Equal(4, a.ArrayAcc!.Length));
        // At 52 Hz, four samples take 4000 / 52 ≈ 76.9 ms, which truncates to 76. Consecutive
        // timestamps must therefore differ by 75 to 78.
        Assert.All(data.Zip(data.Skip(1)), p => Assert.InRange(p.Second.Timestamp - p.First.Timestamp, 75, 78));
    }

    [Fact]
    public async Task SubscribeTimeAndEnergyLevel_DeliverTheirValues()
    {
        var d = await Connect(0);
        long? time = null;
        int? level = null;
        var before = (await d.GetTimeAsync())!.Current;
        // ??= keeps only the first value each subscription delivers.
        var subscriptions = new[] { await d.SubscribeTimeAsync(t => time ??= t), await d.SubscribeEnergyLevelAsync(e => level ??= e) };
        await Until(() => time != null && level != null);
        Array.ForEach(subscriptions, s => s.Unsubscribe());

        // The first time notification must fall between a read taken before subscribing and a read
        // taken afterwards.
        Assert.InRange(time!.Value, before, (await d.GetTimeAsync())!.Current);
        Assert.Equal((await d.GetEnergyLevelAsync())!.Percentage, level);
    }

    [Fact]
    public async Task Unsubscribe_StopsTheNotifications()
    {
        var d = await Connect(0);
        var count = 0;
        // At 104 Hz the count reaches 3 quickly, so the wait mostly covers setup.
        var subscription = await d.SubscribeAccAsync(AccSampleRate.SampleRate104, _ => Interlocked.Increment(ref count));
        await Until(() => Volatile.Read(ref count) >= 3);

        subscription.Unsubscribe();
        var atUnsubscribe = Volatile.Read(ref count);
        await Task.Delay(600); // about eight notification periods at 104 Hz
        Assert.Equal(atUnsubscribe, Volatile.Read(ref count));
    }

    [Fact]
    public async Task SubscribeTime_NotificationWithoutBody_IsDropped()
    {
        var d = new Recording(await Connect(0));
        var (arrived, delivered) = (0, 0);
        // The "Body" key is renamed in every notification and arrived counts them, so the test can
        // tell "nothing came" apart from "came but dropped".
        d.Notification = json =>
        {
            Interlocked.Increment(ref arrived);
            return json.Replace("\"Body\"", "\"Ignored\"");
        };

        var subscription = await d.SubscribeTimeAsync(_ => Interlocked.Increment(ref delivered));
        // At least one notification has passed through the wrapper by now, so a delivered count of
        // zero means it was dropped.
        await Until(() => Volatile.Read(ref arrived) >= 1);
        subscription.Unsubscribe();

        Assert.Equal(0, delivered);
    }
}
