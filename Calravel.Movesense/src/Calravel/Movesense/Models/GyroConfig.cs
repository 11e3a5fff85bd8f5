/*
 * Holds a gyroscope range setting as an int. It is either parsed from a JSON "Content" object or
 * built from a DPSRange enum value, and ToJson writes it under a "Config" wrapper.
 */
using System;
using Calravel.Movesense.Collections;
using Newtonsoft.Json;

namespace Calravel.Movesense.Models
{
    public sealed class GyroConfig
    {
        [JsonConstructor]
        internal GyroConfig(Content content)
        {
            DPSRange = content.DPSRange;
        }
        internal sealed class Content
        {
            public Content(int dpsRange)
            {
                DPSRange = dpsRange;
            }

            public int DPSRange { get; set; }
        }

        public GyroConfig(DPSRange dpsRange)
        {
            // Stores the enum's underlying number, which is the value ToJson sends as dpsRange.
            DPSRange = (int)dpsRange;
        }

        public int DPSRange { get; set; }

        internal String ToJson()
        {
            return JsonConvert.SerializeObject(new { Config = new { dpsRange = DPSRange } });
        }
    }
}
