/*
 * Reads the JSON "Content" number into Current as a 64-bit value.
 */
using Newtonsoft.Json;

namespace Calravel.Movesense.Models
{
    public sealed class Time
    {
        [JsonProperty(PropertyName = "Content")]
        public long Current { get; set; }
    }
}
