// Stand-in for the Movesense sensor's application: the MDS resources it answers to GET, PUT, POST
// and DELETE (the ones Calravel.Movesense's MdsDeviceExtensions use, in the JSON shapes its models
// read), with the optional Logbook, DataLogger and SystemMemoryService modules.
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Movesense.Stubs;

public sealed partial class MovesenseSensor
{
    private static readonly int[] ImuRates = { 13, 26, 52, 104, 208, 416, 833, 1666 };
    private static readonly int[] AccRanges = { 2, 4, 8, 16 }, GyroRanges = { 245, 500, 1000, 2000 }, MagnScales = { 4, 8, 12, 16 };
    private static readonly int[] EcgRates = { 125, 128, 200, 250, 256, 500, 512 }, EcgLowPass = { 40, 100, 150 };
    private static readonly double[] EcgHighPass = { 0.05, 0.5, 1 };
    private const int EcgArraySize = 16, EepromSize = 131072, LogbookCapacity = 2 << 20, HeapSize = 65536, ApplicationMode = 5, FwUpdateMode = 12;

    // The resources whose content a PUT merges into (the GET answers it), with the one key whose value the
    // PUT body carries (null: the body itself is the new content, as SensorFusionConfig is sent).
    private static readonly Dictionary<string, string?> Writable = new()
    {
        ["/Meas/Acc/Config"] = "Config", ["/Meas/Gyro/Config"] = "Config", ["/Meas/Magn/Config"] = "Config",
        ["/Meas/ECG/Config"] = "Config", ["/Mem/DataLogger/Config"] = "Config", ["/Component/Leds/0"] = "Content",
        ["/Calravel/SensorFusion/Config"] = null,
    };

    private readonly Dictionary<string, JToken> _contents = new();
    private readonly byte[] _eeprom = new byte[EepromSize];
    private readonly List<LogEntry> _entries = new();
    private long _clockUs, _clockTicks, _lowestFree = HeapSize, _oneWireRom;
    private int _energy, _heartRate, _lastEntryId, _loggerState = 2;
    private int? _nextMode;
    private LogEntry? _recording;

    private sealed class LogEntry
    {
        public int Id, Modified, Size;
        public readonly JArray Data = new();
    }

    /// <summary>Initial values, computed from the sensor's identity so that two sensors differ.</summary>
    private void InitResources()
    {
        _clockUs = (1577836800L + _seed % 31536000) * 1000000; // somewhere in 2020 until the phone sets it
        _clockTicks = System.Diagnostics.Stopwatch.GetTimestamp();
        _energy = 55 + (int)(_seed % 45);
        _heartRate = 55 + (int)(_seed % 30);
        _oneWireRom = 0x2D | (long)_seed << 8;
        Array.Fill(_eeprom, (byte)0xFF);
        System.Text.Encoding.ASCII.GetBytes(Serial).CopyTo(_eeprom, 0);
        var rates = new JArray(ImuRates);
        _contents["/Meas/Acc/Info"] = new JObject { ["SampleRates"] = rates, ["Ranges"] = new JArray(AccRanges) };
        _contents["/Meas/Gyro/Info"] = new JObject { ["SampleRates"] = rates, ["Ranges"] = new JArray(GyroRanges) };
        _contents["/Meas/Magn/Info"] = new JObject { ["SampleRates"] = rates, ["Scale"] = new JArray(MagnScales) };
        _contents["/Meas/IMU/Info"] = new JObject
        {
            ["SampleRates"] = rates, ["AccRanges"] = new JArray(AccRanges), ["GyroRanges"] = new JArray(GyroRanges), ["MagnRanges"] = new JArray(MagnScales),
        };
        _contents["/Meas/ECG/Info"] = new JObject
        {
            ["CurrentSampleRate"] = EcgRates[0], ["AvailableSampleRates"] = new JArray(EcgRates), ["ArraySize"] = EcgArraySize,
            ["LowPass"] = new JArray(EcgLowPass), ["HighPass"] = new JArray(EcgHighPass),
        };
        _contents["/Meas/HR/Info"] = new JObject { ["Min"] = 30, ["Max"] = 240, ["Accuracy"] = 1.0 };
        _contents["/Meas/Temp/Info"] = new JObject { ["Min"] = 233, ["Max"] = 358, ["Accuracy"] = 1.0 }; // kelvin
        _contents["/Component/Eeprom/0/Info"] = new JObject { ["Model"] = "M24M01", ["Size"] = EepromSize };
        _contents["/Misc/Gear/Id"] = 1_000_000_000L + _seed;
        _contents["/Meas/Acc/Config"] = new JObject { ["GRange"] = 8 };
        _contents["/Meas/Gyro/Config"] = new JObject { ["DPSRange"] = 2000 };
        _contents["/Meas/Magn/Config"] = new JObject { ["Scale"] = 4 };
        _contents["/Meas/ECG/Config"] = new JObject { ["LowPass"] = 100, ["HighPass"] = 0.5 };
        _contents["/Mem/DataLogger/Config"] = new JObject { ["Data"] = new JObject { ["EntryArray"] = new JArray() } };
        _contents["/Component/Leds/0"] = new JObject { ["IsOn"] = false, ["LedColor"] = 0 };
        _contents["/Calravel/SensorFusion/Config"] = new JObject { ["AngularPosition"] = 0 };
    }

