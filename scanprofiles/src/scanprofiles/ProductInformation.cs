/*
 * Supplies the identity and path details the CalvaTro framework asks of this application. Names,
 * build number, language and flags are fixed values. The data and agent paths come from the
 * registry under a key named by a branding string, and the home path comes from the startup
 * folder.
 */
using System;
using CalvaTro;
using Microsoft.Win32;
using LsapiDotnet;
using System.Diagnostics;

namespace scanprofiles
{
    internal class ProductInformation : IProductInformation
    {
        #region IProductInformation Members

        public string AutocheckId
        {
            get
            {
                return "scanprofiles";
            }
        }

        string IProductInformation.DataPath
        {
            get
            {
                string strKey = "";
                // The key is HKLM plus the branding string with ID 23 plus \Config. If that key is
                // absent, the getter returns an empty string rather than null.
                RegistryKey regKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(BrandingLsapi.LoadBrandingString(23) + "\\Config");

                if(null != regKey)
                {
                    strKey = regKey.GetValue("DataDir").ToString();
                    // The returned path has no trailing backslash, so callers join file names with
                    // their own separator.
                    strKey += "\\ScanProfiles";
                }

                return strKey;
            }
        }

        string IProductInformation.ShortName
        {
            get
            {
                return "LANDETRO LANguard Scanning Profiles Editor";
            }
        }

        public int BuildNumber
        {
            // The build number is a constant and is not read from the assembly version.
            get { return 20070801; }
        }

        public string DownloadLocation
        {
            get { return "www.landetro.com"; }
        }

        public string HomePath
        {
            get
            {
                // The folder of the program: under Mono the process module is the runtime, so
                // the start assembly's folder is taken.
                return System.Windows.Forms.Application.StartupPath;
            }
        }

        public string LanguageId
        {
            get
            {
                return "en";
            }
        }

        public bool IsEvaluation
        {
            get { return false; }
        }

        string IProductInformation.AgentPath
        {
            get
            {
                // Returns the AgentPath registry value with a trailing backslash, or an empty
                // string if the lookup throws.
                return Utils.ProductDirectories.GetAgentAppDir();
            }
        }

        public bool UsesNavigation
        {
            get { return false; }
        }

        public string MutexName
        {
            get { return "LANSS10_SCANPROFILES"; }
        }

        #endregion
    }
}
