/*
 * Lists the sample rates and scale options parsed from a JSON "Content" object. Here Scale is an
 * array of choices, unlike the single int in MagnConfig.
 */
using Newtonsoft.Json;

namespace Calravel.Movesense.Models
{
    public sealed class MagnInfo
    {
        [JsonConstructor]
        internal MagnInfo(Content content)
        {
            SampleRates = content.SampleRates;
            Scale = content.Scale;
        }
        internal sealed class Content
        {
            public Content(int[] sampleRates, int[] scale)
            {
                SampleRates = sampleRates;
                Scale = scale;
            }

            public int[] SampleRates { get; set; } = null!;

            public int[] Scale { get; set; } = null!;
        }
        public int[] SampleRates { get; set; } = null!;

        public int[] Scale { get; set; } = null!;
    }
}
