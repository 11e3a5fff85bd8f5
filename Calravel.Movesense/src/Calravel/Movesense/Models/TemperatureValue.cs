/*
 * Holds the same timestamp and measurement pair as TemperatureData, but it is read from a JSON
 * "Content" object instead of "Body".
 */
using Newtonsoft.Json;

namespace Calravel.Movesense.Models
{
    public sealed class TemperatureValue
    {
        [JsonConstructor]
        internal TemperatureValue(Content content)
        {
            Timestamp = content.Timestamp;
            Measurement = content.Measurement;
        }
        internal sealed class Content
        {
            public Content(int timestamp, float measurement)
            {
                Timestamp = timestamp;
                Measurement = measurement;
            }

            public int Timestamp { get; set; }

            public float Measurement { get; set; }
        }

        public int Timestamp { get; set; }

        public float Measurement { get; set; }
    }
}
