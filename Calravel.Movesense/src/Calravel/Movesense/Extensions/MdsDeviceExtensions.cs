/*
 * Extension methods that turn an IMdsDevice into a typed client for the sensor's resource paths.
 * Readers send a GET and deserialize the JSON reply with Newtonsoft.Json. Writers serialize a
 * model, or build a small JSON body by hand, and send a PUT. Subscribers register a handler that
 * parses each notification before passing it to the caller's callback. Calls that touch the
 * DataLogger, Logbook or SystemMemoryService modules first run ValidateModuleAsync, which reads
 * /Info/App and throws ModuleNotEnabledException when that module is not listed as enabled. No
 * state is kept between calls.
 */
using CommunityToolkit.Diagnostics;
using Calravel.Mds.Abstractions;
using Calravel.Movesense.Collections;
using Calravel.Movesense.Exceptions;
using Calravel.Movesense.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DeviceInfo = Calravel.Movesense.Models.DeviceInfo;

namespace Calravel.Movesense.Extensions;

public static class MdsDeviceExtensions
{
    public static async Task DeleteLogEntriesAsync(this IMdsDevice mdsDevice)
    {
        // The module check runs first, so on a device without an enabled Logbook module the call
        // throws ModuleNotEnabledException and no DELETE request is sent.
        await ValidateModuleAsync(mdsDevice, "Logbook");
        await mdsDevice.DeleteAsync("/Mem/Logbook/Entries");
    }

    #region GET

    public static async Task<Time?> GetTimeAsync(this IMdsDevice mdsDevice)
    {
        // Each reader in this region is a single GET with no module check. A null reply gives
        // null, and a reply that cannot be read as the target type makes the deserializer throw.
        return await mdsDevice.GetAsync<Time>("/Time");
    }

    public static async Task<DetailedTime?> GetDetailedTimeAsync(
        this IMdsDevice mdsDevice
    )
    {
        return await mdsDevice.GetAsync<DetailedTime>("/Time/Detailed");
    }

    public static async Task<AppInfo?> GetAppInfoAsync(this IMdsDevice mdsDevice)
    {
        // ValidateModuleAsync calls this same reader to get the module list, so every module check
        // costs one extra request to the device.
        return await mdsDevice.GetAsync<AppInfo>("/Info/App");
    }

    public static async Task<DeviceInfo?> GetDeviceInfoAsync(this IMdsDevice mdsDevice)
    {
        return await mdsDevice.GetAsync<DeviceInfo>("/Info");
    }

    public static async Task<ECGInfo?> GetECGInfoAsync(this IMdsDevice mdsDevice)
    {
        return await mdsDevice.GetAsync<ECGInfo>("/Meas/ECG/Info");
    }

    public static async Task<ECGConfig?> GetECGConfigAsync(this IMdsDevice mdsDevice)
    {
        return await mdsDevice.GetAsync<ECGConfig>("/Meas/ECG/Config");
    }

    public static async Task<AccInfo?> GetAccInfoAsync(this IMdsDevice mdsDevice)
    {
        return await mdsDevice.GetAsync<AccInfo>("/Meas/Acc/Info");
    }

    public static async Task<AccConfig?> GetAccConfigAsync(this IMdsDevice mdsDevice)
    {
        return await mdsDevice.GetAsync<AccConfig>("/Meas/Acc/Config");
    }

    public static async Task<GyroInfo?> GetGyroInfoAsync(this IMdsDevice mdsDevice)
    {
        return await mdsDevice.GetAsync<GyroInfo>("/Meas/Gyro/Info");
    }

    public static async Task<GyroConfig?> GetGyroConfigAsync(
        this IMdsDevice mdsDevice
    )
    {
        return await mdsDevice.GetAsync<GyroConfig>("/Meas/Gyro/Config");
    }

    public static async Task<HRInfo?> GetHRInfoAsync(this IMdsDevice mdsDevice)
    {
        return await mdsDevice.GetAsync<HRInfo>("/Meas/HR/Info");
    }

    public static async Task<IMUInfo?> GetIMUInfoAsync(this IMdsDevice mdsDevice)
    {
        return await mdsDevice.GetAsync<IMUInfo>("/Meas/IMU/Info");
    }

