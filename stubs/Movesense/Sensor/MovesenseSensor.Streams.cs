// Stand-in for the Movesense sensor's measurements: the subscribable resources and their
// notifications {"Body": …, "Uri": "{serial}{path}", "Method": "PUT"}, sent by timers at the
// requested sample rate in batches as the sensor sends them, with values computed from time.
using System.Diagnostics;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Movesense.Stubs;

public sealed partial class MovesenseSensor
{
    private readonly List<Subscription> _subscriptions = new();

    /// <summary>Sends the path's notifications until disposed or until the application stops.</summary>
    public IDisposable Subscribe(string path, Action<string> notification)
    {
        ArgumentNullException.ThrowIfNull(notification);
        lock (_gate)
        {
            if (_phase != Phase.App) throw new SensorException(503, $"{Serial} is not connectable.");
            CheckModule(path);
            var (period, next) = CreateStream(path);
            var uri = Serial + path;
            var subscription = new Subscription(this, period, next,
                body => notification(new JObject { ["Body"] = body, ["Uri"] = uri, ["Method"] = "PUT" }.ToString(Formatting.None)), recorder: false);
            _subscriptions.Add(subscription);
            return subscription;
        }
    }

    /// <summary>The notification period (ms) and the body maker of a subscribable path.</summary>
    private (double PeriodMs, Func<JToken> Next) CreateStream(string path)
    {
        var m = Regex.Match(path, @"^/Meas/(Acc|Gyro|Magn|IMU6|IMU6m|IMU9|ECG)/(\d{1,5})$");
        if (m.Success)
        {
            var kind = m.Groups[1].Value;
            var rate = int.Parse(m.Groups[2].Value);
            if (!(kind == "ECG" ? EcgRates : ImuRates).Contains(rate)) throw BadRequest($"{kind} does not sample at {rate} Hz.");
            var batch = kind == "ECG" ? EcgArraySize : Math.Clamp(rate / 13, 1, 8); // 13 Hz: 1 sample, 52 Hz: 4, 104 Hz and up: 8
            var start = UptimeMs;
            long sent = 0;
            return (batch * 1000.0 / rate, () =>
            {
                var times = Enumerable.Range(0, batch).Select(i => (start + (sent + i) * 1000.0 / rate) / 1000).ToArray();
                sent += batch;
                var body = new JObject { ["Timestamp"] = (long)(times[^1] * 1000) }; // of the last sample
                if (kind == "ECG")
                {
                    body["Samples"] = new JArray(times.Select(Ecg));
                    return body;
                }

                foreach (var part in new[] { "Acc", "Gyro", "Magn" }.Where(p => kind == p || kind == "IMU9" || kind == "IMU6" && p != "Magn" || kind == "IMU6m" && p != "Gyro"))
                {
                    int limit;
                    lock (_gate) limit = part switch { "Acc" => 1000 * Setting("/Meas/Acc/Config", "GRange"), "Gyro" => Setting("/Meas/Gyro/Config", "DPSRange"), _ => 100 * Setting("/Meas/Magn/Config", "Scale") };
                    body["Array" + part] = new JArray(times.Select(t => Vector(part, t, limit)));
                }

                return body;
            });
        }

        Func<double, JToken>? value = path switch
        {
            "/Time" => _ => NowUsLocked(),
            "/System/Energy/Level" => _ => _energy,
            "/Misc/Gear/Id" => _ => 1_000_000_000L + _seed,
            "/Mem/Logbook/IsFull" => _ => { lock (_gate) return LogbookFull; },
            "/Meas/Temp" => t => new JObject { ["Timestamp"] = (long)(t * 1000), ["Measurement"] = Temperature(t) },
            "/Meas/HR" => t => new JObject { ["Average"] = Round(HeartRate(t), 1), ["RRData"] = new JArray((int)(60000 / HeartRate(t))) },
            "/Calravel/HeartRate" => t => new JObject
            {
                ["Timestamp"] = (long)(t * 1000), ["HR"] = Round(HeartRate(t) + 1.5 * Math.Sin(t / 7), 1), ["HRAVG"] = Round(HeartRate(t), 1),
                ["HRSD"] = Round(2 + 0.5 * Math.Sin(t / 11), 2), ["RRI"] = (int)(60000 / HeartRate(t)), ["RRISD"] = Round(25 + 5 * Math.Sin(t / 13), 2),
            },
            "/Calravel/MotionIntensity" => t => new JObject { ["Timestamp"] = (long)(t * 1000), ["Intensity"] = Round(0.25 + 0.2 * Math.Sin(t / 5 + _seed), 3) },
            "/Calravel/Pedometer" => t => new JObject { ["Timestamp"] = (long)(t * 1000), ["Count"] = (int)(t * (1.5 + _seed % 5 / 10.0)) },
            "/Calravel/BedPosition" => t => new JObject { ["Timestamp"] = (long)(t * 1000), ["BedPosition"] = (int)((_seed + (long)(t / 30)) % 4) + 1 },
            _ => null,
        };
        if (value == null) throw NotFound(path);
        return (1000, () => value(UptimeMs / 1000.0)); // once a second
    }

