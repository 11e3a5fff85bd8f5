namespace Calravel.Movesense.Exceptions;

/// <summary>
/// Thrown when an optional sensor module is missing or disabled.
/// </summary>
public sealed class ModuleNotEnabledException : Exception
{
	/// <summary>
	/// Initializes a new instance of the <see cref="ModuleNotEnabledException"/> class.
	/// </summary>
	/// <param name="message">The message.</param>
	public ModuleNotEnabledException(string message)
		: base(message)
	{
	}
}