    public static async Task<IMUConfig?> GetIMUConfigAsync(this IMdsDevice mdsDevice)
    {
        return await mdsDevice.GetAsync<IMUConfig>("/Meas/IMU/Config");
    }

    public static async Task<MagnInfo?> GetMagnInfoAsync(this IMdsDevice mdsDevice)
    {
        return await mdsDevice.GetAsync<MagnInfo>("/Meas/Magn/Info");
    }

    public static async Task<MagnConfig?> GetMagnConfigAsync(
        this IMdsDevice mdsDevice
    )
    {
        return await mdsDevice.GetAsync<MagnConfig>("/Meas/Magn/Config");
    }

    public static async Task<TempInfo?> GetTempInfoAsync(this IMdsDevice mdsDevice)
    {
        return await mdsDevice.GetAsync<TempInfo>("/Meas/Temp/Info");
    }

    public static async Task<TemperatureValue?> GetTemperatureValueAsync(
        this IMdsDevice mdsDevice
    )
    {
        // Reads the current value at /Meas/Temp, not the /Meas/Temp/Info description that
        // GetTempInfoAsync returns.
        return await mdsDevice.GetAsync<TemperatureValue>("/Meas/Temp");
    }

    public static async Task<Gear?> GetGearIDAsync(this IMdsDevice mdsDevice)
    {
        return await mdsDevice.GetAsync<Gear>("/Misc/Gear/Id");
    }

    public static async Task<Energy?> GetEnergyAsync(this IMdsDevice mdsDevice)
    {
        return await mdsDevice.GetAsync<Energy>("/System/Energy");
    }

    public static async Task<EnergyLevel?> GetEnergyLevelAsync(
        this IMdsDevice mdsDevice
    )
    {
        return await mdsDevice.GetAsync<EnergyLevel>("/System/Energy/Level");
    }

    public static async Task<SystemModeStatus?> GetSystemModeAsync(
        this IMdsDevice mdsDevice
    )
    {
        return await mdsDevice.GetAsync<SystemModeStatus>("/System/Mode");
    }

    public static async Task<OWPeerList?> GetOWPeerListAsync(
        this IMdsDevice mdsDevice
    )
    {
        return await mdsDevice.GetAsync<OWPeerList>("/Comm/1Wire/Peers");
    }

    public static async Task<EepromData?> GetEepromDataAsync(
        this IMdsDevice mdsDevice,
        int eepromIndex,
        int addr,
        byte len
    )
    {
        // The request arguments travel as a JSON object after the question mark, and the doubled
        // braces are escapes for literal braces. For example, eepromIndex 0, addr 16 and len 8
        // give /Component/Eeprom/0?{"Addr":16,"Len":8}.
        return await mdsDevice.GetAsync<EepromData>($"/Component/Eeprom/{eepromIndex}?{{\"Addr\":{addr},\"Len\":{len}}}");
    }

    public static async Task<EepromInfo?> GetEepromInfoAsync(
        this IMdsDevice mdsDevice,
        int eepromIndex
    )
    {
        // eepromIndex is put into the path as given. Nothing here checks its range.
        return await mdsDevice.GetAsync<EepromInfo>($"/Component/Eeprom/{eepromIndex}/Info");
    }

    public static async Task<Leds?> GetLedsAsync(
        this IMdsDevice mdsDevice
    )
    {
        return await mdsDevice.GetAsync<Leds>("/Component/Leds");
    }

    public static async Task<LedState?> GetLedStateAsync(
        this IMdsDevice mdsDevice,
        int index
    )
    {
        // index is put into the path as given. Nothing here checks its range.
        return await mdsDevice.GetAsync<LedState>($"/Component/Leds/{index}");
    }

    public static async Task<SensorFusionConfig?> GetSensorFusionConfigAsync(
        this IMdsDevice mdsDevice
    )
    {
        return await mdsDevice.GetAsync<SensorFusionConfig>("/Calravel/SensorFusion/Config");
    }

    #endregion

    #region Optional component

    public static async Task<Memory?> GetMemoryAsync(this IMdsDevice mdsDevice)
    {
        // Throws ModuleNotEnabledException before any heap request if SystemMemoryService is
        // missing or disabled in /Info/App.
        await ValidateModuleAsync(mdsDevice, "SystemMemoryService");

        return await mdsDevice.GetAsync<Memory>("/System/Memory/Heap");
    }

