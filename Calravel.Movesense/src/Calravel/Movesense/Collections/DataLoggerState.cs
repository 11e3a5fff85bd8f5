namespace Calravel.Movesense.Collections;

/// <summary>
/// The state of the data logger.
/// </summary>
public enum DataLoggerState
{
	Invalid = 1,
	Ready = 2,
	Logging = 3,
}
