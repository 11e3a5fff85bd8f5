/*
 * Holds the AccRange, GyroRange and MagnRange values parsed from a JSON "Content" object. Unlike
 * GyroConfig and MagnConfig, it has no public constructor and no ToJson. Any range missing from
 * the JSON is set to 0.
 */
using Newtonsoft.Json;

namespace Calravel.Movesense.Models
{
    public sealed class IMUConfig
    {
        [JsonConstructor]
        internal IMUConfig(Content content)
        {
            AccRange = content.AccRange;
            GyroRange = content.GyroRange;
            MagnRange = content.MagnRange;
        }
        internal sealed class Content
        {
            public Content(int accRange, int gyroRange, int magnRange)
            {
                AccRange = accRange;
                GyroRange = gyroRange;
                MagnRange = magnRange;
            }

            public int AccRange { get; set; }

            public int GyroRange { get; set; }

            public int MagnRange { get; set; }
        }
        public int AccRange { get; set; }

        public int GyroRange { get; set; }

        public int MagnRange { get; set; }
    }
}
