using Calravel.Movesense.Collections;
using Newtonsoft.Json;

namespace Calravel.Movesense.Models;

/// <summary>
/// A <see langword="class"/> for data logger.
/// </summary>
public sealed class DataLogger
{
	/// <summary>
	/// Gets or sets the <see cref="DataLoggerState"/>.
	/// </summary>
	[JsonProperty("Content")]
	public DataLoggerState State { get; set; }
}
