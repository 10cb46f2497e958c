/*
 * Yes/No enums mapped to 1 and 0; ExcludeSecurityUpdate adds NA = -1.
 */
namespace AnalyzeCatPatches.Utils
{
    public enum ExcludeSecurityUpdate { NA = -1, No = 0, Yes = 1 };
    public enum IsMajorVersionUpgrade { No = 0, Yes = 1 };
}
