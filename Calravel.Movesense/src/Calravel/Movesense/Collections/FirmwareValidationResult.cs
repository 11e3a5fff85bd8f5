namespace Calravel.Movesense.Collections;

/// <summary>
/// The result of a firmware validation.
/// </summary>
public enum FirmwareValidationResult
{
	Success,
	Failure,
	LatestVersionInstalled,
	NetworkNotAvailable,
}
