/*
 * Holds a list of LogEntry items, read from and written to the JSON key "Elements".
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Calravel.Movesense.Models
{
    public sealed class LogEntries
    {
        public LogEntries(List<LogEntry> entries)
        {
            Entries = entries;
        }

        [JsonProperty(PropertyName = "Elements")]
        public List<LogEntry> Entries { get; set; }
    }
}
