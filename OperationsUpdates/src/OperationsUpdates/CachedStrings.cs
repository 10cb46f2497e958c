/*
 * Lazily reads branded product text from an IBranding instance and caches it per instance. Each
 * property follows the same pattern: a null backing field means the value is not loaded yet, and
 * the first get fetches it by its BrandingID. A null result is stored as an empty string, so each
 * lookup runs at most once and callers never get null. Two properties insert the product name into
 * a resource format string.
 */
using Branding;

namespace OperationsUpdates
{
    public class CachedStrings : ICachedStrings
    {
        /// <summary>
        /// Created once per CachedStrings instance; every property queries this same object.
        /// </summary>
        private readonly IBranding branding = BrandingFactory.Make();

        private string prodNameLong;
        private string antivirus;
        private string nagFreeware;
        private string serviceName;
        private string serviceDisplayName;
        private string regRoot;

        public string ProdNameLong
        {
            get
            {
                if (prodNameLong == null)
                {
                    prodNameLong = branding.GetString(BrandingID.BrandingID_ProductName);
                    if (prodNameLong == null) prodNameLong = string.Empty;
                }
                return prodNameLong;
            }
        }

        public string Antivirus
        {
            get
            {
                if (antivirus == null)
                {
                    // Formats with its own product name lookup instead of reading ProdNameLong, so
                    // this cache does not depend on that one; string.Format inserts a null name as
                    // an empty string.
                    antivirus = string.Format(Properties.Resources.IDS_Bar_Antivirus, branding.GetString(BrandingID.BrandingID_ProductName));
                    if (antivirus == null) antivirus = string.Empty;
                }
                return antivirus;
            }
        }

        public string NagFreeware
        {
            get
            {
                if (nagFreeware == null)
                {
                    nagFreeware = string.Format(Properties.Resources.IDS_Bar_Nag_Freeware, branding.GetString(BrandingID.BrandingID_ProductName));
                    if (nagFreeware == null) nagFreeware = string.Empty;
                }

                return nagFreeware;
            }
        }

        public string ServiceName
        {
            get
            {
                if (serviceName == null)
                {
                    // Reads the service description entry, not a separate service name entry.
                    serviceName = branding.GetString(BrandingID.BrandingID_ServiceDescription);
                    if (serviceName == null) serviceName = string.Empty;
                }

                return serviceName;
            }
        }

        public string RegRoot
        {
            get
            {
                if (regRoot == null)
                {
                    regRoot = branding.GetString(BrandingID.BrandingID_RegistryRoot);
                    if (regRoot == null) regRoot = string.Empty;
                }

                return regRoot;
            }
        }

        public string ServiceDisplayName
        {
            get
            {
                if (serviceDisplayName == null)
                {
                    serviceDisplayName = branding.GetString(BrandingID.BrandingID_ServiceDisplayName);
                    if (serviceDisplayName == null) serviceDisplayName = string.Empty;
                }

                return serviceDisplayName;
            }
        }
    }
}
