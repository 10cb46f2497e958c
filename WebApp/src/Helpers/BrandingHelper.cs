/*
 * Supplies branding strings such as product and company names and version numbers. Each call asks
 * BrandingFactory for a fresh IBranding and falls back to an empty string when the factory returns
 * null.
 */
using System.Diagnostics.CodeAnalysis;
using Branding;

namespace WebApp.Helpers
{
    [ExcludeFromCodeCoverage]
    public class BrandingHelper
    {
        public static string GetProductName()
        {
            return GetBrandingString(BrandingID.ProductName);
        }

        public static string GetProductNameExtraShort()
        {
            return GetBrandingString(BrandingID.ProductNameExtraShort);
        }
        
        public static string GetCompanyName()
        {
            return GetBrandingString(BrandingID.CompanyName);
        }

        public static string GetCompanyNameShort()
        {
            return GetBrandingString(BrandingID.CompanyNameShort);
        }

        /// <summary>
        /// Joins major and minor with a dot, so 5 and 2 give "5.2"; when no branding is available
        /// the result is just ".".
        /// </summary>
        public static string GetProductVersion()
        {
            return string.Format("{0}.{1}", GetBrandingString(BrandingID.ProductVersionMajor), GetBrandingString(BrandingID.ProductVersionMinor));
        }

        public static string GetProductBuild()
        {
            return GetBrandingString(BrandingID.ProductVersionBuild);
        }

        private static string GetBrandingString(BrandingID brandingID)
        {
            string result = string.Empty;
            IBranding ibranding = BrandingFactory.Make();
            if (ibranding != null)
            {
                result = ibranding.GetString(brandingID);
            }

            return result;
        }
    }
}
