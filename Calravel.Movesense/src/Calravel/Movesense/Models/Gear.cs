/*
 * Maps the JSON "Content" value onto Id as a 64-bit number.
 */
using System;
using Newtonsoft.Json;

namespace Calravel.Movesense.Models
{
    public sealed class Gear
    {
        [JsonProperty(PropertyName = "Content")]
        public Int64 Id { get; set; }
    }
}
