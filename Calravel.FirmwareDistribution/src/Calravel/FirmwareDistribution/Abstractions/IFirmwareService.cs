using Calravel.FirmwareDistribution.Collections;
using Calravel.FirmwareDistribution.Models;

namespace Calravel.FirmwareDistribution.Abstractions;

/// <summary>
/// Gets firmware releases from the firmware distribution server.
/// </summary>
public interface IFirmwareService
{
	/// <summary>
	/// Signs in with the OAuth2 client credentials at <paramref name="tokenEndpoint"/>, asks the
	/// distribution server for the latest release of <paramref name="name"/> with
	/// <paramref name="releaseStatus"/> and downloads its zip to a local file.
	/// </summary>
	/// <exception cref="HttpRequestException">The sign-in is refused or no such release exists.</exception>
	Task<FirmwareVersion> GetLatestFirmwareAsync(string name, string clientId, string clientSecret, string tokenEndpoint, ReleaseStatus releaseStatus);
}
