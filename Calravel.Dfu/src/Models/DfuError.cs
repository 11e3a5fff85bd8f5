namespace Calravel.Dfu.Models;

/// <summary>
/// An error reported by the DFU service.
/// </summary>
/// <param name="error">The DFU library's error code (see <c>DfuBaseService.Error…</c>).</param>
/// <param name="errorType">The DFU library's error type (<c>DfuBaseService.ErrorType…</c>).</param>
/// <param name="message">The DFU library's message.</param>
public sealed class DfuError(int error, int errorType, string message)
{
    /// <summary>The DFU library's error code.</summary>
    public int Error { get; } = error;

    /// <summary>The DFU library's error type.</summary>
    public int ErrorType { get; } = errorType;

    /// <summary>The DFU library's message.</summary>
    public string Message { get; } = message;
}
