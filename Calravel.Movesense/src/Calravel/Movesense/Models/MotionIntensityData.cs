/*
 * Holds one motion-intensity reading parsed from a JSON "Body" object: a 64-bit timestamp and a
 * float intensity, copied onto the public properties by the internal constructor.
 */
using Newtonsoft.Json;

namespace Calravel.Movesense.Models
{
    public sealed class MotionIntensityData
    {
        [JsonConstructor]
        internal MotionIntensityData(Body body)
        {
            Timestamp = body.Timestamp;
            Intensity = body.Intensity;
        }
        internal sealed class Body
        {
            public Body(long timestamp, float intensity)
            {
                Timestamp = timestamp;
                Intensity = intensity;
            }

            public long Timestamp { get; set; }

            public float Intensity { get; set; }
        }

        public long Timestamp { get; set; }

        public float Intensity { get; set; }
    }
}
