/*
 * Holds an EEPROM model name and size parsed from a JSON "Content" object. The nested class exists
 * so Newtonsoft can bind that inner object through its constructor parameter names.
 */
using System;
using Newtonsoft.Json;

namespace Calravel.Movesense.Models
{
    public sealed class EepromInfo
    {
        [JsonConstructor]
        internal EepromInfo(Content content)
        {
            Model = content.Model;
            Size = content.Size;
        }
        internal sealed class Content
        {
            public Content(String model, int size)
            {
                Model = model;
                Size = size;
            }

            public String Model { get; set; } = null!;

            public int Size { get; set; }
        }
        public String Model { get; set; } = null!;
        public int Size { get; set; }
    }
}