    public static async Task<DataLoggerConfig?> GetDataLoggerConfigAsync(
        this IMdsDevice mdsDevice
    )
    {
        // The DataLogger config and state readers each repeat the module check, so each call makes
        // two requests: /Info/App, then the resource.
        await ValidateModuleAsync(mdsDevice, "DataLogger");

        return await mdsDevice.GetAsync<DataLoggerConfig>("/Mem/DataLogger/Config");
    }

    public static async Task<DataLogger?> GetDataLoggerStateAsync(
        this IMdsDevice mdsDevice
    )
    {
        await ValidateModuleAsync(mdsDevice, "DataLogger");

        return await mdsDevice.GetAsync<DataLogger>("/Mem/DataLogger/State");
    }

    public static async Task<Logbook?> GetLogbookIsFullAsync(
        this IMdsDevice mdsDevice
    )
    {
        // The Logbook readers below each validate the module on their own, so a caller can use any
        // one of them directly.
        await ValidateModuleAsync(mdsDevice, "Logbook");

        return await mdsDevice.GetAsync<Logbook>("/Mem/Logbook/IsFull");
    }

    public static async Task<LogEntries?> GetLogEntriesAsync(this IMdsDevice mdsDevice)
    {
        await ValidateModuleAsync(mdsDevice, "Logbook");

        // Unlike the other readers, this call passes a non-empty prefix ("MDS/Logbook/") with a
        // short relative path instead of a /Mem/... path. The prefix is handed to the device's
        // GetAsync unchanged.
        return await mdsDevice.GetAsync<LogEntries>("/Entries", "MDS/Logbook/");
    }

    public static async Task<string> GetLogbookDataAsync(
        this IMdsDevice mdsDevice,
        int logId
    )
    {
        await ValidateModuleAsync(mdsDevice, "Logbook");

        // Returns the raw reply text for one log without deserializing it. The caller or
        // GetLogbookDataAsync<T> decides the type.
        return await mdsDevice.GetAsync(
            $"/byId/{logId}/Data",
            "MDS/Logbook/"
        );
    }

    /// <summary>
    /// Reads every logbook entry one after another and deserializes each one's data as T. N entries
    /// cost N+2 module checks and 2N+2 requests: one validated entry-list read, then one validated
    /// data read per entry.
    /// </summary>
    public static async Task<List<T>> GetLogbookDataAsync<T>(
        this IMdsDevice mdsDevice
    )
    {
        var data = new List<T>();

        var logEntries = await mdsDevice.GetLogEntriesAsync();
        // With no entry list, or an empty one, the result is an empty list rather than null.
        if (logEntries == null || logEntries.Entries.Count == 0)
        {
            return data;
        }

        foreach (var logEntry in logEntries.Entries)
        {
            // Entries are fetched in turn, each awaited before the next. The output order follows
            // logEntries.Entries, minus any entry that is skipped.
            var logData = await mdsDevice.GetLogbookDataAsync(logEntry.Id);

            // Blank or whitespace-only data is skipped rather than handed to the deserializer.
            if (string.IsNullOrWhiteSpace(logData))
            {
                continue;
            }

            // Malformed JSON makes DeserializeObject throw, which ends the whole loop. A literal
            // JSON null only skips this entry.
            var dataObject = JsonConvert.DeserializeObject<T>(logData);

            if (dataObject != null)
            {
                data.Add(dataObject);
            }
        }

        return data;
    }

    #endregion

    #region Private

    /// <summary>
    /// Shared reader behind every typed GET. It fetches the raw JSON, then deserializes it, and
    /// returns default(T) when the device gives back null.
    /// </summary>
    private static async Task<T?> GetAsync<T>(
        this IMdsDevice mdsDevice,
        string path,
        string prefix = ""
    )
    {
        T? result = default;

        // This call passes no type argument. T cannot be inferred from the arguments, so it binds
        // to the device's own non-generic GetAsync and not back to this helper.
        var json = await mdsDevice.GetAsync(path, prefix);

        if (json != null)
        {
            result = JsonConvert.DeserializeObject<T>(json);
        }

        return result;
    }

