using System;
using System.Buffers;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

namespace System.Text.RegularExpressions.Generated
{
    [GeneratedCode("System.Text.RegularExpressions.Generator", "7.0.7.10605")]
    internal sealed class TwoCharMatcher : Regex
    {
        /// <summary>Cached, thread-safe singleton instance.</summary>
        internal static readonly TwoCharMatcher Instance = new TwoCharMatcher();

        /// <summary>Initializes the instance.</summary>
        private TwoCharMatcher()
        {
            pattern = ".{2}";
            roptions = RegexOptions.None;
            Regex.ValidateMatchTimeout(MatchTimeoutDefaults.s_defaultTimeout);
            internalMatchTimeout = MatchTimeoutDefaults.s_defaultTimeout;
            factory = new RunnerFactory();
            capsize = 1;
        }

        /// <summary>Provides a factory for creating <see cref="RegexRunner"/> instances to be used by <see cref="Regex"/>.</summary>
        private sealed class RunnerFactory : RegexRunnerFactory
        {
            /// <summary>Creates an instance of a <see cref="RegexRunner"/> used by <see cref="Regex"/> for pattern matching.</summary>
            protected override RegexRunner CreateInstance() => new Runner();

            /// <summary>Provides the runner that contains the custom logic implementing the specified regular expression.</summary>
            private sealed class Runner : RegexRunner
            {
                /// <summary>Scan the <paramref name="inputSpan"/> starting from base.runtextstart for the next match.</summary>
                /// <param name="inputSpan">The text being scanned by the regular expression.</param>
                protected override void Scan(ReadOnlySpan<char> inputSpan)
                {
                    // It has 1 implicit capture.

                    while (TryFindNextPossibleStartingPosition(inputSpan) &&         // find the next literal or as close to it as possible
                           !TryMatchAtCurrentPosition(inputSpan) &&                  // see if the pattern matches starting at this match position
                           runtextpos != inputSpan.Length)                           // if we're not at the end of the input, we haven't successfully matched
                    {
                        runtextpos++;                                                // we failed trying to match at the starting position, so start again from the next position
                        if (MatchTimeoutDefaults.s_hasTimeout)
                        {
                            CheckTimeout();
                        }
                    }
                }

                /// <summary>Search <paramref name="inputSpan"/> starting from base.runtextpos for the next location a match could possibly start.</summary>
                /// <param name="inputSpan">The text being scanned by the regular expression.</param>
                /// <returns>true if a possible match was found; false if no more matches are possible.</returns>
                private bool TryFindNextPossibleStartingPosition(ReadOnlySpan<char> inputSpan)
                {
                    // A match can only start at a character other than \n, with at least two characters left.

                    int pos = runtextpos;
                    if (pos <= inputSpan.Length - 2 &&
                        inputSpan.Slice(pos).IndexOfAnyExcept('\n') is int idx && idx >= 0)
                    {
                        runtextpos = pos + idx;
                        return true;
                    }

                    runtextpos = inputSpan.Length;
                    return false;
                }

                /// <summary>Determine whether inputSpan at base.runtextpos is a match for the regular expression.</summary>
                /// <param name="inputSpan">The text being scanned by the regular expression.</param>
                /// <returns>true if the regular expression matches at the current position; otherwise, false.</returns>
                /// <remarks>
                /// A successful match automatically advances <see cref="runtextpos" /> to the character after the match.
                /// </remarks>
                private bool TryMatchAtCurrentPosition(ReadOnlySpan<char> inputSpan)
                {
                    // The pattern matches any two characters except for \n.

                    int start = runtextpos;
                    int pos = start;
                    ReadOnlySpan<char> slice = inputSpan.Slice(pos);
                    if (slice.Length < 2 ||
                        slice[0] == '\n' ||
                        slice[1] == '\n')
                    {
                        return false;
                    }
                    pos += 2;

                    runtextpos = pos;
                    Capture(0, start, pos);
                    return true;
                }
            }
        }
    }
}
