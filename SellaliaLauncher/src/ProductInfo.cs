/*
 * Make copies three branding strings: the name with version, used as window and dialog title; the
 * name used in the error text; and the install directory where the troubleshooter is located.
 */
using Branding;
using System.Text;

namespace SellaliaLauncher
{
    public struct ProductInfo
    {
        public string LongName, ExtraLongName, InstallDir;

        public static ProductInfo Make(IBranding branding)
        {
            return new ProductInfo()
            {
                LongName = branding.GetString(BrandingID.COMPANY_LONG_PRODUCT_NAME_WITH_VERSION),
                ExtraLongName = branding.GetString(BrandingID.COMPANY_LONG_PRODUCT_NAME),
                InstallDir = branding.GetString( BrandingID.INSTALL_ACTUAL_DIR)
            };
        }
    }
}