    /// <summary>
    /// Allows a call only when /Info/App lists a module whose Name exactly matches moduleName
    /// (case-sensitive) and whose Enabled flag is true.
    /// </summary>
    private static async Task ValidateModuleAsync(
        this IMdsDevice mdsDevice,
        string moduleName
    )
    {
        var appInfo = await GetAppInfoAsync(mdsDevice);
        // GetAppInfoAsync can return null when the device sends no JSON; that counts as no modules.
        var modules = appInfo?.Modules;

        // A null AppInfo, a null module list, a missing name, or a matching name with Enabled
        // false all lead to the same exception.
        if (modules == null || modules.Any(x => x.Name == moduleName && x.Enabled) == false)
        {
            throw new ModuleNotEnabledException($"{moduleName} not enabled");
        }
    }

    #endregion

    #region Flush config

    public static async Task FlushDataLoggerState(
        this IMdsDevice mdsDevice
    )
    {
        await mdsDevice.ValidateModuleAsync("DataLogger");
        // POSTs to the same /Mem/DataLogger/State path that SetDataLoggerStateAsync PUTs to, with
        // a null body.
        await mdsDevice.PostAsync("/Mem/DataLogger/State", null);
    }
    #endregion

    #region PUT

    public static async Task SetTimeAsync(this IMdsDevice mdsDevice)
    {
        // Microseconds since the Unix epoch at millisecond precision. The cast truncates
        // TotalMilliseconds before the multiply. For example, 1234.7 ms elapsed gives 1234, then
        // 1234000, so the last three digits are always zero.
        var unixTs = (long)(
            DateTime.UtcNow - new DateTime(1970, 1, 1)
        ).TotalMilliseconds * 1000;

        // For the example above the body is {"value":1234000}.
        await mdsDevice.PutAsync("/Time", $"{{\"value\":{unixTs}}}");
    }

    public static async Task SetECGConfigAsync(
        this IMdsDevice mdsDevice,
        ECGConfig ecgConfig
    )
    {
        // The body is whatever ECGConfig.ToJson produces. The same pattern serves the Acc, Gyro
        // and Magn config writers below.
        await mdsDevice.PutAsync("/Meas/ECG/Config", ecgConfig.ToJson());
    }

    public static async Task SetAccConfigAsync(
        this IMdsDevice mdsDevice,
        AccConfig accConfig
    )
    {
        await mdsDevice.PutAsync("/Meas/Acc/Config", accConfig.ToJson());
    }

    public static async Task SetGyroConfigAsync(
        this IMdsDevice mdsDevice,
        GyroConfig gyroConfig
    )
    {
        await mdsDevice.PutAsync("/Meas/Gyro/Config", gyroConfig.ToJson());
    }

    public static async Task SetMagnConfigAsync(
        this IMdsDevice mdsDevice,
        MagnConfig magnConfig
    )
    {
        await mdsDevice.PutAsync("/Meas/Magn/Config", magnConfig.ToJson());
    }

    public static async Task SetDataLoggerConfigAsync(
        this IMdsDevice mdsDevice,
        DataLoggerConfig dataLoggerConfig
    )
    {
        // The module check runs before the PUT, so an unavailable DataLogger raises
        // ModuleNotEnabledException and the config is never sent.
        await mdsDevice.ValidateModuleAsync("DataLogger");
        
        await mdsDevice.PutAsync("/Mem/DataLogger/Config", dataLoggerConfig.ToJson());
    }

    public static async Task SetDataLoggerStateAsync(
        this IMdsDevice mdsDevice,
        DataLoggerState dataLoggerState
    )
    {
        await mdsDevice.ValidateModuleAsync("DataLogger");

        // The enum is sent as its underlying integer. An anonymous object yields a one-property
        // body such as {"State":3} for a member whose value is 3.
        await mdsDevice.PutAsync(
            "/Mem/DataLogger/State",
            JsonConvert.SerializeObject(new
            {
                State = (int)dataLoggerState,
            })
        );
    }

    public static async Task SetSystemModeAsync(
        this IMdsDevice mdsDevice,
        SystemMode newState
    )
    {
        // Sends {"CurrentMode":n}, where n is the enum's underlying integer. Unlike the DataLogger
        // writers, there is no module check.
        await mdsDevice.PutAsync("/System/Mode"
            , JsonConvert.SerializeObject(new
            {
                CurrentMode = (int)newState
            }));
    }

