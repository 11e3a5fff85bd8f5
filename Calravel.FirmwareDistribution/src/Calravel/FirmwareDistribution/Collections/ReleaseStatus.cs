namespace Calravel.FirmwareDistribution.Collections;

/// <summary>
/// The release channel of a firmware; the server keeps a latest version per name and status.
/// </summary>
public enum ReleaseStatus
{
	General,
	Beta
}
