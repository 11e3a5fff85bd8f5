/*
 * Holds one IMU6 notification parsed from a JSON "Body" object: a timestamp plus ArrayAcc and
 * ArrayGyro arrays of Vector3D. The internal constructor copies the array references, so the
 * public arrays are the same objects Newtonsoft created for Body.
 */
using Newtonsoft.Json;

namespace Calravel.Movesense.Models
{
    public sealed class IMU6Data
    {
        [JsonConstructor]
        internal IMU6Data(Body body)
        {
            Timestamp = body.Timestamp;
            ArrayAcc = body.ArrayAcc;
            ArrayGyro = body.ArrayGyro;
        }
        internal sealed class Body
        {
            public Body(int timestamp, Vector3D[] arrayAcc, Vector3D[] arrayGyro)
            {
                Timestamp = timestamp;
                ArrayAcc = arrayAcc;
                ArrayGyro = arrayGyro;
            }

            public int Timestamp { get; set; }

            public Vector3D[] ArrayAcc { get; set; } = null!;

            public Vector3D[] ArrayGyro { get; set; } = null!;
        }

        public int Timestamp { get; set; }

        public Vector3D[] ArrayAcc { get; set; } = null!;

        public Vector3D[] ArrayGyro { get; set; } = null!;
    }
}