    public static async Task Send1WireCommandAsync(
        this IMdsDevice mdsDevice,
        OWCommand owCommand,
        int connHandle
    )
    {
        // connHandle picks the peer in the path. The command itself goes as the body from
        // OWCommand.ToJson.
        await mdsDevice.PutAsync($"/Comm/1Wire/Peers/{connHandle}", owCommand.ToJson());
    }

    public static async Task SetEepromDataAsync(
        this IMdsDevice mdsDevice,
        EepromData eepromData,
        int eepromIndex,
        int addr
    )
    {
        // The body is built by string interpolation, so eepromData.ToJson() must yield a valid
        // JSON value on its own. Address 16 gives {"Addr":16,"Data":<that JSON>}.
        await mdsDevice.PutAsync($"/Component/Eeprom/{eepromIndex}", $"{{\"Addr\":{addr},\"Data\":{eepromData.ToJson()}}}");
    }

    public static async Task SetLedStateAsync(
        this IMdsDevice mdsDevice,
        int index,
        LedState ledState
    )
    {
        await mdsDevice.PutAsync($"/Component/Leds/{index}", ledState.ToJson());
    }

    public static async Task SetSensorFusionConfigAsync(
        this IMdsDevice mdsDevice,
        SensorFusionConfig sensorFusionConfig
    )
    {
        // Serializes the whole config with JsonConvert defaults instead of a ToJson method, unlike
        // the other config writers.
        await mdsDevice.PutAsync("/Calravel/SensorFusion/Config", JsonConvert.SerializeObject(sensorFusionConfig));
    }

    public static async Task SetDfuMode(
        this IMdsDevice mdsDevice
        )
    {
        // Any exception from the mode switch is caught and discarded, so the returned task
        // completes normally whether or not the device took the request.
        try
        {
            await mdsDevice.SetSystemModeAsync(SystemMode.FwUpdateMode);
        }
        catch (Exception)
        {
        }
    }

    #endregion

    #region Subscribe

    /// <summary>
    /// Subscribers in this region hand resubscribe through unchanged and return the device's
    /// subscription handle. Ending delivery goes through that handle.
    /// </summary>
    public static async Task<IMdsSubscription> SubscribeTimeAsync(
        this IMdsDevice mdsDevice,
        Action<long?> notificationCallback,
        bool resubscribe = true
    )
    {
        return await mdsDevice.SubscribeAsync(
            "/Time"
            , json =>
            {
                // Only the Body property of the notification is read. For example, {"Body":12345}
                // calls back with 12345. A missing or null Body calls nothing, and a payload that
                // is not a JSON object makes JObject.Parse throw inside the handler.
                var data = JObject.Parse(json)["Body"]?.ToObject<long?>();

                if (data.HasValue)
                {
                    notificationCallback(data);
                }
            }
            , resubscribe: resubscribe
        );
    }

    public static async Task<IMdsSubscription> SubscribeECGAsync(
        this IMdsDevice mdsDevice,
        ECGSampleRate ecgSampleRate,
        Action<ECGData> notificationCallback,
        bool resubscribe = true
    )
    {
        // The sample rate's underlying integer becomes the last path segment. A member with value
        // 104 subscribes to /Meas/ECG/104.
        return await mdsDevice.SubscribeAsync(
            $"/Meas/ECG/{(int)ecgSampleRate}"
            , json =>
            {
                // The whole notification is deserialized as ECGData. A null result is dropped, and
                // malformed JSON throws inside the handler instead of reaching the callback.
                var data = JsonConvert.DeserializeObject<ECGData>(json);

                if (data != null)
                {
                    notificationCallback(data);
                }
            }
            , resubscribe: resubscribe
        );
    }

    public static async Task<IMdsSubscription> SubscribeAccAsync(
        this IMdsDevice mdsDevice,
        AccSampleRate accSampleRate,
        Action<AccData> notificationCallback,
        bool resubscribe = true
    )
    {
        return await mdsDevice.SubscribeAsync(
            $"/Meas/Acc/{(int)accSampleRate}"
            , json =>
            {
                var data = JsonConvert.DeserializeObject<AccData>(json);

                if (data != null)
                {
                    notificationCallback(data);
                }
            }
            , resubscribe: resubscribe
        );
    }

