namespace Calravel.FirmwareDistribution.Models;

/// <summary>
/// A downloaded firmware release: the application it installs and the local path of its zip.
/// </summary>
public sealed class FirmwareVersion
{
	public FirmwareVersion(string name, Version appVersion, string path)
	{
		Name = name;
		AppVersion = appVersion;
		Path = path;
	}

	public string Name { get; }

	public Version AppVersion { get; }

	/// <summary>
	/// The downloaded DFU zip.
	/// </summary>
	public string Path { get; }
}
