/*
 * Carries a block of EEPROM bytes in both directions. It is parsed from a JSON "Content" object
 * through the internal constructor, or built with the public constructor and written by ToJson.
 */
using System;
using Newtonsoft.Json;

namespace Calravel.Movesense.Models
{
    public sealed class EepromData
    {
        [JsonConstructor]
        internal EepromData(Content content)
        {
            Bytes = content.Bytes;
        }
        internal sealed class Content
        {
            public Content(byte[] bytes)
            {
                Bytes = bytes;
            }

            public byte[] Bytes { get; set; } = null!;
        }

        public EepromData(byte[] bytes)
        {
            Bytes = bytes;
        }

        public byte[] Bytes { get; set; } = null!;

        internal String ToJson()
        {
            // Newtonsoft writes a byte array as a base64 string, not as an array of numbers.
            return JsonConvert.SerializeObject(new { bytes = Bytes });
        }
    }
}
