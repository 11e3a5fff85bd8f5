/*
 * Checks the IMovesenseService registered by UseCalravelMovesense: Bluetooth status and
 * permissions, BLE scanning, and firmware validation and update from a local zip or a firmware
 * server. The constructor sets Phone to Android 14, with Bluetooth on and online, and grants only
 * the Android 12 permissions on request. It puts two sensors and another BLE device in range,
 * starts a FirmwareServer over a temporary folder and points FirmwareService at it through
 * configuration before building the app. Zip writes packages into that folder, which both the
 * local-zip tests and the server read. Dispose clears the phone lists, stops the server and
 * deletes the folder.
 */
using System.IO.Compression;
using Android;
using Android.App;
using Calravel.Dfu.Models;
using Calravel.FirmwareDistribution.Abstractions;
using Calravel.FirmwareDistribution.Services;
using Calravel.Mds.Abstractions;
using Calravel.Movesense.Abstractions;
using Calravel.Movesense.Collections;
using Calravel.Movesense.Extensions;
using Calravel.Stubs.FirmwareServer;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Hosting;
using Movesense.Stubs;

namespace Calravel.Movesense.Tests;

public sealed class MovesenseServiceTests : IDisposable
{
    private const string ClientId = "app", ClientSecret = "secret";
    /// <summary>
    /// Android12 holds the scan and connect permissions and Location holds coarse and fine
    /// location. The version theory grants one set or the other.
    /// </summary>
    private static readonly string[] Android12 = [Manifest.Permission.BluetoothScan, Manifest.Permission.BluetoothConnect];
    private static readonly string[] Location = [Manifest.Permission.AccessCoarseLocation, Manifest.Permission.AccessFineLocation];
    private readonly MovesenseSensor _first = new("200830000011", "0C:8C:DC:00:00:11", "Calravel", "1.0.0");
    private readonly MovesenseSensor _second = new("200830000012", "0C:8C:DC:00:00:12", "Calravel", "1.0.0");
    private readonly OtherDevice _other = new();
    /// <summary>
    /// Each test instance gets its own temporary folder, which Dispose deletes.
    /// </summary>
    private readonly string _folder = Directory.CreateTempSubdirectory("firmware-").FullName;
    private readonly FirmwareServer _server;
    private readonly MauiApp _app;
    private readonly IMovesenseService _service;

    public MovesenseServiceTests()
    {
        Phone.AndroidVersion = 14;
        Phone.BluetoothOn = true;
        Phone.Online = true;
        // Nothing starts out granted. Only the permissions in GrantedOnRequest are given when the
        // service asks.
        Phone.Granted.Clear();
        Phone.GrantedOnRequest.Clear();
        Phone.GrantedOnRequest.UnionWith(Android12);
        Phone.InRange.AddRange([_first, _second, _other]);
        var activity = new Activity();
        activity.Launch();
        Platform.Init(activity, null);

        _server = new FirmwareServer(_folder, ClientId, ClientSecret).Start();
        var builder = MauiApp.CreateBuilder();
        // The server address must be in configuration before Build, because FirmwareService is
        // created from it.
        builder.Configuration[FirmwareService.AddressKey] = _server.Address.ToString();
        _app = builder.UseCalravelMovesense().Build();
        _service = _app.Services.GetRequiredService<IMovesenseService>();
    }

    public void Dispose()
    {
        Phone.InRange.Clear();
        Phone.Activities.Clear();
        _server.Dispose();
        Directory.Delete(_folder, true);
    }

    /// <summary>
    /// A BLE device that advertises a service UUID and has its own name. The scan test expects the
    /// unfiltered scan to leave it out and the service-UUID scan to find only it.
    /// </summary>
    private sealed class OtherDevice : BlePeripheral
    {
        public static readonly Guid Service = Guid.Parse("0000180D-0000-1000-8000-00805F9B34FB");
        public override string Name => "Heart rate belt";
        public override string Address => "AA:BB:CC:00:00:01";
        public override Guid[] ServiceUuids => [Service];
    }

    private static Guid IdOf(BlePeripheral peripheral) => Guid.Parse("00000000-0000-0000-0000-" + peripheral.Address.Replace(":", ""));

    [Fact]
    public void UseCalravelMovesense_RegistersOneInstanceOfEachService()
    {
        // Assert.Same proves each service resolves to the same instance that IMovesenseService
        // exposes.
        Assert.Same(_service, _app.Services.GetRequiredService<IMovesenseService>());
        Assert.Same(_service.MdsService, _app.Services.GetRequiredService<IMdsService>());
        Assert.Same(_service.FirmwareService, _app.Services.GetRequiredService<IFirmwareService>());
    }

    [Fact]
    public async Task CheckBluetoothStatus_FollowsTheAdapterState()
    {
        Assert.Equal(BluetoothStatus.BluetoothAvailable, await _service.CheckBluetoothStatusAsync());

        Phone.BluetoothOn = false;
        Assert.Equal(BluetoothStatus.BluetoothNotAvailable, await _service.CheckBluetoothStatusAsync());

        // Off when the service is made: the state is read then.
        var offAtStart = MauiApp.CreateBuilder().UseCalravelMovesense().Build().Services.GetRequiredService<IMovesenseService>();
        Assert.Equal(BluetoothStatus.BluetoothNotAvailable, await offAtStart.CheckBluetoothStatusAsync());
    }