    /// <summary>Answers a request: the answer's JSON, or a SensorException with the MDS status.</summary>
    public string Request(string method, string path, string? body)
    {
        try
        {
            lock (_gate)
            {
                if (_phase != Phase.App) throw new SensorException(503, $"{Serial} is not connectable.");
                var query = path.IndexOf('?');
                var bodyToken = Parse(body, "body");
                var queryToken = query < 0 ? null : Parse(path[(query + 1)..], "query");
                return Handle(method.ToUpperInvariant(), query < 0 ? path : path[..query], queryToken, bodyToken).ToString(Formatting.None);
            }
        }
        finally
        {
            RunAfter();
        }
    }

    private JToken Handle(string method, string path, JToken? query, JToken? body)
    {
        CheckModule(path);
        Match m;
        switch (method, path)
        {
            case ("GET", _) when _contents.TryGetValue(path, out var content):
                return Content(content.DeepClone());
            case ("GET", "/Time"):
                return Content(NowUs());
            case ("GET", "/Time/Detailed"): // UTCTime in seconds since 1.1.2000, relative time in 1/8000 s ticks
                return Content(new JObject
                {
                    ["UTCTime"] = NowUs() / 1000000 - 946684800, ["RelativeTime"] = (int)(UptimeMs * 8),
                    ["TickRate"] = 8000, ["Accuracy"] = 20 + (int)(_seed % 40),
                });
            case ("GET", "/Info/App"):
                return Content(new JObject
                {
                    ["Name"] = _appName, ["Version"] = _appVersion, ["Company"] = _company,
                    ["Modules"] = new JObject { ["Data"] = new JArray(_modules.Select(x => new JObject { ["Name"] = x.Name, ["Enabled"] = x.Enabled })) },
                });
            case ("GET", "/Info"):
                // The product, brand, design and bootloader fields are fixed strings here, and
                // only Serial, PcbaSerial, Sw and the BLE address differ between sensors; a real
                // sensor reports its own hardware and build.
                return Content(new JObject
                {
                    ["ManufacturerName"] = "Movesense", ["BrandName"] = "Movesense", ["ProductName"] = "Movesense Active",
                    ["Variant"] = "Calravel", ["Design"] = "MS2", ["HwCompatibilityId"] = "C", ["Serial"] = Serial,
                    ["PcbaSerial"] = $"P{_seed % 100000000:D8}", ["Sw"] = _appVersion, ["Hw"] = "C",
                    ["AdditionalVersionInfo"] = new JObject
                    {
                        ["VersionInfo"] = new JArray(new JObject { ["Name"] = "Bootloader", ["Version"] = "1.1.0" }, new JObject { ["Name"] = _appName, ["Version"] = _appVersion }),
                    },
                    ["AddressInfo"] = new JArray(new JObject { ["Name"] = "BLE", ["Address"] = Address }),
                    ["ApiLevel"] = "16",
                });
            case ("GET", "/Meas/Temp"):
                return Content(new JObject { ["Timestamp"] = UptimeMs, ["Measurement"] = Temperature(UptimeMs / 1000.0) });
            case ("GET", "/Meas/IMU/Config"):
                return Content(new JObject { ["AccRange"] = Setting("/Meas/Acc/Config", "GRange"), ["GyroRange"] = Setting("/Meas/Gyro/Config", "DPSRange"), ["MagnRange"] = Setting("/Meas/Magn/Config", "Scale") });
            case ("GET", "/System/Energy"):
                // The level is set once from the seed in InitResources and never falls, so this
                // sensor's battery does not drain as a real one does; MilliVoltages is derived
                // from it, e.g. 80 percent gives 2600 + 400 = 3000.
                return Content(new JObject { ["Percent"] = _energy, ["MilliVoltages"] = 2600 + 5 * _energy, ["InternalResistance"] = 10 + (int)(_seed % 20) });
            case ("GET", "/System/Energy/Level"):
                return Content(_energy);
            case ("GET", "/System/Mode"):
                var mode = new JObject { ["Current"] = ApplicationMode };
                if (_nextMode != null) mode["Next"] = _nextMode;
                return Content(mode);
            case ("GET", "/System/Memory/Heap"):
                // Used memory is made up from the seed plus 600 bytes per open subscription rather
                // than measured, e.g. a seed remainder of 1000 and two subscriptions give 18000 +
                // 1000 + 1200 = 20200 used and 45336 free.
                long used = 18000 + _seed % 4000 + 600 * _subscriptions.Count;
                _lowestFree = Math.Min(_lowestFree, HeapSize - used);
                return Content(new JObject { ["Size"] = HeapSize, ["Free"] = HeapSize - used, ["Used"] = used, ["LowestFree"] = _lowestFree, ["MemorySufficiencyTestResult"] = 1 });
            case ("GET", "/Mem/DataLogger/State"):
                return Content(_loggerState);
            case ("GET", "/Mem/Logbook/IsFull"):
                return Content(LogbookFull);
            case ("GET", "/Mem/Logbook/Entries"): // read through suunto://MDS/Logbook/{serial}/Entries
                return new JObject { ["Elements"] = new JArray(_entries.Select(e => new JObject { ["Id"] = e.Id, ["ModificationTimestamp"] = e.Modified, ["Size"] = e.Size })) };
            case ("GET", _) when (m = Regex.Match(path, @"^/Mem/Logbook/byId/(\d+)/Data$")).Success:
                var entry = _entries.FirstOrDefault(e => e.Id.ToString() == m.Groups[1].Value) ?? throw NotFound(path);
                return new JObject { ["Data"] = entry.Data.DeepClone() };
            case ("GET", "/Component/Leds"): // each state is wrapped in Content: the LedState model reads it so
                return Content(new JObject { ["LedStates"] = new JArray(new JObject { ["Content"] = _contents["/Component/Leds/0"].DeepClone() }) });
            case ("GET", "/Component/Eeprom/0"):
            {
                var (addr, len) = (Int(query?["Addr"], 0, EepromSize - 1), Int(query?["Len"], 0, 255));
                if (addr + len > EepromSize) throw BadRequest("Addr + Len is past the end of the EEPROM.");
                return Content(new JObject { ["Bytes"] = _eeprom[addr..(addr + len)] });
            }
            case ("GET", "/Comm/1Wire/Peers"):
                return Content(new JObject { ["ConnectedPeers"] = new JArray(new JObject { ["Address"] = _oneWireRom, ["handle"] = 1, ["Flags"] = 0 }) });

            case ("PUT", _) when Writable.TryGetValue(path, out var key):
                var update = key == null ? body : Single(body, key);
                if (update is not JObject fields) throw BadRequest($"{path} takes an object.");
                var merged = (JObject)_contents[path].DeepClone();
                foreach (var field in fields.Properties())
                {
                    var target = merged.Properties().FirstOrDefault(p => p.Name.Equals(field.Name, StringComparison.OrdinalIgnoreCase));
                    if (target == null) throw BadRequest($"{path} has no field {field.Name}.");
                    target.Value = field.Value.DeepClone();
                }

                Validate(path, merged);
                _contents[path] = merged;
                return new JObject();
            case ("PUT", "/Time"):
                _clockUs = Long(Single(body, "value"));
                _clockTicks = System.Diagnostics.Stopwatch.GetTimestamp();
                return new JObject();
            case ("PUT", "/System/Mode"):
                var newMode = Int(Single(body, "CurrentMode"), 1, FwUpdateMode);
                if (newMode == FwUpdateMode)
                {
                    var generation = _generation; // answer first, then drop the connection and start the bootloader
                    _after.Add(() => Task.Delay(ModeSwitchMs).ContinueWith(_ => Restart(generation, Phase.Bootloader, RebootMs - ModeSwitchMs)));
                }
                else
                {
                    _nextMode = newMode; // takes effect at the next reboot
                }

                return new JObject();
            case ("PUT", "/Mem/DataLogger/State"):
                SetLoggerState(Int(Single(body, "State"), 2, 3));
                return new JObject();
            case ("PUT", "/Component/Eeprom/0"):
            {
                if (body is not JObject request || request.Count != 2) throw BadRequest("EEPROM writes take {\"Addr\":..,\"Data\":{\"bytes\":..}}.");
                var addr = Int(request["Addr"], 0, EepromSize - 1);
                byte[] bytes;
                try
                {
                    bytes = Single(request["Data"], "bytes").ToObject<byte[]>() ?? throw BadRequest("No bytes.");
                }
                catch (Exception e) when (e is JsonException or FormatException or ArgumentException)
                {
                    throw BadRequest("The bytes are not base64.");
                }

                if (addr + bytes.Length > EepromSize) throw BadRequest("The bytes run past the end of the EEPROM.");
                bytes.CopyTo(_eeprom, addr);
                return new JObject();
            }
            case ("PUT", "/Comm/1Wire/Peers/1"):
                if (Single(body, "Commands") is not JObject command || command["dataOut"] is not JArray dataOut
                    || command.Properties().Any(p => p.Name is not ("dataOut" or "readCount" or "contPrev"))
                    || command["contPrev"] is { Type: not JTokenType.Boolean })
                {
                    throw BadRequest("1-Wire commands take {\"Commands\":{\"dataOut\":[..],\"readCount\":n}}.");
                }

                // The dataOut bytes are only range-checked; the bytes read are the peer's ROM
                // value repeated low byte first every 8 bytes, whatever command was sent, where a
                // real 1-Wire peer answers according to the command.
                foreach (var b in dataOut) Int(b, 0, 255);
                var read = Enumerable.Range(0, Int(command["readCount"], 0, 255)).Select(i => (int)(_oneWireRom >> 8 * (i % 8) & 0xFF));
                return Content(new JObject { ["Data"] = new JArray(read) });

            case ("POST", "/Mem/DataLogger/State"): // flush: the entries are already in the logbook
                return new JObject();
            case ("DELETE", "/Mem/Logbook/Entries"):
                if (_recording != null) throw new SensorException(403, "The DataLogger is logging.");
                _entries.Clear();
                return new JObject();
            default:
                throw NotFound(path);
        }
    }

