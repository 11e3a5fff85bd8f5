/*
 * Holds one IMU6M notification: a timestamp with ArrayAcc and ArrayMagn Vector3D arrays, and no
 * gyroscope array. Newtonsoft binds the JSON "Body" object to the nested class, and the internal
 * constructor copies its values across.
 */
using Newtonsoft.Json;

namespace Calravel.Movesense.Models
{
    public sealed class IMU6MData
    {
        [JsonConstructor]
        internal IMU6MData(Body body)
        {
            Timestamp = body.Timestamp;
            ArrayAcc = body.ArrayAcc;
            ArrayMagn = body.ArrayMagn;
        }
        internal sealed class Body
        {
            public Body(int timestamp, Vector3D[] arrayAcc, Vector3D[] arrayMagn)
            {
                Timestamp = timestamp;
                ArrayAcc = arrayAcc;
                ArrayMagn = arrayMagn;
            }

            public int Timestamp { get; set; }

            public Vector3D[] ArrayAcc { get; set; } = null!;

            public Vector3D[] ArrayMagn { get; set; } = null!;
        }

        public int Timestamp { get; set; }

        public Vector3D[] ArrayAcc { get; set; } = null!;

        public Vector3D[] ArrayMagn { get; set; } = null!;
    }
}
