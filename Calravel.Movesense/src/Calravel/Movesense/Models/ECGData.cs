/*
 * Holds one ECG notification. Newtonsoft passes the JSON "Body" object to the internal
 * constructor, which copies the sample array reference and the timestamp onto the public
 * properties.
 */
using Newtonsoft.Json;

namespace Calravel.Movesense.Models
{
    public sealed class ECGData
    {
        [JsonConstructor]
        internal ECGData(Body body)
        {
            Samples = body.Samples;
            Timestamp = body.Timestamp;
        }
        internal sealed class Body
        {
            public Body(int[] samples, int timestamp)
            {
                Samples = samples;
                Timestamp = timestamp;
            }

            public int[] Samples { get; set; }

            public int Timestamp { get; set; }
        }

        public int[] Samples { get; set; } = null!;
        public int Timestamp { get; set; }
    }
}
