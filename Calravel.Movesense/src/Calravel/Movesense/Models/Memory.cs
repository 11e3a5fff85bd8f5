/*
 * Holds a memory report parsed from a JSON "Content" object. It carries Size and Free, optional
 * Used and LowestFree values, and an optional SufficiencyTestResult. The internal constructor
 * copies each value from the nested Content class onto the public properties.
 */
using System;
using Calravel.Movesense.Collections;
using Newtonsoft.Json;

namespace Calravel.Movesense.Models
{
    public sealed class Memory
    {
        [JsonConstructor]
        internal Memory(Content content)
        {
            Size = content.Size;
            Free = content.Free;
            Used = content.Used;
            LowestFree = content.LowestFree;
            MemorySufficiencyTestResult = content.MemorySufficiencyTestResult;
        }
        internal sealed class Content
        {
            /// <summary>
            /// Newtonsoft passes default values for keys missing from the JSON. For example, a
            /// reply with only Size and Free leaves Used, LowestFree and
            /// MemorySufficiencyTestResult null. A reply missing Size or Free sets that value to 0
            /// rather than failing.
            /// </summary>
            public Content(long size, long free, long? used, long? lowestFree,
                SufficiencyTestResult? memorySufficiencyTestResult)
            {
                Size = size;
                Free = free;
                Used = used;
                LowestFree = lowestFree;
                MemorySufficiencyTestResult = memorySufficiencyTestResult;
            }

            public Int64 Size { get; set; }

            public Int64 Free { get; set; }

            public Int64? Used { get; set; }

            public Int64? LowestFree { get; set; }

            public SufficiencyTestResult? MemorySufficiencyTestResult { get; set; }
        }
        public long Size { get; set; }

        public long Free { get; set; }

        public long? Used { get; set; }

        public long? LowestFree { get; set; }

        public SufficiencyTestResult? MemorySufficiencyTestResult { get; set; }
    }
}
