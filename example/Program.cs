// The app's part, on the phone stand-in: one sensor in range, the firmware server on loopback with
// a newer firmware; then what an app does with the library, printing each result as it comes back.
using System.IO.Compression;
using Android;
using Android.App;
using Calravel.FirmwareDistribution.Services;
using Calravel.Movesense.Abstractions;
using Calravel.Movesense.Collections;
using Calravel.Movesense.Extensions;
using Calravel.Movesense.Models;
using Calravel.Stubs.FirmwareServer;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Hosting;
using Movesense.Stubs;

// The phone: an activity, the user grants Bluetooth when asked, a sensor in range.
var activity = new Activity();
// Launch adds the activity to Phone.Activities, and Platform.Init stores it, so
// Platform.CurrentActivity returns it for as long as it is not finishing.
activity.Launch();
Platform.Init(activity, null);
// A permission request grants only the permissions listed in GrantedOnRequest by adding them to
// Phone.Granted; without these two entries, a request for them would leave them denied.
Phone.GrantedOnRequest.UnionWith([Manifest.Permission.BluetoothScan, Manifest.Permission.BluetoothConnect]);
var sensor = new MovesenseSensor("233830000816", "0C:8C:DC:3F:12:A4", "Calravel", "1.0.0");
Phone.InRange.Add(sensor);

// The distribution server with one newer firmware.
var folder = Directory.CreateTempSubdirectory("firmware-").FullName;
// The archive is disposed at the end of this block, which writes the zip's central directory, so
// the file is complete before the server is started on the folder.
using (var zip = ZipFile.Open(Path.Combine(folder, "Calravel_1.1.0_General.zip"), ZipArchiveMode.Create))
{
    foreach (var (entry, text) in new[] { ("manifest.json", """{"manifest":{"application":{"bin_file":"app.bin","dat_file":"app.dat"}}}"""), ("app.dat", "init"), ("app.bin", """{"Name":"Calravel","Version":"1.1.0"}""") })
    {
        // Each entry's writer is disposed at the end of its loop pass, which flushes and closes
        // that entry before the next CreateEntry; in Create mode the archive allows only one open
        // entry at a time.
        using var writer = new StreamWriter(zip.CreateEntry(entry).Open());
        writer.Write(text);
    }
}

// The client id and secret given here are the same ones passed to ValidateFirmwareAsync below.
using var server = new FirmwareServer(folder, "example-app", "example-secret").Start();

var builder = MauiApp.CreateBuilder();
// The address is set in configuration before Build, so the services built from that configuration
// see the loopback server.
builder.Configuration[FirmwareService.AddressKey] = server.Address.ToString();
var movesense = builder.UseCalravelMovesense().Build().Services.GetRequiredService<IMovesenseService>();

Console.WriteLine($"Bluetooth: {await movesense.CheckBluetoothStatusAsync()}");

Plugin.BLE.Abstractions.Contracts.IDevice? found = null;
movesense.DeviceAdvertised += (_, device) =>
{
    Console.WriteLine($"Found {device.Name} ({device.Id})");
    // The ??= keeps the first device reported; any later device is only printed.
    found ??= device;
};
// The call returns after the 1000 ms scan ends, so found holds a device only if one advertised in
// that time; if none did, found!.Id below throws a NullReferenceException.
Console.WriteLine($"Scan: {await movesense.StartScanningAsync(1000)}");

var mds = await movesense.MdsService.ConnectAsync(found!.Id);
Console.WriteLine($"Connected: serial {mds.Serial}, MAC {mds.MacAddr}");

var app = await mds.GetAppInfoAsync();
Console.WriteLine($"App: {app!.Name} {app.Version} by {app.Company}");

await mds.SetLedStateAsync(0, new LedState(true, LedColor.Green));
var led = await mds.GetLedStateAsync(0);
Console.WriteLine($"LED 0: on {led!.IsOn}, {led.LedColor}");

var samples = 0;
// Interlocked.Add keeps the count correct if notifications arrive on another thread; each
// notification adds its ArrayAcc length and a null array adds 0, so the total counts samples, not
// notifications.
var subscription = await mds.SubscribeAccAsync(AccSampleRate.SampleRate52, data => Interlocked.Add(ref samples, data.ArrayAcc?.Length ?? 0));
await Task.Delay(1000);
// Unsubscribing before the count is printed stops any further callback from adding to it.
subscription.Unsubscribe();
Console.WriteLine($"Acc: {samples} samples in a second");

// The local server's token endpoint replaces the default one, so the token request goes to
// loopback.
var result = await movesense.ValidateFirmwareAsync(mds, "Calravel", "example-app", "example-secret",
    percent => Console.WriteLine($"Firmware update: {percent}%"),
    error => Console.WriteLine($"Firmware update error: {error.Message}"),
    server.TokenEndpoint.ToString());
// App info is read again after validation to show the version the sensor runs now.
Console.WriteLine($"Firmware: {result}, now {(await mds.GetAppInfoAsync())!.Version}");

await movesense.MdsService.DisconnectAsync(mds);
Console.WriteLine("Disconnected");
Directory.Delete(folder, true);
