/*
 * Holds fixed service names and a long product name that installer code matches against
 * certificate issuers.
 */
namespace Branding
{
    class SellaliaHardcodedBranding
    {
        public const string ATTENDANT_SERVICE_NAME = "landetro_sellalia12_winservice";
        public const string UPDATE_WINDOWS_SERVICE_NAME = "landetro_sellalia12_updatewinservice";

        public const string PRODUCT_NAME_EXTRA_LONG = "LANDETRO LanGuard Central Management Server";
    }
}