    private void CheckModule(string path)
    {
        var module = path.StartsWith("/Mem/Logbook/") ? "Logbook" : path.StartsWith("/Mem/DataLogger/") ? "DataLogger"
            : path.StartsWith("/System/Memory/") ? "SystemMemoryService" : null;
        if (module != null && !_modules.Any(x => x.Name == module && x.Enabled)) throw NotFound(path);
    }

    private void Validate(string path, JObject content)
    {
        bool ok = path switch
        {
            "/Meas/Acc/Config" => AccRanges.Contains(TryInt(content["GRange"]) ?? -1),
            "/Meas/Gyro/Config" => GyroRanges.Contains(TryInt(content["DPSRange"]) ?? -1),
            "/Meas/Magn/Config" => MagnScales.Contains(TryInt(content["Scale"]) ?? -1),
            "/Meas/ECG/Config" => content["LowPass"] is { Type: JTokenType.Null } || EcgLowPass.Contains(TryInt(content["LowPass"]) ?? -1),
            "/Component/Leds/0" => content["IsOn"]?.Type == JTokenType.Boolean && (content["LedColor"]?.Type == JTokenType.Null || TryInt(content["LedColor"]) is >= 0 and <= 2),
            "/Calravel/SensorFusion/Config" => TryInt(content["AngularPosition"]) is 0 or 90 or 180 or 270,
            _ => true,
        };
        if (path == "/Meas/ECG/Config" && content["HighPass"] is { Type: not JTokenType.Null } highPass)
        {
            ok &= highPass.Type is JTokenType.Float or JTokenType.Integer && EcgHighPass.Any(x => Math.Abs(x - (double)highPass) < 1e-4);
        }

        if (path == "/Mem/DataLogger/Config")
        {
            ok = content["Data"] is JObject { Count: 1 } data && data["EntryArray"] is JArray entries
                && entries.All(e => e is JObject { Count: 1 } o && o["path"] is { Type: JTokenType.String } p && IsLoggable((string)p!));
        }

        if (!ok) throw BadRequest($"Invalid value for {path}: {content.ToString(Formatting.None)}");
    }

