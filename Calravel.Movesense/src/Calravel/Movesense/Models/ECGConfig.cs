/*
 * Holds an ECG filter setting with optional low-pass and high-pass values. Newtonsoft builds it
 * from a JSON object by matching the constructor parameter "content" to the "Content" key and
 * binding that inner object to the nested Content class. ToJson writes it back under a "Config"
 * wrapper and leaves out whichever value is null.
 */
using System;
using Newtonsoft.Json;

namespace Calravel.Movesense.Models
{
    public sealed class ECGConfig
    {
        [JsonConstructor]
        internal ECGConfig(Content content)
        {
            LowPass = content.LowPass;
            HighPass = content.HighPass;
        }
        internal sealed class Content
        {
            public Content(int? lowPass, float? highPass)
            {
                LowPass = lowPass;
                HighPass = highPass;
            }

            public int? LowPass { get; set; }

            public float? HighPass { get; set; }
        }

        /// <summary>
        /// Preset values that callers can pass to the public constructor.
        /// </summary>
        public const Int32 LowPassLow = 40;
        public const Int32 LowPassMid = 100;
        public const Int32 LowPassHigh = 150;
        public const Single HighPassMid = 0.5F;

        public Int32? LowPass { get; set; }

        public Single? HighPass { get; set; }

        public ECGConfig(Int32? lowPass = null, Single? highPass = null)
        {
            LowPass = lowPass;
            HighPass = highPass;
        }

        internal String ToJson()
        {
            // Example: LowPass 100 and HighPass null give {"Config":{"lowPass":100}}. Both null
            // give {"Config":{}}, and both set give both keys.
            return (LowPass, HighPass) switch
            {
                (null, null) => JsonConvert.SerializeObject(new { Config = new { } }),
                (null, _) => JsonConvert.SerializeObject(new { Config = new { highPass = HighPass } }),
                (_, null) => JsonConvert.SerializeObject(new { Config = new { lowPass = LowPass } }),
                _ => JsonConvert.SerializeObject(new { Config = new { lowPass = LowPass, highPass = HighPass } })
            };
        }
    }
}
