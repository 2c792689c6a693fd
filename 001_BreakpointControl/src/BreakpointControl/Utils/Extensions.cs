/*
 * Flattens breakpoint trees lazily and depth-first, yielding each parent before its children.
 */
using System.Collections.Generic;

namespace BreakpointControl.Utils
{
    public static class Extensions
    {
        public static IEnumerable<Breakpoint> Descendants (this Breakpoint element)
        {
            // A null SubBreakpoints list ends the branch, and the element itself is never yielded.
            if (element.SubBreakpoints != null)
            {
                foreach (var subElement in element.SubBreakpoints)
                {
                    yield return subElement;
                    foreach (var e in subElement.Descendants ())
                        yield return e;
                }
            }
        }

        /// <summary>
        /// Unlike the single-element overload, each item of the sequence is yielded itself,
        /// followed by its own descendants.
        /// </summary>
        public static IEnumerable<Breakpoint> Descendants (this IEnumerable<Breakpoint> element)
        {
            foreach (var subElement in element)
            {
                yield return subElement;
                foreach (var e in subElement.Descendants ())
                    yield return e;
            }
        }
    }
}