    public static async Task<IMdsSubscription> SubscribeGyroAsync(
        this IMdsDevice mdsDevice,
        GyroSampleRate gyroSampleRate,
        Action<GyroData> notificationCallback,
        bool resubscribe = true
    )
    {
        return await mdsDevice.SubscribeAsync(
            $"/Meas/Gyro/{(int)gyroSampleRate}"
            , json =>
            {
                var data = JsonConvert.DeserializeObject<GyroData>(json);

                if (data != null)
                {
                    notificationCallback(data);
                }
            }
            , resubscribe: resubscribe
        );
    }

    public static async Task<IMdsSubscription> SubscribeHRAsync(
        this IMdsDevice mdsDevice,
        Action<HRData> notificationCallback,
        bool resubscribe = true
    )
    {
        return await mdsDevice.SubscribeAsync(
            "/Meas/HR"
            , json =>
            {
                var data = JsonConvert.DeserializeObject<HRData>(json);

                if (data != null)
                {
                    notificationCallback(data);
                }
            }
            , resubscribe: resubscribe
        );
    }

    public static async Task<IMdsSubscription> SubscribeIMU9Async(
        this IMdsDevice mdsDevice,
        IMUSampleRate imuSampleRate,
        Action<IMU9Data> notificationCallback,
        bool resubscribe = true
    )
    {
        // IMU9, IMU6 and IMU6m share IMUSampleRate but use different path names and different data
        // types.
        return await mdsDevice.SubscribeAsync(
            $"/Meas/IMU9/{(int)imuSampleRate}"
            , json =>
            {
                var data = JsonConvert.DeserializeObject<IMU9Data>(json);

                if (data != null)
                {
                    notificationCallback(data);
                }
            }
            , resubscribe: resubscribe
        );
    }

    public static async Task<IMdsSubscription> SubscribeIMU6Async(
        this IMdsDevice mdsDevice,
        IMUSampleRate imuSampleRate,
        Action<IMU6Data> notificationCallback,
        bool resubscribe = true
    )
    {
        return await mdsDevice.SubscribeAsync(
            $"/Meas/IMU6/{(int)imuSampleRate}"
            , json =>
            {
                var data = JsonConvert.DeserializeObject<IMU6Data>(json);

                if (data != null)
                {
                    notificationCallback(data);
                }
            }
            , resubscribe: resubscribe
        );
    }

    public static async Task<IMdsSubscription> SubscribeIMU6MAsync(
        this IMdsDevice mdsDevice,
        IMUSampleRate imuSampleRate,
        Action<IMU6MData> notificationCallback,
        bool resubscribe = true
    )
    {
        // The segment is spelled IMU6m, with a lowercase m, unlike the IMU9 and IMU6 paths.
        return await mdsDevice.SubscribeAsync(
            $"/Meas/IMU6m/{(int)imuSampleRate}"
            , json =>
            {
                var data = JsonConvert.DeserializeObject<IMU6MData>(json);

                if (data != null)
                {
                    notificationCallback(data);
                }
            }
            , resubscribe: resubscribe
        );
    }

    public static async Task<IMdsSubscription> SubscribeMagnAsync(
        this IMdsDevice mdsDevice,
        MagnSampleRate magnSampleRate,
        Action<MagnData> notificationCallback,
        bool resubscribe = true
    )
    {
        return await mdsDevice.SubscribeAsync(
            $"/Meas/Magn/{(int)magnSampleRate}"
            , json =>
            {
                var data = JsonConvert.DeserializeObject<MagnData>(json);

                if (data != null)
                {
                    notificationCallback(data);
                }
            }
            , resubscribe: resubscribe
        );
    }

    public static async Task<IMdsSubscription> SubscribeTemperatureValueAsync(
        this IMdsDevice mdsDevice,
        Action<TemperatureData> notificationCallback,
        bool resubscribe = true
    )
    {
        return await mdsDevice.SubscribeAsync(
            "/Meas/Temp"
            , json =>
            {
                var data = JsonConvert.DeserializeObject<TemperatureData>(json);

                if (data != null)
                {
                    notificationCallback(data);
                }
            }
            , resubscribe: resubscribe
        );
    }

