/*
 * Classifies the stored license key through ModlopLibrary. ProcessData first decides expiry, and
 * only an unexpired key goes on to ProcessDataEx, whose return value and licence flags give the
 * final type. No exceptions are caught. ScanTarget is a plain pair of a scan target type and its
 * value.
 */
using CrmiModuleLib;
using UnmanagedLibraries;

namespace ManagedCoreOP
{
    // for modlopts
    public class Licensing
    {
        const int PRODUCT_EXPIRED = 1;
        const int PRODUCT_NOT_EXPIRED = 0;
        const int KEY_VALID = 1;
        const int KEY_INVALID = 0;

        // flags for licenseFlags param
        const int EVALUATION_KEY = 1;
        const int FULL_KEY = 0;

        public static LicenseType CheckLicense()
        {
            string pszLicenseKey = ((LicenseConfig)new LicenseConfig()).LicenseKey;

            int nDaysRemaint;

            int isExpired = ModlopLibrary.ProcessData(pszLicenseKey, out nDaysRemaint);

            // This default covers both an expired key and one that ProcessDataEx rejects, so both
            // come back as PRODUCT_EXPIRED.
            LicenseType type = LicenseType.PRODUCT_EXPIRED;

            // Any ProcessData result other than 1 counts as not expired.
            if (isExpired == PRODUCT_EXPIRED)
            {
                type = LicenseType.PRODUCT_EXPIRED;
            }
            else
            {
                int nLicenseFlags, nMaxComputers, nAllowRemoteFixes, nUpdate, nHaveLicence, nReinstallations, nKeyVersion, nAllowDeployments;

                if (1 == ModlopLibrary.ProcessDataEx(pszLicenseKey,
                                                        out nLicenseFlags,
                                                        out nMaxComputers,
                                                        out nAllowRemoteFixes,
                                                        out nUpdate,
                                                        out nHaveLicence,
                                                        out nReinstallations,
                                                        out nKeyVersion,
                                                        out nAllowDeployments))
                {
                    type = LicenseType.KEY_VALID;

                    // Only a flags value of exactly 1 marks an evaluation key; any other value
                    // leaves KEY_VALID.
                    if (nLicenseFlags == EVALUATION_KEY)
                    {
                        type = LicenseType.EVALUATION_KEY;
                    }
                }
            }

            return type;
        }
    }

    public class ScanTarget
    {
        public ScanTargetType type;
        public string value;

        /// <summary>
        /// The parameterless form gives type NA and an empty value.
        /// </summary>
        public ScanTarget()
            : this(ScanTargetType.NA, string.Empty)
        {
        }
        
        public ScanTarget(ScanTargetType type, string value)
        {
            this.type = type;
            this.value = value;
        }
    }
}
