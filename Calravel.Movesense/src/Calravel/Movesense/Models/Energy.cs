/*
 * Holds a battery reading parsed from a JSON "Content" object. If a key is missing, Newtonsoft
 * passes the default value for that constructor parameter. Percent therefore becomes 0, while
 * MilliVoltages and InternalResistance stay null.
 */
using Newtonsoft.Json;

namespace Calravel.Movesense.Models
{
    public sealed class Energy
    {
        [JsonConstructor]
        internal Energy(Content content)
        {
            Percent = content.Percent;
            MilliVoltages = content.MilliVoltages;
            InternalResistance = content.InternalResistance;
        }
        internal sealed class Content
        {
            public Content(int percent, int? milliVoltages, int? internalResistance)
            {
                Percent = percent;
                MilliVoltages = milliVoltages;
                InternalResistance = internalResistance;
            }

            public int Percent { get; set; }

            public int? MilliVoltages { get; set; }

            public int? InternalResistance { get; set; }
        }
        public int Percent { get; set; }
        public int? MilliVoltages { get; set; }
        public int? InternalResistance { get; set; }
    }
}
