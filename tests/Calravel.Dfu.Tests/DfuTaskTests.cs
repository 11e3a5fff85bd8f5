/*
 * Runs DfuTask end to end against a MovesenseSensor placed in Phone.InRange. Each test launches an
 * activity and initialises Platform with it, then puts the sensor in range. Dispose clears the
 * shared Phone lists, the posted notifications and the temp folder, so no test sees another's
 * state. The tests put the sensor in bootloader mode where they need it, build a DFU zip and run
 * the task under a five-second limit. They then check the progress and error callbacks, that no
 * progress listener stays registered, and what a tap on the update notification starts.
 */
using System.IO.Compression;
using Android;
using Android.App;
using Android.Content;
using Calravel.Dfu.Android;
using Calravel.Dfu.Models;
using Microsoft.Maui.ApplicationModel;
using Movesense.Stubs;

namespace Calravel.Dfu.Tests;

public sealed class DfuTaskTests : IDisposable
{
    private readonly Activity _activity = new();
    private readonly MovesenseSensor _sensor = new("200830000001", "0C:8C:DC:00:00:01", "Calravel", "1.0.0");
    private readonly string _folder = Directory.CreateTempSubdirectory("dfu").FullName;

    public DfuTaskTests()
    {
        _activity.Launch();
        Platform.Init(_activity, null);
        Phone.InRange.Add(_sensor);
    }

    public void Dispose()
    {
        Phone.InRange.Clear();
        Phone.Activities.Clear();
        Phone.StartedIntents.Clear();
        NotificationManager.CancelAll();
        Directory.Delete(_folder, true);
    }

    /// <summary>
    /// Builds the id the adapter derives from a MAC address: 0C:8C:DC:00:00:01 becomes
    /// 00000000-0000-0000-0000-0c8cdc000001, so DfuTask gets the same id a scan would report.
    /// </summary>
    private static Guid IdOf(string address) => Guid.Parse("00000000-0000-0000-0000-" + address.Replace(":", ""));

    private async Task EnterBootloaderAsync()
    {
        // Polls every 20 ms for at most 100 tries, about two seconds, until InBootloader turns
        // true; the assert fails the test if it never does.
        _sensor.Request("PUT", "/System/Mode", """{"CurrentMode":12}""");
        for (var i = 0; i < 100 && !_sensor.InBootloader; i++) await Task.Delay(20);
        Assert.True(_sensor.InBootloader);
    }

