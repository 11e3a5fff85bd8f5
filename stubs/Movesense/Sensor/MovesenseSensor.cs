// Stand-in for a Movesense sensor, the BLE device itself: its advertisement, the application that
// answers MDS requests and subscriptions (MovesenseSensor.Resources.cs, MovesenseSensor.Streams.cs),
// its power cycle, and the Nordic Secure DFU bootloader it reboots into for a firmware update.
// Tests and the example put sensors in Android.Phone.InRange; the MDS and DFU stand-ins talk to them.
using System.Diagnostics;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Movesense.Stubs;

/// <summary>An error answer of the sensor, with its MDS status (400, 403, 404, 503 …).</summary>
public sealed class SensorException : Exception
{
    public SensorException(int status, string message) : base(message) => Status = status;

    public int Status { get; }
}

/// <summary>A Movesense sensor in radio range: its application, its reboots and its DFU bootloader.</summary>
public sealed partial class MovesenseSensor : Android.BlePeripheral, Android.IDfuTarget
{
    private static readonly Guid MovesenseServiceUuid = Guid.Parse("0000FDF3-0000-1000-8000-00805F9B34FB");
    private static readonly Guid SecureDfuServiceUuid = Guid.Parse("0000FE59-0000-1000-8000-00805F9B34FB");
    private const int RebootMs = 200, ModeSwitchMs = 50;

    private enum Phase { App, Rebooting, Bootloader }

    // Guards all state below. Nothing that holds it disposes a subscription or raises an event:
    // those run afterwards (see _after), so notification callbacks may call back into the sensor.
    private readonly object _gate = new();
    private readonly List<Action> _after = new();
    private readonly (string Name, bool Enabled)[] _modules;
    private readonly string _company;
    private readonly uint _seed;
    private string _appName, _appVersion;
    private volatile Phase _phase = Phase.App;
    private int _generation;
    private long _bootTicks = Stopwatch.GetTimestamp();

    public MovesenseSensor(string serial, string address, string appName = "Calravel", string appVersion = "1.0.0",
        string company = "Calravel", params (string Name, bool Enabled)[] modules)
    {
        if (string.IsNullOrWhiteSpace(serial)) throw new ArgumentException("A serial is required.", nameof(serial));
        if (!Regex.IsMatch(address ?? "", "^([0-9A-Fa-f]{2}:){5}[0-9A-Fa-f]{2}$")) throw new ArgumentException("A MAC address AA:BB:CC:DD:EE:FF is required.", nameof(address));
        if (!IsVersion(appVersion)) throw new ArgumentException("The version must be x.y.z.", nameof(appVersion));
        Serial = serial;
        Address = address!.ToUpperInvariant();
        _appName = appName;
        _appVersion = appVersion;
        _company = company;
        _modules = modules;
        _seed = 2166136261;
        foreach (var c in Encoding.UTF8.GetBytes(serial)) _seed = (_seed ^ c) * 16777619; // FNV-1a: stable per serial
        InitResources();
    }

    public string Serial { get; }

    public override string Address { get; }

    public override string Name => _phase == Phase.Bootloader ? "DfuTarg" : $"Movesense {Serial}";

    public override Guid[] ServiceUuids => new[] { _phase == Phase.Bootloader ? SecureDfuServiceUuid : MovesenseServiceUuid };

    public override bool Advertising => _phase != Phase.Rebooting;

    /// <summary>The application is booted and accepts MDS connections.</summary>
    public bool AppRunning => _phase == Phase.App;

    public bool InBootloader => _phase == Phase.Bootloader;

    /// <summary>The application drops its connection (reboot, bootloader).</summary>
    public event Action<MovesenseSensor>? AppStopped;

    /// <summary>The application is booted again and connectable.</summary>
    public event Action<MovesenseSensor>? AppStarted;

    /// <summary>Power cycle: AppStopped now (if the app ran), AppStarted after about 200 ms.</summary>
    public void Reboot() => Restart(null, Phase.App, RebootMs);

    /// <summary>The bootloader's Secure DFU: takes the image {"Name":..,"Version":"x.y.z"} and boots it.</summary>
    public void Flash(byte[] initPacket, byte[] firmware)
    {
        ArgumentNullException.ThrowIfNull(initPacket);
        ArgumentNullException.ThrowIfNull(firmware);
        JObject image;
        try
        {
            image = JObject.Parse(Encoding.UTF8.GetString(firmware));
        }
        catch (JsonException e)
        {
            throw new InvalidDataException("The firmware image is not a Movesense application.", e);
        }

        if (image["Name"] is not JValue { Type: JTokenType.String } name || string.IsNullOrWhiteSpace((string?)name)
            || image["Version"] is not JValue { Type: JTokenType.String } version || !IsVersion((string?)version))
        {
            throw new InvalidDataException("The firmware image has no application name and x.y.z version.");
        }

        int generation;
        lock (_gate)
        {
            if (_phase != Phase.Bootloader) throw new InvalidOperationException($"{Serial} is not in its DFU bootloader.");
            _appName = (string)name!;
            _appVersion = (string)version!;
            generation = _generation;
        }

        Restart(generation, Phase.App, RebootMs);
    }

    private static bool IsVersion(string? version) => version != null && Regex.IsMatch(version, @"^\d+\.\d+\.\d+$");

    private long UptimeMs => (long)Stopwatch.GetElapsedTime(Interlocked.Read(ref _bootTicks)).TotalMilliseconds;

    /// <summary>Stops the application (unless a newer transition happened) and boots into the given phase later.</summary>
    private void Restart(int? expectedGeneration, Phase next, int delayMs)
    {
        bool wasRunning;
        int generation;
        lock (_gate)
        {
            if (expectedGeneration is int expected && expected != _generation) return;
            generation = ++_generation;
            wasRunning = _phase == Phase.App;
            _phase = Phase.Rebooting;
            StopApplication();
        }

        RunAfter();
        if (wasRunning) AppStopped?.Invoke(this);
        Task.Delay(delayMs).ContinueWith(_ => Boot(generation, next));
    }

    private void Boot(int generation, Phase phase)
    {
        lock (_gate)
        {
            if (generation != _generation) return;
            if (phase == Phase.App)
            {
                Interlocked.Exchange(ref _bootTicks, Stopwatch.GetTimestamp());
                _nextMode = null;
            }

            _phase = phase;
        }

        if (phase == Phase.App) AppStarted?.Invoke(this);
    }

    /// <summary>Runs what was deferred while holding the lock (ending subscriptions, scheduling).</summary>
    private void RunAfter()
    {
        Action[] actions;
        lock (_gate)
        {
            actions = _after.ToArray();
            _after.Clear();
        }

        foreach (var action in actions) action();
    }
}
