namespace Calravel.Movesense.Collections;

/// <summary>
/// The result of the memory sufficiency test.
/// </summary>
public enum SufficiencyTestResult
{
	NotTested = 0,
	Passed = 1,
	Failed = 2,
}