    /// <summary>A Nordic DFU zip whose image boots the named application (padded to send many packets).</summary>
    private string Zip(string name, string version)
    {
        // A fresh Guid per zip lets one test build several packages in the same folder.
        var path = Path.Combine(_folder, $"{Guid.NewGuid():N}.zip");
        using var zip = ZipFile.Open(path, ZipArchiveMode.Create);
        // The 400 spaces of padding in app.bin are what let the first test expect more than ten
        // progress reports.
        foreach (var (entry, text) in new[]
        {
            ("manifest.json", """{"manifest":{"application":{"bin_file":"app.bin","dat_file":"app.dat"}}}"""),
            ("app.dat", "init packet"),
            ("app.bin", $$"""{"Name":"{{name}}","Version":"{{version}}"}""" + new string(' ', 400)),
        })
        {
            // Each writer is disposed at the end of its iteration, which flushes the entry before
            // the next one is created; a ZipArchive in Create mode allows only one open entry at a
            // time.
            using var writer = new StreamWriter(zip.CreateEntry(entry).Open());
            writer.Write(text);
        }

        // The archive itself is disposed only when the method returns, so the file is complete
        // before any caller opens it.
        return path;
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public async Task RunAsync_FlashesTheBootloaderWithProgressAndTheSensorBootsTheNewApplication(bool appInTheBackground)
    {
        await EnterBootloaderAsync();
        var booted = new TaskCompletionSource();
        // The TaskCompletionSource is hooked up before the run, so it catches AppStarted whether
        // it fires before or after RunAsync returns.
        _sensor.AppStarted += _ => booted.TrySetResult();
        var progress = new List<int>();
        var errors = new List<DfuError>();

        // In the background the app's activity is gone by the time the update ends.
        var task = new DfuTask(IdOf(_sensor.Address), Zip("Updated", "2.1.0"), p => { if (appInTheBackground) _activity.Finish(); progress.Add(p); }, errors.Add);
        // When appInTheBackground is true, the progress callback finishes the activity from the
        // first report on, so the rest of the update must complete with no activity. RunAsync must
        // return true within five seconds.
        Assert.True(await task.RunAsync().WaitAsync(TimeSpan.FromSeconds(5)));

        Assert.Empty(errors);
        Assert.True(progress.Count > 10);
        // Ordered and distinct together mean the percentages strictly rise, and the last one must
        // be 100.
        Assert.Equal(progress.Order(), progress);
        Assert.Equal(progress.Distinct(), progress);
        Assert.Equal(100, progress[^1]);
        // The helper broadcasts to every registered listener, so a listener left behind would also
        // get the events of later updates.
        Assert.Empty(DfuServiceListenerHelper.ProgressListeners);
        await booted.Task.WaitAsync(TimeSpan.FromSeconds(5));
        Assert.Contains("\"Name\":\"Updated\",\"Version\":\"2.1.0\"", _sensor.Request("GET", "/Info/App", null));
    }

    [Theory]
    [InlineData("not a zip", DfuBaseService.ErrorFileInvalid)]
    [InlineData("missing file", DfuBaseService.ErrorFileNotFound)]
    [InlineData("sensor running its application", DfuBaseService.ErrorServiceNotFound)]
    [InlineData("nothing at the address", DfuBaseService.ErrorDeviceNotFound)]
    [InlineData("image refused", DfuBaseService.ErrorRemoteInvalidObject)]
    public async Task RunAsync_ReportsTheErrorAndReturnsFalse(string fault, int code)
    {
        var path = Zip("Updated", "2.1.0");
        var address = _sensor.Address;
        switch (fault)
        {
            // Each case breaks one input: a plain-text file under the zip's path, a path that does
            // not exist, an address with no sensor in range, or an image with an empty name and
            // version "x". The application case keeps every input valid but skips the bootloader
            // step.
            case "not a zip": File.WriteAllText(path, "firmware"); await EnterBootloaderAsync(); break;
            case "missing file": path += ".missing"; await EnterBootloaderAsync(); break;
            case "nothing at the address": address = "0C:8C:DC:00:00:99"; break;
            case "image refused": path = Zip("", "x"); await EnterBootloaderAsync(); break;
        }

        var errors = new List<DfuError>();
        var progress = new List<int>();

        // Each fault must give a false result, exactly one error with the expected DfuBaseService
        // code and a non-empty message, and no listener left registered.
        Assert.False(await new DfuTask(IdOf(address), path, progress.Add, errors.Add).RunAsync().WaitAsync(TimeSpan.FromSeconds(5)));

        var error = Assert.Single(errors);
        Assert.Equal(code, error.Error);
        Assert.NotEmpty(error.Message);
        Assert.Empty(DfuServiceListenerHelper.ProgressListeners);
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public async Task TappingTheNotification_StartsDfuTaskInANewTaskOnlyWhenNotificationActivityIsTheTaskRoot(bool appClosed)
    {
        await new DfuTask(IdOf(_sensor.Address), Zip("Updated", "2.1.0"), _ => { }, _ => { }).RunAsync().WaitAsync(TimeSpan.FromSeconds(5));
        // A finished update leaves exactly one notification posted, under
        // DfuBaseService.NotificationId.
        var notification = Assert.Single(NotificationManager.Posted);
        Assert.Equal(DfuBaseService.NotificationId, notification.Id);
        if (appClosed) _activity.Finish();
        // Clearing StartedIntents here leaves only the intents the tap starts to be checked.
        Phone.StartedIntents.Clear();

        notification.Tap();

        // The tap must first start NotificationActivity, and that activity must not remain in
        // Phone.Activities. With the app open, it is the only intent started and the app's
        // activity stays.
        Assert.Equal(typeof(NotificationActivity), Phone.StartedIntents[0].Component!.Type);
        Assert.DoesNotContain(Phone.Activities, a => a is NotificationActivity);
        Assert.Equal(appClosed ? [] : new[] { _activity }, Phone.Activities);
        if (!appClosed)
        {
            Assert.Single(Phone.StartedIntents);
            return;
        }

        // With the app closed, a second intent must start DfuTask as a new task, carrying the
        // sensor's address in its extras.
        var started = Phone.StartedIntents[1];
        Assert.Equal(typeof(DfuTask), started.Component!.Type);
        Assert.True(started.Flags.HasFlag(ActivityFlags.NewTask));
        Assert.Equal(_sensor.Address, started.Extras!.GetString(DfuBaseService.ExtraDeviceAddress));
    }
}
