/*
 * Describes a command built by callers: a DataOut int array, a ReadCount and an optional ContPrev
 * flag. ToJson writes these under a "Commands" wrapper.
 */
using System;
using Newtonsoft.Json;

namespace Calravel.Movesense.Models
{
    public sealed class OWCommand
    {
        public OWCommand(int[] dataOut, int readCount, bool? contPrev = null)
        {
            DataOut = dataOut;
            ReadCount = readCount;
            ContPrev = contPrev;
        }

        public int[] DataOut { get; set; } = null!;
        public int ReadCount { get; set; }
        public bool? ContPrev { get; set; }

        internal String ToJson()
        {
            // Example: DataOut [1,2], ReadCount 3 and ContPrev null give
            // {"Commands":{"dataOut":[1,2],"readCount":3}}. Setting ContPrev adds a contPrev key.
            return (ContPrev is null) switch
            {
                true => JsonConvert.SerializeObject(new { Commands = new { dataOut = DataOut, readCount = ReadCount } }),
                false => JsonConvert.SerializeObject(new { Commands = new { dataOut = DataOut, readCount = ReadCount, contPrev = ContPrev } })
            };
        }
    }
}
