/*
 * Holds one gyroscope notification: a timestamp and an array of Vector3D samples. Both are parsed
 * from a JSON "Body" object, and the internal constructor copies them, sharing the array reference
 * with Body.
 */
using Newtonsoft.Json;

namespace Calravel.Movesense.Models
{
    public sealed class GyroData
    {
        [JsonConstructor]
        internal GyroData(Body body)
        {
            Timestamp = body.Timestamp;
            ArrayGyro = body.ArrayGyro;
        }
        internal sealed class Body
        {
            public Body(int timestamp, Vector3D[] arrayGyro)
            {
                Timestamp = timestamp;
                ArrayGyro = arrayGyro;
            }

            public int Timestamp { get; set; }

            public Vector3D[] ArrayGyro { get; set; } = null!;
        }
        public int Timestamp { get; set; }

        public Vector3D[] ArrayGyro { get; set; } = null!;
    }
}
