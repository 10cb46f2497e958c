using LsapiDotnet;

namespace AnalyzeCatSystemInformation
{
    /// <summary>
    /// The branding string ids ShareSingle reads, under 087's names for them.
    /// </summary>
    internal static class BrandedStringIDs
    {
        public const int Machine = BrandingConstants.BC_STR_MACHINE;
    }
}
