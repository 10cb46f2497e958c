using LsapiDotnet;

namespace AnalyzeCatHardware
{
    /// <summary>
    /// The branding string the page filters the scan results with: the installation id, which
    /// [CURRENTSELECTION] rows carry as INSTALLATIONID.
    /// </summary>
    internal static class BrandingItems
    {
        public const int AnalysisDB_ConnectionPath = BrandingLsapi.INSTALLATION_ID;
    }
}
