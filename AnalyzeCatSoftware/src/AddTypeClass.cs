/*
 * Holds one software type together with an integer count for that type.
 */
using AnalyzeCatSoftware.Utils;

namespace AnalyzeCatSoftware
{
    internal class AddTypeClass
    {
        #region Properties

        public SoftwareType TypeName { get; set; }
        public int Count { get; set; }

        #endregion
    }
}
