/*
 * Supplies three lazily cached static values: an installation identifier from a branding string
 * lookup, the lower-cased machine name, and the lower-cased domain of this computer from a WMI
 * query on Win32_ComputerSystem. Each getter fills its field on first read and reuses it
 * afterwards. A null or empty result is not kept, so the lookup runs again on the next read.
 */
using System;
using System.Management;
using LsapiDotnet;
using NorveRio;

namespace FrameworkLib.Utils
{
    /// <summary>
    /// Holds common lsapi methods that are used by most modules of the application
    /// </summary>
    class EnviromentUtils
    {
        private static string _installID = null;
        public static string InstallID
        {
            get
            {
                if (String.IsNullOrEmpty(_installID))
                {
                    _installID = BrandingLsapi.LoadBrandingString(BrandingLsapi.StringLoadOrderValue.BO_GFISN_STR_ID_CODE);
                }

                return _installID;
            }
        }

        private static string _localhostName = null;
        public static string LocalhostName
        {
            get
            {
                if (_localhostName == null || _localhostName.Equals(String.Empty))
                {
                    _localhostName = System.Environment.MachineName.ToLower();
                }

                return _localhostName;
            }
        }
        
        private static string _localDomainName = "";
        public static string LocalDomainName
        {
            get
            {
                if (String.IsNullOrEmpty(_localDomainName))
                {
                    try
                    {
                        SelectQuery query = new SelectQuery("Win32_ComputerSystem");
                        ManagementObjectSearcher searcher = new ManagementObjectSearcher(query);
                        // Each returned object overwrites the field, so if several come back, the
                        // last one's domain is kept.
                        foreach (ManagementObject process in searcher.Get())
                        {
                            _localDomainName = (process["domain"] as string).ToLower();
                        }
                    }
                    catch (Exception sysEx)
                    {
                        // Any failure is logged and the field keeps what it had, often empty, so
                        // the next read queries again. This includes a null domain value, which
                        // makes ToLower throw.
                        LANDETROLog.LogError("Exception caught: {0}", sysEx.Message);
                    }
                }

                return _localDomainName;
            }
        }
        
    }
}
