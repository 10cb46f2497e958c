/*
 * Pairs a SystemInformationType with a count; a new instance starts as Shares (0) with zero.
 */
using AnalyzeCatSystemInformation.Utils;

namespace AnalyzeCatSystemInformation
{
    class AddTypeClass
    {
        public SystemInformationType TypeName { get; set; }
        public int Count { get; set; }

        public AddTypeClass()
        {

        }
    }
}
