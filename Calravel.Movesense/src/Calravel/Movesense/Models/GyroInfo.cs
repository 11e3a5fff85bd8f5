/*
 * Lists the sample rates and ranges reported for the gyroscope, parsed from a JSON "Content"
 * object. Newtonsoft matches the nested constructor's parameter names to the JSON keys, ignoring
 * case.
 */
using Newtonsoft.Json;

namespace Calravel.Movesense.Models
{
    public sealed class GyroInfo
    {
        [JsonConstructor]
        internal GyroInfo(Content content)
        {
            SampleRates = content.SampleRates;
            Ranges = content.Ranges;
        }
        internal sealed class Content
        {
            public Content(int[] sampleRates, int[] ranges)
            {
                SampleRates = sampleRates;
                Ranges = ranges;
            }

            public int[] SampleRates { get; set; } = null!;

            public int[] Ranges { get; set; } = null!;
        }
        public int[] SampleRates { get; set; } = null!;

        public int[] Ranges { get; set; } = null!;
    }
}
