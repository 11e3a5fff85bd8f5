/*
 * Reads the JSON "Content" number into Percentage through the property rename.
 */
using Newtonsoft.Json;

namespace Calravel.Movesense.Models
{
    public sealed class EnergyLevel
    {
        [JsonProperty(PropertyName = "Content")]
        public int Percentage { get; set; }
    }
}
