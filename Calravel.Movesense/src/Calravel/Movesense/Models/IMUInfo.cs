/*
 * Lists the sample rates and the AccRanges, GyroRanges and MagnRanges options parsed from a JSON
 * "Content" object. The nested Content class receives them, and the internal constructor copies
 * the four array references.
 */
using Newtonsoft.Json;

namespace Calravel.Movesense.Models
{
    public sealed class IMUInfo
    {
        [JsonConstructor]
        internal IMUInfo(Content content)
        {
            SampleRates = content.SampleRates;
            AccRanges = content.AccRanges;
            GyroRanges = content.GyroRanges;
            MagnRanges = content.MagnRanges;
        }
        internal sealed class Content
        {
            /// <summary>
            /// Newtonsoft matches these parameter names to JSON keys, ignoring case. Renaming one
            /// so it no longer matches leaves that array null.
            /// </summary>
            public Content(int[] sampleRates, int[] accRanges, int[] gyroRanges, int[] magnRanges)
            {
                SampleRates = sampleRates;
                AccRanges = accRanges;
                GyroRanges = gyroRanges;
                MagnRanges = magnRanges;
            }

            public int[] SampleRates { get; set; } = null!;

            public int[] AccRanges { get; set; } = null!;

            public int[] GyroRanges { get; set; } = null!;

            public int[] MagnRanges { get; set; } = null!;
        }
        public int[] SampleRates { get; set; } = null!;

        public int[] AccRanges { get; set; } = null!;

        public int[] GyroRanges { get; set; } = null!;

        public int[] MagnRanges { get; set; } = null!;
    }
}
