/*
 * Holds one LED's on/off flag and optional LedColor. It is either parsed from a JSON "Content"
 * object or built by callers, and ToJson writes it back under a "Content" wrapper.
 */
using System;
using Calravel.Movesense.Collections;
using Newtonsoft.Json;

namespace Calravel.Movesense.Models
{
    public sealed class LedState
    {
        [JsonConstructor]
        internal LedState(Content content)
        {
            IsOn = content.IsOn;
            LedColor = content.LedColor;
        }
        internal sealed class Content
        {
            public Content(bool isOn, LedColor? ledColor)
            {
                IsOn = isOn;
                LedColor = ledColor;
            }

            public Boolean IsOn { get; set; }

            public LedColor? LedColor { get; set; }
        }

        public LedState(Boolean isOn, LedColor? ledColor)
        {
            IsOn = isOn;
            LedColor = ledColor;
        }

        public Boolean IsOn { get; set; }

        public LedColor? LedColor { get; set; }

        internal String ToJson()
        {
            // Example: IsOn true with no color gives {"Content":{"IsOn":true}}, and setting a
            // color adds a ledColor key. IsOn keeps its capital letter because the anonymous
            // member takes the property name, while ledColor is named explicitly in lowercase.
            return (LedColor is null) switch
            {
                true => JsonConvert.SerializeObject(new { Content = new { IsOn } }),
                false => JsonConvert.SerializeObject(new { Content = new { IsOn, ledColor = LedColor } })
            };
        }
    }
}
