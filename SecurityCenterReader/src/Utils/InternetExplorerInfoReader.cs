using System;
using System.Collections.Generic;
using Microsoft.Win32;
using SecurityCenterReader.Xml;

namespace SecurityCenterReader.Utils
{
    /// <summary>
    /// Class that reads the Internet Explorer info from the Registry
    /// </summary>
    public class InternetExplorerInfoReader
    {
        private const string MSInternetExplorerSubKey = @"SOFTWARE\Microsoft\Internet Explorer";
        private const string MSInternetExplorerPathKey =
            @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\IEXPLORE.EXE";
        private const string MSVendorName = "Microsoft Corporation";
        private const string MSIExploreProductName = "Internet Explorer";
        private const string MSIExploreValuePath = "x86AppPath";
        private const string MSIExploreValueVersion = "svcVersion";
        private const string MSIExploreValueVersion2 = "Version";
        private const string MSIExploreSubKeyMain = "Main";

        /// <summary>
        /// Function that returns when Internet Explorer info is retrieved from the registry
        /// </summary>
        /// <param name="securityCenterResult">Data object.</param>
        /// <returns>Product Object, filled in if IE is installed on the machine and empty
        /// if not</returns>
        public Product ReadInfo(Data securityCenterResult)
        {
            // Debug Messages
            string debugMessage = 
                String.Format("{0}Retrieving Internet Explorer information from Windows Registry", Environment.NewLine);
            LogFunctions.AddLogEntry(securityCenterResult, debugMessage);
            
            // Reads the Info from the Registry
            Product IExplorer = GetMSInternetExplorerInfo();
            
            // Debug Messages
            debugMessage = 
                String.Format("{0} Retrieved Internet Explorer information from Windows Registry", Environment.NewLine);
            LogFunctions.AddLogEntry(securityCenterResult, debugMessage);
            
            // return the Product object
            return IExplorer;
        }

        /// <summary>
        /// Get detailed information about MS Internet Explorer from the registry.
        /// </summary>
        /// <returns>Product object indicating whether the product is installed and its version. Returns
        /// an empty Product if it is not installed</returns>
        private Product GetMSInternetExplorerInfo()
        {
            Product iexplore = new Product();
            // OpenSubKey returns null when the key is absent, and the Product is then returned
            // with none of its fields set.
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(MSInternetExplorerSubKey))
            {
                if (null != key)
                {
                    // Retrieving all the Data and putting it in the Object.
                    iexplore.VendorNames = new List<string>();
                    iexplore.VendorNames.Add(MSVendorName);
                    iexplore.Names = new List<string>();
                    iexplore.Names.Add(MSIExploreProductName);
                    iexplore.GetInstallDir = new List<string>();
                    iexplore.WebBrowser = new WebBrowser();
                    // -1 means unknown, since certificate compliance is not checked here.
                    iexplore.WebBrowser.IsCertCompliant = -1;
                    
                    // Both the version and the install path are read while the key is still open
                    // inside this using block.
                    iexplore.Version = GetMsIexploreVersionString(key);
                    iexplore.GetInstallDir.Add(GetMsIExploreInstallDir(key));
                }
            }
            return iexplore;
        }

        /// <summary>
        /// Retrieves the version of Internet Explorer from the registry. The svcVersion value is
        /// preferred; if it is missing, the Version value is used.
        /// </summary>
        /// <param name="key">The key to the values for the versions.</param>
        /// <returns>Version number of IE if found, empty otherwise.</returns>
        private string GetMsIexploreVersionString(RegistryKey key)
        {
            string version = String.Empty;
            object svcVersionValue = key.GetValue(MSIExploreValueVersion);
            // Version is used only when svcVersion is absent.
            svcVersionValue = svcVersionValue ?? key.GetValue(MSIExploreValueVersion2);
            if (null != svcVersionValue)
            {
                // A value that is not a string, such as a DWORD, yields null here rather than
                // empty.
                version = svcVersionValue as string;
            }
            return version;
        }

        /// <summary>
        /// Uses Registry Entries to find information about the path of the Product. This is used only
        /// if IE is installed and has messed with entries at Main sub key.
        /// </summary>
        /// <returns>PathVar for IE if found, empty otherwise</returns>
        private string GetMsIexplorePathFromAppPathsKey()
        {
            string pathName = String.Empty;
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(MSInternetExplorerPathKey))
            {
                if (null != key)
                {
                    // Reads the key's default value; the result is null when it is unset or not a
                    // string.
                    pathName = key.GetValue(String.Empty) as string;
                }
            }
            return pathName;
        }

        /// <summary>
        /// Reads the Install Dir of IE from the SubKey Main
        /// </summary>
        /// <param name="key">The key under which IE Keys are made.</param>
        /// <returns>PathVar for IE if found, empty otherwise</returns>
        private string GetMsIExploreInstallDir(RegistryKey key)
        {
            string pathName = String.Empty;
            // This subkey is never disposed. When Main is absent, the result is empty and App
            // Paths is not consulted.
            RegistryKey subKey = key.OpenSubKey(MSIExploreSubKeyMain);
            if (null != subKey)
            {
                object install = subKey.GetValue(MSIExploreValuePath);
                // The fallback never returns null, but it may return an empty string.
                install = install ?? GetMsIexplorePathFromAppPathsKey();
                if (null != install)
                {
                    pathName = install as string;
                }
            }
            return pathName;
        }
    }
}
