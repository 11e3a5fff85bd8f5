/*
 * Wraps the array of LedState entries parsed from a JSON "Content" object. The nested class stores
 * the array in a public field, which its constructor fills.
 */
using Newtonsoft.Json;

namespace Calravel.Movesense.Models
{
    public sealed class Leds
    {
        [JsonConstructor]
        internal Leds(Content content)
        {
            LedStates = content.LedStates;
        }
        internal sealed class Content
        {
            public Content(LedState[] ledStates)
            {
                LedStates = ledStates;
            }

            public LedState[] LedStates;
        }
        public LedState[] LedStates { get; set; } = null!;
    }
}
