/*
 * Parses a JSON "Content" object that lists peers into ConnectedPeers. Each OWPeerEntry carries a
 * 64-bit Address, an optional Handle and OWPeerFlag Flags.
 */
using System;
using Newtonsoft.Json;
using Calravel.Movesense.Collections;

namespace Calravel.Movesense.Models
{
    public sealed class OWPeerList
    {
        [JsonConstructor]
        internal OWPeerList(Content content)
        {
            ConnectedPeers = content.PeerArray;
        }

        /// <summary>
        /// Receives Content.PeerArray by reference; the two properties point to the same array.
        /// </summary>
        public OWPeerEntry[] ConnectedPeers { get; set; } = null!;
        public sealed class OWPeerEntry
        {
            public OWPeerEntry(Int64 address, Int32? handle, OWPeerFlag flags)
            {
                Address = address;
                Handle = handle;
                Flags = flags;
            }

            public Int64 Address { get; set; }

            /// <summary>
            /// On output, this property is written as "handle", while Address and Flags keep their
            /// capitalized names. It stays null when the JSON has no handle value.
            /// </summary>
            [JsonProperty(PropertyName = "handle")]
            public Int32? Handle { get; set; }

            public OWPeerFlag Flags { get; set; }
        }
        internal sealed class Content
        {
            /// <summary>
            /// Newtonsoft matches this parameter name to the JSON key "ConnectedPeers", ignoring case,
            /// so renaming the parameter breaks deserialization.
            /// </summary>
            public Content(OWPeerEntry[] connectedPeers)
            {
                PeerArray = connectedPeers;
            }

            public OWPeerEntry[] PeerArray { get; set; } = null!;
        }
    }
}