    private bool IsLoggable(string path)
    {
        try
        {
            CreateStream(path);
            return true;
        }
        catch (SensorException)
        {
            return false;
        }
    }

    private void SetLoggerState(int state)
    {
        if (state == _loggerState) return;
        _loggerState = state;
        if (state == 3)
        {
            var entry = _recording = new LogEntry { Id = ++_lastEntryId, Modified = (int)(NowUs() / 1000000) };
            _entries.Add(entry);
            foreach (var config in _contents["/Mem/DataLogger/Config"]["Data"]!["EntryArray"]!)
            {
                var (period, next) = CreateStream((string)config["path"]!);
                _subscriptions.Add(new Subscription(this, period, next, body => Record(entry, body), recorder: true));
            }
        }
        else
        {
            StopRecording();
        }
    }

    private void Record(LogEntry entry, JToken body)
    {
        lock (_gate)
        {
            if (_recording != entry || LogbookFull) return;
            entry.Data.Add(body);
            entry.Size += body.ToString(Formatting.None).Length + 1;
            entry.Modified = (int)(NowUs() / 1000000);
        }
    }

    private void StopRecording()
    {
        _recording = null;
        _loggerState = 2;
        foreach (var recorder in _subscriptions.Where(s => s.Recorder).ToList()) EndLater(recorder);
    }

