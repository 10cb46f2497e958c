using System;
using System.Runtime.InteropServices;

using NorveRio;
using Microsoft.Win32;
using System.Diagnostics;
using Utils;
using System.Windows.Forms;

namespace LanguardFramework
{
    /// <summary>
    /// Defines product-specific information needed for initialization - paths, unique identifier etc.
    /// </summary>
    class ProductInformation : CalvaTro.IProductInformation
    {
        /// <summary>
        /// Missing Config key gives ""; a key without DataDir makes GetValue return null and
        /// ToString throw.
        /// </summary>
        string CalvaTro.IProductInformation.DataPath
        {
            get
            {
                string commonDataPath = "";
                // Unlike ProductDirectories this opens the subkey with an explicit backslash.
                RegistryKey crmiData = Registry.LocalMachine.OpenSubKey(LsapiDotnet.BrandingLsapi.LoadBrandingString(LsapiDotnet.BrandingConstants.BC_STR_MACHINE) + @"\Config");
                if (null != crmiData)
                {
                    commonDataPath = crmiData.GetValue("DataDir").ToString();
                    commonDataPath += @"\General";
                }
                return commonDataPath;
            }
        }

        string CalvaTro.IProductInformation.AgentPath
        {
            get
            {
                return ProductDirectories.GetAgentAppDir();
            }
        }

        string CalvaTro.IProductInformation.ShortName
        {
            get
            {
                return LsapiDotnet.BrandingLsapi.LoadBrandingString(LsapiDotnet.BrandingConstants.BC_STR_SHORTNAME);
            }
        }

        [DllImport("dproxy.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, EntryPoint = "GetMainFormTitle")]
        private static extern IntPtr GetMainFormTitle();
        #region Product specific information and properties

        /// <summary>
        /// Gets the unique product identifier.
        /// Used to register instances of the product as well as by the updates mechanism.
        /// </summary>
        public string AutocheckId
        {
            get
            {
                return "LANSS";
            }
        }

        /// <summary>
        /// Returns the application's build number.
        /// </summary>
        public int BuildNumber
        {
            get
            {
                int buildNum = 0;
                // A missing or non-numeric build string leaves TryParse at 0.
                int.TryParse(LsapiDotnet.BrandingLsapi.LoadBrandingString(LsapiDotnet.BrandingConstants.BC_STR_BUILDNUMSTR), out buildNum);
                return buildNum;
            }
        }

        /// <summary>
        /// Returns the Mutex name to be used to identify instances of the application that are already running.
        /// </summary>
        public string MutexName
        {
            get
            {
                // Concatenates the company name with itself; instances are detected by this exact
                // name, so changing it lets an old and a new build run together.
                return string.Format("{0}{1}", LsapiDotnet.BrandingLsapi.LoadBrandingString(LsapiDotnet.BrandingConstants.BC_STR_COMPANYNAME),
                    LsapiDotnet.BrandingLsapi.LoadBrandingString(LsapiDotnet.BrandingConstants.BC_STR_COMPANYNAME));
            }
        }

        /// <summary>
        /// Returns the path to where the latest version of the application can be downloaded.
        /// In case there is no such location the method should return string.Empty.
        /// </summary>
        public string DownloadLocation
        {
            get
            {
                return "www.product-vendor.example";
            }
        }

        /// <summary>
        /// Returns a string containing the path to where the product is located.
        /// </summary>
        public string HomePath
        {
            get
            {
                string sPath = "";

                // The folder of the program that started the console: the native host's folder,
                // or under Mono (whose process module is the runtime) the start assembly's.
                sPath = Application.StartupPath;

                return sPath;
            }
        }

        /// <summary>
        /// Gets the ID of the language used by the product. E.g.: en, fr, ro etc.
        /// </summary>
        public string LanguageId
        {
            get
            {
                return "en";
            }
        }
        #endregion

        /// <summary>
        /// Determines whether the current version of the product being used is the evaluation version.
        /// If true licensing-related checks are not performed and product upadate notifications are not sent.
        /// </summary>
        public bool IsEvaluation
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Determines whether the product uses a navigation bar. If true the update notifications should be displayed
        /// in the bottom of the application Main Form. Else, the caption bar is used.
        /// </summary>
        public bool UsesNavigation
        {
            get
            {
                return true;
            }
        }
    }
}