    private long NowUsLocked()
    {
        lock (_gate) return NowUs();
    }

    private double HeartRate(double t) => _heartRate + 3 * Math.Sin(2 * Math.PI * t / 30);

    private double Temperature(double t) => Round(303.15 + _seed % 40 / 10.0 + 0.2 * Math.Sin(t / 60), 2); // kelvin

    /// <summary>Acc in mg (about 1 g on z), gyro in dps, magn in µT, each clipped to its range.</summary>
    private JObject Vector(string part, double t, int limit)
    {
        var phase = _seed % 360 * Math.PI / 180;
        var (x, y, z) = part switch
        {
            "Acc" => (40 * Math.Sin(2 * Math.PI * 0.3 * t + phase), 25 * Math.Sin(2 * Math.PI * 0.7 * t), 1000 + 20 * Math.Sin(2 * Math.PI * 1.1 * t)),
            "Gyro" => (3 * Math.Sin(2 * Math.PI * 0.5 * t), 2 * Math.Cos(2 * Math.PI * 0.4 * t + phase), 1.5 * Math.Sin(2 * Math.PI * 0.2 * t)),
            _ => (30 * Math.Cos(2 * Math.PI * 0.05 * t + phase), 30 * Math.Sin(2 * Math.PI * 0.05 * t + phase), -40.0),
        };
        double Clip(double v) => Round(Math.Clamp(v, -limit, limit), 2);
        return new JObject { ["x"] = Clip(x), ["y"] = Clip(y), ["z"] = Clip(z) };
    }

    /// <summary>An ECG trace in µV at the sensor's heart rate: P wave, QRS complex, T wave.</summary>
    private JToken Ecg(double t)
    {
        var beat = t * _heartRate / 60 % 1;
        double Wave(double at, double width, double height) => height * Math.Exp(-Math.Pow((beat - at) / width, 2));
        return (int)(Wave(0.15, 0.03, 120) + Wave(0.29, 0.008, -150) + Wave(0.3, 0.012, 1200) + Wave(0.32, 0.01, -250) + Wave(0.55, 0.05, 300));
    }

    private static double Round(double value, int digits) => Math.Round(value, digits);

    /// <summary>Under the lock: the application stops, so the logging ends and every subscription with it.</summary>
    private void StopApplication()
    {
        StopRecording();
        foreach (var subscription in _subscriptions.ToList()) EndLater(subscription);
    }

    /// <summary>Under the lock: stops the subscription once the lock is released.</summary>
    private void EndLater(Subscription subscription)
    {
        _subscriptions.Remove(subscription);
        _after.Add(subscription.Dispose);
    }

    private sealed class Subscription : IDisposable
    {
        private readonly MovesenseSensor _sensor;
        private readonly double _periodMs;
        private readonly Func<JToken> _next;
        private readonly Action<JToken> _deliver;
        private readonly long _started = Stopwatch.GetTimestamp();
        private readonly Timer _timer;
        private long _sent;
        private bool _disposed;

        public Subscription(MovesenseSensor sensor, double periodMs, Func<JToken> next, Action<JToken> deliver, bool recorder)
        {
            (_sensor, _periodMs, _next, _deliver, Recorder) = (sensor, periodMs, next, deliver, recorder);
            var tick = (int)Math.Clamp(periodMs / 2, 1, 25); // timers fire a little early or late: look often
            _timer = new Timer(_ => Tick(), null, tick, tick);
        }

        public bool Recorder { get; }

        // One notification per elapsed period, so the average rate stays exact whatever the timer's jitter.
        private void Tick()
        {
            lock (this)
            {
                var due = (long)(Stopwatch.GetElapsedTime(_started).TotalMilliseconds / _periodMs);
                while (!_disposed && _sent < due)
                {
                    _sent++;
                    try
                    {
                        _deliver(_next());
                    }
                    catch (Exception)
                    {
                        // A failing receiver does not stop the sensor.
                    }
                }
            }
        }

        public void Dispose()
        {
            lock (this)
            {
                if (_disposed) return;
                _disposed = true;
                _timer.Dispose();
            }

            lock (_sensor._gate) _sensor._subscriptions.Remove(this);
        }
    }
}
