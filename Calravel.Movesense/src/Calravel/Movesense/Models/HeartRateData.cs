/*
 * Holds one heart-rate sample copied from a JSON "Body" object. It has a 64-bit timestamp plus HR,
 * HRAVG, HRSD, RRI and RRISD values. The internal constructor moves each value from the nested
 * Body onto the matching public property.
 */
using System;
using Newtonsoft.Json;

namespace Calravel.Movesense.Models
{
    public sealed class HeartRateData
    {
        [JsonConstructor]
        internal HeartRateData(Body body)
        {
            Timestamp = body.Timestamp;
            HR = body.HR;
            HRSD = body.HRSD;
            HRAVG = body.HRAVG;
            RRI = body.RRI;
            RRISD = body.RRISD;
        }
        internal sealed class Body
        {
            /// <summary>
            /// Newtonsoft matches these parameters by name, not by position, so hrAvg appearing
            /// before hrSd has no effect on the result. Renaming a parameter so it no longer
            /// matches its JSON key would leave that value at 0.
            /// </summary>
            public Body(Int64 timestamp, Single hr, Single hrAvg, Single hrSd, Int32 rri,
                Single rriSd)
            {
                Timestamp = timestamp;
                HR = hr;
                HRSD = hrSd;
                HRAVG = hrAvg;
                RRI = rri;
                RRISD = rriSd;
            }

            public Int64 Timestamp { get; set; }

            public Single HR { get; set; }

            public Single HRAVG { get; set; }

            public Single HRSD { get; set; }

            public Int32 RRI { get; set; }

            public Single RRISD { get; set; }
        }

        public Int64 Timestamp { get; set; }

        public Single HR { get; set; }

        public Single HRAVG { get; set; }

        public Single HRSD { get; set; }

        public Int32 RRI { get; set; }

        public Single RRISD { get; set; }
    }
}
