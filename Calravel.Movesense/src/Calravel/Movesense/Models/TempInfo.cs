/*
 * Holds the Min, Max and Accuracy values parsed from a JSON "Content" object. The constructor
 * parameters are not nullable, so a key missing from the JSON leaves its value at 0.
 */
using Newtonsoft.Json;

namespace Calravel.Movesense.Models
{
    public sealed class TempInfo
    {
        [JsonConstructor]
        internal TempInfo(Content content)
        {
            Min = content.Min;
            Max = content.Max;
            Accuracy = content.Accuracy;
        }
        internal sealed class Content
        {
            public Content(int min, int max, float accuracy)
            {
                Min = min;
                Max = max;
                Accuracy = accuracy;
            }

            public int Min { get; set; }

            public int Max { get; set; }

            public float Accuracy { get; set; }
        }

        public int Min { get; set; }

        public int Max { get; set; }

        public float Accuracy { get; set; }
    }
}
