/*
 * Holds one heart-rate notification, parsed from a JSON "Body" object: an average value and an
 * RRData array. The internal constructor copies both onto flat public properties.
 */
using Newtonsoft.Json;

namespace Calravel.Movesense.Models
{
    public sealed class HRData
    {
        [JsonConstructor]
        internal HRData(Body body)
        {
            Average = body.Average;
            RRData = body.RRData;
        }
        internal sealed class Body
        {
            public Body(float average, int[] rrData)
            {
                Average = average;
                RRData = rrData;
            }

            public float Average { get; set; }

            public int[] RRData { get; set; } = null!;
        }

        public float Average { get; set; }

        public int[] RRData { get; set; } = null!;
    }
}
