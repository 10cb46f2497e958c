/*
 * Static helpers that test containment and suffix match while ignoring case under invariant
 * culture rules.
 */
using System;

namespace NetFrameworkExtension
{
    public class CaseInsensitiveStringOperations
    {
        public static bool Contains(string text, string shouldContain)
        {
            return text.IndexOf(shouldContain, StringComparison.InvariantCultureIgnoreCase) >= 0;
        }

        public static bool EndsWith(string text, string ending)
        {
          int indexOfEnding = 
              text.LastIndexOf(ending, StringComparison.InvariantCultureIgnoreCase);

          if (-1 == indexOfEnding)
          {
            return false;
          }

          // Matches only when the last occurrence ends exactly at the string end, e.g.
          // "Report.TXT" with ".txt": index 6, and 6+4 equals length 10.
          return (indexOfEnding + ending.Length == text.Length);
        }
    }
}
