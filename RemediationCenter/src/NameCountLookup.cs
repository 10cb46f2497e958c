/*
 * Holds one static, shared string-to-int dictionary, which is null until something assigns it.
 */
using System.Collections.Generic;

class NameCountLookup
{
    internal static Dictionary<string, int> Counts;
}
