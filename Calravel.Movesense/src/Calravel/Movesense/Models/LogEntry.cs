/*
 * Describes one log entry; Size stays null when the JSON omits it.
 */
namespace Calravel.Movesense.Models
{
    public sealed class LogEntry
    {
        public int Id { get; set; }

        public int ModificationTimestamp { get; set; }

        public int? Size { get; set; }
    }
}
