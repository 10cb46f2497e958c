using LsapiDotnet;

namespace AnalyzeCatSoftware
{
    // Branding string ids the page's queries and views ask the string table for. Where the table
    // already has the entry under another name, the id is that entry's; the others follow the
    // table's last id (32).

    /// <summary>The node kind whose branded name stands for a customer group (a site).</summary>
    internal enum LsapiNodeType
    {
        NT_CUSTOMER_GROUP = BrandingLsapi.NODEWEBSITES_SITENAME
    }

    internal enum LS_BrandingStringsExternalEx
    {
        LS_NA_STR = 33
    }

    internal static class ComputerGroup
    {
        internal enum BrandingStrings
        {
            CONFIGUREPROTECTION = 34
        }
    }

    internal enum ELsapiBrandConstants
    {
        LSAPI_SOFTWARE_CATEGORY_INSTANT_MESSENGER = 35
    }

    internal static class LBranding
    {
        public const int LS_BI_INTERACTIVE_STATES = 36;
    }
}
