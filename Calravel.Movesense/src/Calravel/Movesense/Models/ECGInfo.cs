/*
 * Describes ECG capabilities parsed from a JSON reply: the current and available sample rates, the
 * array size, and the low-pass and high-pass options. Newtonsoft binds the "Content" object to the
 * nested class by matching constructor parameter names to keys, ignoring case, and the
 * [JsonConstructor] constructor then copies each value across.
 */
using Newtonsoft.Json;

namespace Calravel.Movesense.Models
{
    public sealed class ECGInfo
    {
        [JsonConstructor]
        internal ECGInfo(Content content)
        {
            CurrentSampleRate = content.CurrentSampleRate;
            AvailableSampleRates = content.AvailableSampleRates;
            ArraySize = content.ArraySize;
            LowPass = content.LowPass;
            HighPass = content.HighPass;
        }
        internal sealed class Content
        {
            public Content(int currentSampleRate, int[] availableSampleRates, int arraySize, int[] lowPass, float[] highPass)
            {
                CurrentSampleRate = currentSampleRate;
                AvailableSampleRates = availableSampleRates;
                ArraySize = arraySize;
                LowPass = lowPass;
                HighPass = highPass;
            }

            public int CurrentSampleRate { get; set; }

            public int[] AvailableSampleRates { get; set; } = null!;

            public int ArraySize { get; set; }

            public int[] LowPass { get; set; } = null!;

            public float[] HighPass { get; set; } = null!;
        }
        /// <summary>
        /// The arrays below are the same instances that were parsed into Content, not copies. The
        /// class has no ToJson, so changes made through these setters are not written back anywhere
        /// by this type.
        /// </summary>
        public int CurrentSampleRate { get; set; }

        public int[] AvailableSampleRates { get; set; } = null!;

        public int ArraySize { get; set; }

        public int[] LowPass { get; set; } = null!;

        public float[] HighPass { get; set; } = null!;
    }
}
