/*
 * Checks FirmwareService against a local FirmwareServer that serves the zips written into a temp
 * folder and accepts only the test's client id and secret. The service is resolved from a MauiApp
 * built with one in-memory configuration entry that holds the server's address. Each test adds
 * zips and asks for the latest firmware of a release status. It then compares the downloaded file,
 * or checks that a refused request throws with its HTTP status and that nothing was served.
 */
using System.IO.Compression;
using System.Net;
using Calravel.FirmwareDistribution.Abstractions;
using Calravel.FirmwareDistribution.Collections;
using Calravel.FirmwareDistribution.Services;
using Calravel.Stubs.FirmwareServer;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Hosting;

namespace Calravel.FirmwareDistribution.Tests;

public sealed class FirmwareServiceTests : IDisposable
{
    private const string ClientId = "movesense-app";
    private const string ClientSecret = "app-secret";
    private readonly string _folder = Directory.CreateTempSubdirectory("firmware-").FullName;
    private readonly FirmwareServer _server;
    private readonly IFirmwareService _service;

    public FirmwareServiceTests()
    {
        _server = new FirmwareServer(_folder, ClientId, ClientSecret).Start();

        // Resolved the way the app does: a MauiApp whose configuration points at the stand-in.
        var builder = MauiApp.CreateBuilder();
        builder.Configuration.AddInMemoryCollection(new Dictionary<string, string?> { [FirmwareService.AddressKey] = _server.Address.ToString() });
        builder.Services.AddSingleton<IFirmwareService, FirmwareService>();
        // The app is built anew for each test, so each test's singleton is bound to that test's
        // own server.
        _service = builder.Build().Services.GetRequiredService<IFirmwareService>();
    }

    public void Dispose()
    {
        // The server is stopped before the folder it serves from is deleted.
        _server.Dispose();
        Directory.Delete(_folder, true);
    }

    [Fact]
    public async Task GetLatestFirmware_DownloadsTheNewestReleaseOfTheStatus()
    {
        // Version 1.2.0 must win over 1.0.0 within General, and the newer 2.0.0 Beta must be
        // passed over for General but returned for Beta.
        AddZip("Movesense", "1.0.0", "General");
        var newest = AddZip("Movesense", "1.2.0", "General");
        AddZip("Movesense", "2.0.0", "Beta");

        var firmware = await _service.GetLatestFirmwareAsync("Movesense", ClientId, ClientSecret, _server.TokenEndpoint, ReleaseStatus.General);

        Assert.Equal(("Movesense", new Version(1, 2, 0)), (firmware.Name, firmware.AppVersion));
        // The download must match the zip on disk byte for byte. Each downloaded file is deleted
        // here, because Dispose removes only the server's folder.
        Assert.Equal(newest, File.ReadAllBytes(firmware.Path));
        File.Delete(firmware.Path);

        var beta = await _service.GetLatestFirmwareAsync("Movesense", ClientId, ClientSecret, _server.TokenEndpoint, ReleaseStatus.Beta);
        Assert.Equal(new Version(2, 0, 0), beta.AppVersion);
        File.Delete(beta.Path);
    }

    [Theory]
    [InlineData("Movesense", "wrong-secret", HttpStatusCode.Unauthorized)]
    [InlineData("Unknown", ClientSecret, HttpStatusCode.NotFound)]
    public async Task GetLatestFirmware_FailsAndDownloadsNothing(string name, string secret, HttpStatusCode status)
    {
        AddZip("Movesense", "1.0.0", "General");

        // A wrong secret must fail with 401 and an unknown name with 404; both throw an
        // HttpRequestException carrying that status.
        var error = await Assert.ThrowsAsync<HttpRequestException>(() =>
            _service.GetLatestFirmwareAsync(name, ClientId, secret, _server.TokenEndpoint, ReleaseStatus.General));

        Assert.Equal(status, error.StatusCode);
        // Served must stay empty: a failed token request or lookup must not lead to any download.
        Assert.Empty(_server.Served);
    }

    /// <summary>Writes a Nordic DFU zip whose app.bin boots into the named application.</summary>
    private byte[] AddZip(string name, string version, string status)
    {
        // The release status is kept only in the file name, name_version_status.zip; the contents
        // carry just the name and version.
        var path = Path.Combine(_folder, $"{name}_{version}_{status}.zip");
        // The using block closes the archive before the bytes are read, so the returned bytes are
        // the finished zip, ready to compare with a download.
        using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
        {
            foreach (var (entry, text) in new[]
            {
                ("manifest.json", """{"manifest":{"application":{"bin_file":"app.bin","dat_file":"app.dat"}}}"""),
                ("app.dat", $"init packet {version}"),
                ("app.bin", $$"""{"Name":"{{name}}","Version":"{{version}}"}""")
            })
            {
                using var writer = new StreamWriter(zip.CreateEntry(entry).Open());
                writer.Write(text);
            }
        }

        return File.ReadAllBytes(path);
    }
}
