/*
 * Holds one magnetometer notification: a timestamp and an ArrayMagn array of Vector3D. Both are
 * parsed from a JSON "Body" object and copied by the internal constructor, sharing the array
 * reference.
 */
using Newtonsoft.Json;

namespace Calravel.Movesense.Models
{
    public sealed class MagnData
    {
        [JsonConstructor]
        internal MagnData(Body body)
        {
            Timestamp = body.Timestamp;
            ArrayMagn = body.ArrayMagn;
        }
        internal sealed class Body
        {
            public Body(int timestamp, Vector3D[] arrayMagn)
            {
                Timestamp = timestamp;
                ArrayMagn = arrayMagn;
            }

            public int Timestamp { get; set; }

            public Vector3D[] ArrayMagn { get; set; } = null!;
        }

        public int Timestamp { get; set; }

        public Vector3D[] ArrayMagn { get; set; } = null!;
    }
}
