/*
 * Gives the branding ids of BrandingLsapi more names, through constants in several static classes
 * and enum members that take those ids as their values. Whichever alias a caller uses, it loads
 * the same string. BrandingLsapi also gains a uint overload of LoadBrandingString.
 */
namespace LsapiDotnet
{
    /// <summary>
    /// The branding string ids under the other names that callers use for them; each is one of
    /// the ids of BrandingLsapi, except the two file extensions of the scan status pipe name.
    /// </summary>
    public static class BrandingConstants
    {
        public const int BC_STR_COMPANYNAME = BrandingLsapi.COMPANYNAME_SHORT;
        public const int BC_STR_COPYRIGHTYEAR = BrandingLsapi.COMPANYNAME_COPYRIGHT;
        public const int BC_STR_PRODUCTNAME = BrandingLsapi.PRODUCTNAME_LONG;
        public const int BC_STR_SHORTNAME = BrandingLsapi.PRODUCTNAME_SHORT;
        public const int BC_STR_MACHINE = BrandingLsapi.REGISTRY_REGROOT;
        public const int BC_STR_BUILDNUMSTR = BrandingLsapi.PRODUCTNAME_BUILD;
        public const int BC_STR_LANGUAGEID = BrandingLsapi.INSTALL_LANGUAGE_ID;
    }

    /// <summary>
    /// The underlying type is uint, so a member cast to uint fits the uint overload of
    /// LoadBrandingString.
    /// </summary>
    public enum BrandingStrIndex : uint
    {
        PRODUCT_NAME_SHORT = BrandingLsapi.PRODUCTNAME_SHORT,
        FILE_EXTENSION_NON_LAUNCH = 31,
        EXTENSION_LAUNCH = 32
    }

    public static class BrandingStrings
    {
        public const int MTR_GUID_LANDETRO_INSTALLATION_ID = BrandingLsapi.INSTALLATION_ID;
    }

    public static class BrandingIds
    {
        public const int BrandingProductName = BrandingLsapi.PRODUCTNAME_LONG;
    }

    public static class LSAPI_BrandRes
    {
        public const int BrandRes_CorporateName = BrandingLsapi.COMPANYNAME_LONG;
    }

    public partial class BrandingLsapi
    {
        /// <summary>
        /// The members hold the int values of the ids, so casting a member to int gives the id to
        /// load.
        /// </summary>
        public enum BrandingOptions
        {
            IDS_PRODUCTNAME = PRODUCTNAME_LONG,
            IDS_PRODUCTSESSIONID = INSTALLATION_ID
        }

        public enum BRANDING_STRING
        {
            BRANDING_PRODUCTSHORTNAME = PRODUCTNAME_SHORT
        }

        public static class StringLoadOrderValue
        {
            public const int BO_GFISN_STR_ID_CODE = INSTALLATION_ID;
        }

        /// <summary>
        /// Casts the id and forwards it to the int overload of LoadBrandingString, so ids such as
        /// 31 keep their value.
        /// </summary>
        public static string LoadBrandingString(uint StringID)
        {
            return LoadBrandingString((int)StringID);
        }
    }
}
