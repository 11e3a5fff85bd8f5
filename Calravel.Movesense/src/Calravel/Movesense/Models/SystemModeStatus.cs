/*
 * Parses a system mode reply whose JSON "Content" object carries integer codes, and casts them to
 * the SystemMode enum.
 */
using Calravel.Movesense.Collections;
using Newtonsoft.Json;

namespace Calravel.Movesense.Models
{
    public sealed class SystemModeStatus
    {
        [JsonConstructor]
        internal SystemModeStatus(Content content)
        {
            Current = (SystemMode)content.Current;
            // Next stays null when the JSON carries no next code.
            if (content.Next != null)
            {
                Next = (SystemMode)content.Next.Value;
            }
        }

        public SystemMode Current { get; set; }

        public SystemMode? Next { get; set; }
    }

    /// <summary>
    /// Holds the raw integer codes before they are cast. This class sits at namespace level rather
    /// than inside SystemModeStatus.
    /// </summary>
    internal sealed class Content
    {
        public Content(int current, int? next = null)
        {
            Current = current;
            Next = next;
        }

        public int Current { get; set; }

        public int? Next { get; set; }
    }
}
