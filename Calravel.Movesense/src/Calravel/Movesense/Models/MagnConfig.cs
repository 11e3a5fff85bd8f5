/*
 * Holds a magnetometer Scale setting as an int. It is parsed from a JSON "Content" object or built
 * from a Scale enum value, and ToJson writes it under a "Config" wrapper as scale.
 */
using System;
using Calravel.Movesense.Collections;
using Newtonsoft.Json;

namespace Calravel.Movesense.Models
{
    public sealed class MagnConfig
    {
        [JsonConstructor]
        internal MagnConfig(Content content)
        {
            Scale = content.Scale;
        }
        internal sealed class Content
        {
            public Content(int scale)
            {
                Scale = scale;
            }

            public int Scale { get; set; }
        }

        public MagnConfig(Scale scale)
        {
            // Stores the enum's underlying number, which is the value ToJson sends.
            Scale = (int)scale;
        }

        public int Scale { get; set; }

        internal String ToJson()
        {
            return JsonConvert.SerializeObject(new { Config = new { scale = Scale } });
        }
    }
}
