/*
 * Holds the AngularPosition setting parsed from a JSON "Content" object. The internal constructor
 * copies it from the nested Content class, and the type has no public constructor or ToJson.
 */
using Calravel.Movesense.Collections;
using Newtonsoft.Json;

namespace Calravel.Movesense.Models
{
    public sealed class SensorFusionConfig
    {
        [JsonConstructor]
        internal SensorFusionConfig(Content content)
        {
            AngularPosition = content.AngularPosition;
        }
        internal sealed class Content
        {
            public Content(AngularPosition angularPosition)
            {
                AngularPosition = angularPosition;
            }

            public AngularPosition AngularPosition { get; set; }
        }

        public AngularPosition AngularPosition { get; set; }
    }
}
