using LsapiDotnet;

namespace frameworklib
{
    /// <summary>
    /// The branding string ids that name the scanning service's pipes
    /// ("&lt;company&gt;_&lt;product&gt;.&lt;version&gt;_monitor_ss"), under the names the console uses.
    /// </summary>
    public static class StringId
    {
        public const int IDS_REG_COMPANYNAME = BrandingLsapi.COMPANYNAME_SHORT;
        public const int IDS_REG_PRODUCTNAME = BrandingLsapi.PRODUCTNAME_SHORT;
        public const int IDS_REG_VERSION = BrandingLsapi.PRODUCTNAME_MAJORVER;
    }
}
