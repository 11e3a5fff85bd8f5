/*
 * Holds one step-count reading parsed from a JSON "Body" object: a 64-bit timestamp and an int
 * Count, copied by the internal constructor.
 */
using Newtonsoft.Json;

namespace Calravel.Movesense.Models
{
    public sealed class StepsData
    {
        [JsonConstructor]
        internal StepsData(Body body)
        {
            Timestamp = body.Timestamp;
            Count = body.Count;
        }
        internal sealed class Body
        {
            public Body(long timestamp, int count)
            {
                Timestamp = timestamp;
                Count = count;
            }

            public long Timestamp { get; set; }

            public int Count { get; set; }
        }

        public long Timestamp { get; set; }

        public int Count { get; set; }
    }
}
