/*
 * Pairs a patch category with an integer count.
 */
namespace AnalyzeCatPatches.Utils
{
    public class AddTypeClass
    {
        public PatchCategoryType TypeName { get; set; }
        public int Count { get; set; }

    }
}
