/*
 * Holds one IMU9 notification parsed from a JSON "Body" object: a timestamp plus ArrayAcc,
 * ArrayGyro and ArrayMagn arrays of Vector3D. The internal constructor copies the array
 * references.
 */
using Newtonsoft.Json;

namespace Calravel.Movesense.Models
{
    public sealed class IMU9Data
    {
        [JsonConstructor]
        internal IMU9Data(Body body)
        {
            Timestamp = body.Timestamp;
            ArrayAcc = body.ArrayAcc;
            ArrayGyro = body.ArrayGyro;
            ArrayMagn = body.ArrayMagn;
        }
        internal sealed class Body
        {
            public Body(int timestamp, Vector3D[] arrayAcc, Vector3D[] arrayGyro, Vector3D[] arrayMagn)
            {
                Timestamp = timestamp;
                ArrayAcc = arrayAcc;
                ArrayGyro = arrayGyro;
                ArrayMagn = arrayMagn;
            }

            public int Timestamp { get; set; }

            public Vector3D[] ArrayAcc { get; set; } = null!;

            public Vector3D[] ArrayGyro { get; set; } = null!;

            public Vector3D[] ArrayMagn { get; set; } = null!;
        }

        /// <summary>
        /// The null! defaults are overwritten by the constructor. If the Body JSON lacks one of the
        /// array keys, Newtonsoft passes null for that parameter, so the matching property here is
        /// null.
        /// </summary>
        public int Timestamp { get; set; }

        public Vector3D[] ArrayAcc { get; set; } = null!;

        public Vector3D[] ArrayGyro { get; set; } = null!;

        public Vector3D[] ArrayMagn { get; set; } = null!;
    }
}
