// Stand-in for the firmware distribution server and its OAuth2 token endpoint (the Keycloak realm
// whose token URL MovesenseService names), which cannot be reached here. It listens on 127.0.0.1
// only, on a free port, and serves the firmware zips of a folder it is given.
//
// Protocol (all answers JSON except the zip):
//   POST /token  form grant_type=client_credentials, client_id, client_secret
//        -> 200 {"access_token": "<random>", "token_type": "Bearer", "expires_in": 3600};
//           unknown client or wrong secret -> 401 {"error": "invalid_client"}; another grant -> 400.
//   Every other request needs "Authorization: Bearer <access_token>", else 401.
//   GET /firmware/{name}/latest?releaseStatus={status} -> 200 {"name", "version", "releaseStatus",
//        "download"} of that name's latest release of the status (General when omitted); no such
//        name or status -> 404.
//   GET /files/{file} -> 200 the zip's bytes (application/zip); "download" is this path, relative
//        to the server's address.
// The folder's zips are named {name}_{version}_{status}.zip (e.g. Movesense_1.2.0_General.zip;
// the name may hold underscores, version is x.y[.z]); other files are ignored. The folder is read
// on every request, names and statuses compare ignoring case.
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Web;

namespace Calravel.Stubs.FirmwareServer;

public sealed class FirmwareServer : IDisposable
{
    private readonly string _folder;
    private readonly string _clientId;
    private readonly string _clientSecret;
    private readonly HashSet<string> _tokens = new();
    private readonly List<string> _served = new();
    private HttpListener? _listener;

    /// <param name="folder">The folder of firmware zips to serve.</param>
    /// <param name="clientId">The one client the token endpoint knows.</param>
    /// <param name="clientSecret">That client's secret.</param>
    public FirmwareServer(string folder, string clientId, string clientSecret)
    {
        _folder = folder;
        _clientId = clientId;
        _clientSecret = clientSecret;
    }

    /// <summary>The server's address, e.g. http://127.0.0.1:41234/ (set by Start).</summary>
    public Uri Address { get; private set; } = null!;

    /// <summary>The OAuth2 token endpoint, Address + "token".</summary>
    public string TokenEndpoint => new Uri(Address, "token").ToString();

    /// <summary>The zip files served so far, by file name.</summary>
    public IReadOnlyList<string> Served { get { lock (_served) return _served.ToArray(); } }

    /// <summary>Starts listening on a free port of 127.0.0.1.</summary>
    public FirmwareServer Start()
    {
        for (var attempt = 1; _listener == null; attempt++)
        {
            // Ask the system for a free port, then listen there; another process may take it in
            // between, so a few attempts are made.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            try
            {
                listener.Start();
                _listener = listener;
                Address = new Uri($"http://127.0.0.1:{port}/");
            }
            catch (HttpListenerException) when (attempt < 5)
            {
            }
        }

        _ = AcceptAsync(_listener);
        return this;
    }

    public void Dispose() => _listener?.Close();

    private async Task AcceptAsync(HttpListener listener)
    {
        while (listener.IsListening)
        {
            HttpListenerContext context;
            try
            {
                context = await listener.GetContextAsync();
            }
            catch (Exception) when (!listener.IsListening)
            {
                return;
            }

            _ = Task.Run(() => HandleAsync(context));
        }
    }

