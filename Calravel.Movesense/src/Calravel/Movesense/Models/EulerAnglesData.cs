/*
 * Holds one roll, pitch and yaw reading. Newtonsoft hands the JSON "Body" object to the internal
 * constructor, which copies the three angles, so callers only work with the flat public
 * properties.
 */
using Newtonsoft.Json;

namespace Calravel.Movesense.Models
{
    public sealed class EulerAnglesData
    {
        [JsonConstructor]
        internal EulerAnglesData(Body body)
        {
            Roll = body.Roll;
            Pitch = body.Pitch;
            Yaw = body.Yaw;
        }
        internal sealed class Body
        {
            public Body(float roll, float pitch, float yaw)
            {
                Roll = roll;
                Pitch = pitch;
                Yaw = yaw;
            }

            public float Roll { get; set; }

            public float Pitch { get; set; }

            public float Yaw { get; set; }
        }

        public float Roll { get; set; }

        public float Pitch { get; set; }

        public float Yaw { get; set; }
    }
}
