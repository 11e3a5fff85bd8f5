/*
 * Holds one temperature notification parsed from a JSON "Body" object: an int timestamp and a
 * float measurement, copied by the internal constructor.
 */
using Newtonsoft.Json;

namespace Calravel.Movesense.Models
{
    public sealed class TemperatureData
    {
        [JsonConstructor]
        internal TemperatureData(Body body)
        {
            Timestamp = body.Timestamp;
            Measurement = body.Measurement;
        }
        internal sealed class Body
        {
            public Body(int timestamp, float measurement)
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