    private async Task HandleAsync(HttpListenerContext context)
    {
        var request = context.Request;
        var response = context.Response;
        try
        {
            var segments = request.Url!.AbsolutePath.Trim('/').Split('/').Select(Uri.UnescapeDataString).ToArray();

            if (request.HttpMethod == "POST" && segments is ["token"])
            {
                await IssueTokenAsync(request, response);
            }
            else if (!IsAuthorized(request))
            {
                await WriteJsonAsync(response, 401, new { error = "invalid_token" });
            }
            else if (request.HttpMethod == "GET" && segments is ["firmware", var name, "latest"])
            {
                var status = request.QueryString["releaseStatus"] ?? "General";
                var release = LatestReleases().FirstOrDefault(r =>
                    string.Equals(r.Name, name, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(r.Status, status, StringComparison.OrdinalIgnoreCase));

                if (release == null)
                    await WriteJsonAsync(response, 404, new { error = $"no {status} release of {name}" });
                else
                    await WriteJsonAsync(response, 200, Describe(release));
            }
            else if (request.HttpMethod == "GET" && segments is ["files", var file]
                     && Releases().FirstOrDefault(r => r.File == file) is { } served)
            {
                lock (_served) _served.Add(served.File);
                response.ContentType = "application/zip";
                var bytes = await File.ReadAllBytesAsync(Path.Combine(_folder, served.File));
                response.ContentLength64 = bytes.Length;
                await response.OutputStream.WriteAsync(bytes);
            }
            else
            {
                await WriteJsonAsync(response, 404, new { error = "not found" });
            }
        }
        catch (Exception e) when (e is not HttpListenerException)
        {
            // Reports the stand-in's own failure unless the answer had already begun.
            try { await WriteJsonAsync(response, 500, new { error = e.Message }); } catch (InvalidOperationException) { }
        }
        finally
        {
            response.Close();
        }
    }

    private async Task IssueTokenAsync(HttpListenerRequest request, HttpListenerResponse response)
    {
        using var reader = new StreamReader(request.InputStream, Encoding.UTF8);
        var form = HttpUtility.ParseQueryString(await reader.ReadToEndAsync());

        if (form["grant_type"] != "client_credentials")
        {
            await WriteJsonAsync(response, 400, new { error = "unsupported_grant_type" });
            return;
        }

        if (form["client_id"] != _clientId || form["client_secret"] != _clientSecret)
        {
            await WriteJsonAsync(response, 401, new { error = "invalid_client" });
            return;
        }

        var token = Convert.ToHexString(RandomNumberGenerator.GetBytes(32));
        lock (_tokens) _tokens.Add(token);

        await WriteJsonAsync(response, 200, new Dictionary<string, object>
        {
            ["access_token"] = token,
            ["token_type"] = "Bearer",
            ["expires_in"] = 3600
        });
    }

    private bool IsAuthorized(HttpListenerRequest request)
    {
        var header = request.Headers["Authorization"];
        if (header == null || !header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase))
            return false;

        lock (_tokens) return _tokens.Contains(header["Bearer ".Length..].Trim());
    }

    private sealed record Release(string File, string Name, Version Version, string Status);

    private IEnumerable<Release> Releases()
    {
        foreach (var path in Directory.EnumerateFiles(_folder, "*.zip"))
        {
            // {name}_{version}_{status}: split from the right so the name may hold underscores.
            var file = Path.GetFileName(path);
            var parts = Path.GetFileNameWithoutExtension(path).Split('_');
            if (parts.Length >= 3 && Version.TryParse(parts[^2], out var version))
                yield return new Release(file, string.Join('_', parts[..^2]), version, parts[^1]);
        }
    }

    private IEnumerable<Release> LatestReleases() =>
        Releases()
            .GroupBy(r => (Name: r.Name.ToUpperInvariant(), Status: r.Status.ToUpperInvariant()))
            .Select(g => g.MaxBy(r => r.Version)!);

    private static object Describe(Release release) => new
    {
        name = release.Name,
        version = release.Version.ToString(),
        releaseStatus = release.Status,
        download = "files/" + Uri.EscapeDataString(release.File)
    };

    private static async Task WriteJsonAsync(HttpListenerResponse response, int status, object body)
    {
        var bytes = JsonSerializer.SerializeToUtf8Bytes(body);
        response.StatusCode = status;
        response.ContentType = "application/json";
        response.ContentLength64 = bytes.Length;
        await response.OutputStream.WriteAsync(bytes);
    }
}
