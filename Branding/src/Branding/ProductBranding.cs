using System.IO;
using Microsoft.Win32;

namespace Branding
{
    /// <summary>
    /// The product's one branding. Every folder value is the product's base folder, the folder
    /// this assembly is installed in, with a trailing separator.
    /// </summary>
    internal class ProductBranding : IBranding
    {
        private const string PRODUCT_NAME = "Security";
        // Major version as in the service names of SellaliaHardcodedBranding.
        private const string MAJOR_VERSION = "12";
        private const string REGISTRY_KEY = @"SOFTWARE\Security\";

        public static string GetBaseDirectory()
        {
            return Path.GetDirectoryName(typeof(ProductBranding).Assembly.Location) + Path.DirectorySeparatorChar;
        }

        public ProductType GetProductType()
        {
            return ProductType.SELLALIA;
        }

        public string GetString(BrandingID brandingID)
        {
            if (brandingID < BrandingID.ProductVersion)
            {
                return brandingID == BrandingID.PRODUCT_UNIXNAME ? PRODUCT_NAME.ToLower() : PRODUCT_NAME;
            }
            if (brandingID < BrandingID.LanguageId)
            {
                return GetVersion(brandingID);
            }
            if (brandingID < BrandingID.InstallationID)
            {
                return "1033";
            }
            if (brandingID < BrandingID.BaseRegistryKey)
            {
                // Written by the installer, read back from the product's registry key.
                return Registry.GetValue(Registry.LocalMachine.Name + @"\" + REGISTRY_KEY, "InstallationID", null) as string ?? "";
            }
            if (brandingID < BrandingID.MainWinServiceDisplayNameLong)
            {
                return REGISTRY_KEY;
            }
            if (brandingID < BrandingID.INSTALL_INSTALLED_DIR)
            {
                return brandingID == BrandingID.UpdateServiceDisplayName ? SellaliaHardcodedBranding.UPDATE_WINDOWS_SERVICE_NAME : SellaliaHardcodedBranding.ATTENDANT_SERVICE_NAME;
            }
            return GetBaseDirectory();
        }

        private static string GetVersion(BrandingID brandingID)
        {
            switch (brandingID)
            {
                case BrandingID.ProductVersion:
                case BrandingID.Product_Version:
                case BrandingID.ProductVersionMajor:
                case BrandingID._BrandingID_VersionMajor:
                case BrandingID.PRODUCT_MAJOR_VERSION:
                    return MAJOR_VERSION;
                case BrandingID.COMPANY_LONG_PRODUCT_NAME_WITH_VERSION:
                    return PRODUCT_NAME + " " + MAJOR_VERSION;
                default:
                    return "0";
            }
        }
    }
}
