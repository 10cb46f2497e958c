using AnalyzeCatPatches.Panels;
using AnalyzeCatPatches.Utils;

namespace AnalyzeCatPatches
{
    /// <summary>
    /// A utility class used for grouping analysis
    /// </summary>
    class AddTypeClass
    {
        /// <summary>
        /// Gets or sets the type name of the group.
        /// </summary>
        /// <value>The name.</value>
        public PatchCategoryType TypeName
        { get; set; }

        /// <summary>
        /// Gets or sets the count of the subgroup.
        /// </summary>
        public int Count
        { get; set; }
    };
}