    [Theory]
    [InlineData(14, true)]
    [InlineData(11, false)]
    public async Task CheckBluetoothStatus_AsksForThePermissionsOfTheAndroidVersion(int version, bool android12)
    {
        Phone.AndroidVersion = version;
        Phone.GrantedOnRequest.Clear();
        Phone.GrantedOnRequest.UnionWith(android12 ? Location : Android12);
        Assert.Equal(BluetoothStatus.PermissionNotGranted, await _service.CheckBluetoothStatusAsync());

        Phone.GrantedOnRequest.UnionWith(android12 ? Android12 : Location);
        Assert.Equal(BluetoothStatus.BluetoothAvailable, await _service.CheckBluetoothStatusAsync());
    }

    /// <summary>
    /// The handler is attached only for this scan, so events from other scans are not collected.
    /// The list is locked because events can arrive on other threads.
    /// </summary>
    private async Task<(ScanResult Result, List<string> Names)> ScanAsync(Func<Task<ScanResult>> scan)
    {
        var names = new List<string>();
        void OnAdvertised(object? sender, Plugin.BLE.Abstractions.Contracts.IDevice device)
        {
            lock (names)
            {
                names.Add(device.Name);
            }
        }

        _service.DeviceAdvertised += OnAdvertised;
        var result = await scan();
        _service.DeviceAdvertised -= OnAdvertised;
        return (result, names);
    }

    [Fact]
    public async Task StartScanning_ReportsTheDevicesEachFormLooksFor()
    {
        var all = await ScanAsync(() => _service.StartScanningAsync(300));
        Assert.Equal(ScanResult.Successfull, all.Result);
        // The names are sorted before comparing, so discovery order does not matter. Only the two
        // sensors appear in the unfiltered scan.
        Assert.Equal(new[] { _first.Name, _second.Name }, all.Names.Order());

        // A scan filtered by name finds only the second sensor. A scan filtered by service UUID
        // finds only the other device.
        Assert.Equal([_second.Name], (await ScanAsync(() => _service.StartScanningAsync([_second.Name], 300))).Names);
        Assert.Equal([_other.Name], (await ScanAsync(() => _service.StartScanningAsync([OtherDevice.Service], 300))).Names);
    }

    [Fact]
    public async Task StopScanning_EndsAScanEarly()
    {
        // Started with no argument. StopScanningAsync must end the scan and leave the result
        // Successfull within 5 s.
        var scan = _service.StartScanningAsync();
        await Task.Delay(200);
        await _service.StopScanningAsync();
        Assert.Equal(ScanResult.Successfull, await scan.WaitAsync(TimeSpan.FromSeconds(5)));
    }

    [Fact]
    public async Task StartScanning_WithoutPermissionOrBluetooth_DoesNotScan()
    {
        // With nothing granted on request, the scan must report PermissionNotGranted and find no
        // device. With permissions granted but Bluetooth off, it must report
        // BluetoothNotAvailable.
        Phone.GrantedOnRequest.Clear();
        var refused = await ScanAsync(() => _service.StartScanningAsync(300));
        Assert.Equal((ScanResult.PermissionNotGranted, 0), (refused.Result, refused.Names.Count));

        Phone.GrantedOnRequest.UnionWith(Android12);
        Phone.BluetoothOn = false;
        var off = await ScanAsync(() => _service.StartScanningAsync(300));
        Assert.Equal((ScanResult.BluetoothNotAvailable, 0), (off.Result, off.Names.Count));
    }

    /// <summary>
    /// For example, Zip("Calravel", "1.1.0") writes Calravel_1.1.0_General.zip. With dfu set, it
    /// holds a manifest naming app.bin and app.dat, and app.bin carries the name and version as
    /// JSON. Without dfu, it holds only a readme.
    /// </summary>
    private string Zip(string name, string version, bool dfu = true)
    {
        var path = Path.Combine(_folder, $"{name}_{version}_General.zip");
        using var zip = ZipFile.Open(path, ZipArchiveMode.Create);
        foreach (var (entry, text) in dfu
            ? new[] { ("manifest.json", """{"manifest":{"application":{"bin_file":"app.bin","dat_file":"app.dat"}}}"""), ("app.dat", "init"), ("app.bin", $$"""{"Name":"{{name}}","Version":"{{version}}"}""") }
            : [("readme.txt", "not a firmware")])
        {
            using var writer = new StreamWriter(zip.CreateEntry(entry).Open());
            writer.Write(text);
        }

        return path;
    }