    private bool LogbookFull => _entries.Sum(e => e.Size) >= LogbookCapacity;

    /// <summary>The sensor clock, µs since 1970 (UTC).</summary>
    private long NowUs() => _clockUs + (long)System.Diagnostics.Stopwatch.GetElapsedTime(_clockTicks).TotalMicroseconds;

    private int Setting(string path, string name) => (int)_contents[path][name]!;

    private static JObject Content(JToken value) => new() { ["Content"] = value };

    private static SensorException NotFound(string path) => new(404, $"No resource {path}.");

    private static SensorException BadRequest(string message) => new(400, message);

    private static JToken? Parse(string? json, string what)
    {
        if (string.IsNullOrWhiteSpace(json)) return null;
        try
        {
            return JToken.Parse(json);
        }
        catch (JsonException)
        {
            throw BadRequest($"The {what} is not JSON.");
        }
    }

    /// <summary>The value of an object that has exactly this one key.</summary>
    private static JToken Single(JToken? body, string key) =>
        body is JObject { Count: 1 } o && o.Properties().First() is var p && p.Name.Equals(key, StringComparison.OrdinalIgnoreCase)
            ? p.Value : throw BadRequest($"The body must be {{\"{key}\": ...}}.");

    private static int? TryInt(JToken? token) => token is JValue { Value: long l } && l >= int.MinValue && l <= int.MaxValue ? (int)l : null;

    private static int Int(JToken? token, int min, int max) => TryInt(token) is int i && i >= min && i <= max ? i : throw BadRequest($"Expected an integer in {min}..{max}.");

    private static long Long(JToken? token) => token is JValue { Value: long l } ? l : throw BadRequest("Expected an integer.");
}