    public static async Task<IMdsSubscription> SubscribeGearIDAsync(
        this IMdsDevice mdsDevice,
        Action<long?> notificationCallback,
        bool resubscribe = true
    )
    {
        return await mdsDevice.SubscribeAsync(
            "/Misc/Gear/Id"
            , json =>
            {
                var data = JObject.Parse(json)["Body"]?.ToObject<long?>();

                if (data.HasValue)
                {
                    notificationCallback(data);
                }
            }
            , resubscribe: resubscribe
        );
    }

    public static async Task<IMdsSubscription> SubscribeLogbookIsFullAsync(
        this IMdsDevice mdsDevice,
        Action<bool?> notificationCallback,
        bool resubscribe = true
    )
    {
        // This is the only subscriber that checks a module first. When Logbook is unavailable it
        // throws before any subscription is made.
        await mdsDevice.ValidateModuleAsync("Logbook");

        return await mdsDevice.SubscribeAsync(
            "/Mem/Logbook/IsFull"
            , json =>
            {
                // Body is read as a nullable bool, so only true or false reach the callback.
                var data = JObject.Parse(json)["Body"]?.ToObject<bool?>();

                if (data.HasValue)
                {
                    notificationCallback(data);
                }
            }
            , resubscribe: resubscribe
        );
    }

    public static async Task<IMdsSubscription> SubscribeEnergyLevelAsync(
        this IMdsDevice mdsDevice,
        Action<int?> notificationCallback,
        bool resubscribe = true
    )
    {
        return await mdsDevice.SubscribeAsync(
            "/System/Energy/Level"
            , json =>
            {
                // Body is read as a nullable int. A value that cannot be converted to int makes
                // ToObject throw inside the handler.
                var data = JObject.Parse(json)["Body"]?.ToObject<int?>();

                if (data.HasValue)
                {
                    notificationCallback(data);
                }
            }
            , resubscribe: resubscribe
        );
    }

    public static async Task<IMdsSubscription> SubscribeHeartRateAsync(
        this IMdsDevice mdsDevice,
        Action<HeartRateData> notificationCallback,
        bool resubscribe = true
    )
    {
        // The Calravel paths below deliver whole deserialized objects, not a single Body value,
        // and none of them checks a module.
        return await mdsDevice.SubscribeAsync(
            "/Calravel/HeartRate"
            , json =>
            {
                var data = JsonConvert.DeserializeObject<HeartRateData>(json);

                if (data != null)
                {
                    notificationCallback(data);
                }
            }
            , resubscribe: resubscribe
        );
    }

    public static async Task<IMdsSubscription> SubscribeMotionIntensityAsync(
        this IMdsDevice mdsDevice,
        Action<MotionIntensityData> notificationCallback,
        bool resubscribe = true
    )
    {
        return await mdsDevice.SubscribeAsync(
            "/Calravel/MotionIntensity"
            , json =>
            {
                var data = JsonConvert.DeserializeObject<MotionIntensityData>(json);

                if (data != null)
                {
                    notificationCallback(data);
                }
            }
            , resubscribe: resubscribe
        );
    }

    public static async Task<IMdsSubscription> SubscribePedometerAsync(
        this IMdsDevice mdsDevice,
        Action<StepsData> notificationCallback,
        bool resubscribe = true
    )
    {
        return await mdsDevice.SubscribeAsync(
            "/Calravel/Pedometer"
            , json =>
            {
                var data = JsonConvert.DeserializeObject<StepsData>(json);

                if (data != null)
                {
                    notificationCallback(data);
                }
            }
            , resubscribe: resubscribe
        );
    }

    public static async Task<IMdsSubscription> SubscribeBedPositionAsync(
        this IMdsDevice mdsDevice,
        Action<BedPositionData> notificationCallback,
        bool resubscribe = true
    )
    {
        return await mdsDevice.SubscribeAsync(
            "/Calravel/BedPosition"
            , json =>
            {
                var data = JsonConvert.DeserializeObject<BedPositionData>(json);

                if (data != null)
                {
                    notificationCallback(data);
                }
            }
            , resubscribe: resubscribe
        );
    }
    #endregion
}
