/*
 * Reads the JSON "Content" boolean into IsFull through the property rename.
 */
using Newtonsoft.Json;

namespace Calravel.Movesense.Models
{
    public sealed class Logbook
    {
        [JsonProperty(PropertyName = "Content")]
        public bool IsFull { get; set; }
    }
}
