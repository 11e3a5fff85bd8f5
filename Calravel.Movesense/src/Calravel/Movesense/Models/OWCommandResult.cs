/*
 * Holds the Data int array parsed from a JSON "Content" object. The internal constructor copies
 * the array reference from the nested Content class.
 */
using Newtonsoft.Json;

namespace Calravel.Movesense.Models
{
    public sealed class OWCommandResult
    {
        [JsonConstructor]
        internal OWCommandResult(Content content)
        {
            Data = content.Data;
        }
        internal sealed class Content
        {
            public Content(int[] data)
            {
                Data = data;
            }

            public int[] Data { get; set; } = null!;
        }
        public int[] Data { get; set; } = null!;
    }
}