    /// <summary>
    /// Connects the first sensor and collects each progress value and error. The run fails after 60
    /// s.
    /// </summary>
    private async Task<(FirmwareValidationResult Result, List<int> Progress, List<DfuError> Errors)> ValidateAsync(Func<IMdsDevice, Action<int>, Action<DfuError>, Task<FirmwareValidationResult>> validate)
    {
        var device = await _service.MdsService.ConnectAsync(IdOf(_first));
        var (progress, errors) = (new List<int>(), new List<DfuError>());
        var result = await validate(device, progress.Add, errors.Add).WaitAsync(TimeSpan.FromSeconds(60));
        return (result, progress, errors);
    }

    [Fact]
    public async Task ValidateFirmware_WithALocalZip_UpdatesAnOlderApplication()
    {
        var zip = Zip("Calravel", "1.1.0");

        var (result, progress, errors) = await ValidateAsync((d, p, e) => _service.ValidateFirmwareAsync(d, "Calravel", new Version(1, 1, 0), zip, p, e));

        Assert.Equal(FirmwareValidationResult.Success, result);
        Assert.Empty(errors);
        Assert.Equal(100, progress[^1]);
        // Progress must end at 100 and never go down.
        Assert.Equal(progress.Order(), progress);
        // Reconnecting and reading /Info/App shows the version that was installed.
        Assert.Contains("\"1.1.0\"", await (await _service.MdsService.ConnectAsync(IdOf(_first))).GetAsync("/Info/App"));
    }

    [Theory]
    [InlineData("Calravel", "1.0.0", FirmwareValidationResult.LatestVersionInstalled)]
    [InlineData("calravel", "0.9.0", FirmwareValidationResult.LatestVersionInstalled)]
    [InlineData("Calravel", "1.1.0", FirmwareValidationResult.Failure)]
    public async Task ValidateFirmware_WithALocalZip_LeavesTheSensorAloneUnlessItCanUpdate(string name, string version, FirmwareValidationResult expected)
    {
        // The zip is never there: an update would fail before the sensor leaves its application.
        var (result, _, _) = await ValidateAsync((d, p, e) => _service.ValidateFirmwareAsync(d, name, new Version(version), Path.Combine(_folder, "missing.zip"), p, e));

        Assert.Equal(expected, result);
        Assert.True(_first.AppRunning);
    }

    [Fact]
    public async Task ValidateFirmware_WhenTheUpdateFails_CallsTheErrorCallback()
    {
        var zip = Zip("Calravel", "1.1.0", dfu: false);
        var device = await _service.MdsService.ConnectAsync(IdOf(_first));
        // An empty zip path must be rejected with an ArgumentException or one of its subtypes.
        await Assert.ThrowsAnyAsync<ArgumentException>(() => _service.ValidateFirmwareAsync(device, "Calravel", new Version(1, 1, 0), "", _ => { }, _ => { }));

        // A zip with no DFU content ends in Failure and exactly one call to the error callback.
        var (result, _, errors) = await ValidateAsync((d, p, e) => _service.ValidateFirmwareAsync(d, "Calravel", new Version(1, 1, 0), zip, p, e));

        Assert.Equal(FirmwareValidationResult.Failure, result);
        Assert.Single(errors);
    }

    [Fact]
    public async Task ValidateFirmware_WhenTheSensorIsNotReconnected_FailsInsteadOfWaitingForever()
    {
        var zip = Zip("Calravel", "1.1.0");

        // Every progress report first disconnects the device, so the sensor is never reconnected.
        // The run must still end in Failure within the 60 s limit, with no error callback.
        var (result, _, errors) = await ValidateAsync((d, p, e) => _service.ValidateFirmwareAsync(d, "Calravel", new Version(1, 1, 0), zip, percent => { _service.MdsService.DisconnectAsync(d); p(percent); }, e));

        Assert.Equal(FirmwareValidationResult.Failure, result);
        Assert.Empty(errors);
    }

    [Fact]
    public async Task ValidateFirmware_FromTheServer_DownloadsAndInstallsTheLatestRelease()
    {
        // Puts 1.2.0 in the server folder as the latest release.
        Zip("Calravel", "1.2.0");

        Phone.Online = false;
        var offline = await ValidateAsync((d, p, e) => _service.ValidateFirmwareAsync(d, "Calravel", ClientId, ClientSecret, p, e, _server.TokenEndpoint));
        Assert.Equal(FirmwareValidationResult.NetworkNotAvailable, offline.Result);
        // Offline, the run must stop with NetworkNotAvailable before the server has served
        // anything.
        Assert.Empty(_server.Served);

        Phone.Online = true;
        var online = await ValidateAsync((d, p, e) => _service.ValidateFirmwareAsync(d, "Calravel", ClientId, ClientSecret, p, e, _server.TokenEndpoint));
        Assert.Equal(FirmwareValidationResult.Success, online.Result);
        Assert.Equal(100, online.Progress[^1]);

        // Version 1.2.0 is now installed, so a third run finds nothing newer.
        var again = await ValidateAsync((d, p, e) => _service.ValidateFirmwareAsync(d, "Calravel", ClientId, ClientSecret, p, e, _server.TokenEndpoint));
        Assert.Equal(FirmwareValidationResult.LatestVersionInstalled, again.Result);
    }
}
