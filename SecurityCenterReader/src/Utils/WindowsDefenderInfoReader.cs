using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Management;
using SecurityCenterReader.SecurityCenterWmi;
using SecurityCenterReader.WmiClass;
using SecurityCenterReader.Xml;

namespace SecurityCenterReader.Utils
{
    /// <summary>
    /// Class to encapsulate the WindowsDefender Info 
    /// based on the WMI class
    /// </summary>
    public class WindowsDefenderInfoReader
    {
        private const string WMIWindowsDefenderCompouterStatusClass = "MSFT_MpComputerStatus";
        private const string WMIWindowsDefenderThreadClass = "MSFT_MpThreat";
        private const string WMIWindowsDefenderNameSpace = @"Microsoft\Windows\Defender";
        private const string WindowsDefenderProductName = "Windows Defender";
        private const string WindowsDefenderVendorName = "Microsoft Corporation";

        
        /// <summary>
        /// Method to read the status of the WindowsDefender from the MSFT_MpComputerStatus class.
        /// </summary>
        /// <param name="windowsDefender">Product object that needs to be filled in.</param>
        /// <param name="securityCenterResult">secutity center result object</param>
        /// <param name="securityCenterWMISearch">security center wmi instance needed to query the class</param>
        public void GetWindowsDefenderStatus(Product windowsDefender, Data securityCenterResult, 
            IWMISecurityCenterSearch securityCenterWMISearch)
        {
            // Query the WMI for the MSFT_MpComputerStatus class's properties
            IList<NameValueCollection> productPropertyCollections = 
                securityCenterWMISearch.QueryWMI
                (WMIWindowsDefenderNameSpace, WMIWindowsDefenderCompouterStatusClass, securityCenterResult);

            // Check if the result is not null or if the Count is zero
            // This means that WindowsDefender is not running.
            if ((null != productPropertyCollections) && (0 != productPropertyCollections.Count))
            {
                // Changes made to prod inside SetUpProduct do not reach the caller's variable. A
                // null Product therefore still fails in CheckProductAndData.
                SetUpProduct(windowsDefender);
                
                // Windows Defender is on, map the properties.
                MapPropertiesToComputerScanStatus(windowsDefender, securityCenterResult, productPropertyCollections);
            }
            else
            {
                // The threat query is skipped when the status query returns null or an empty list.
                return;
            }

            // Windows Defender is running, so process the specific threat related info
            productPropertyCollections = securityCenterWMISearch.QueryWMI
                (WMIWindowsDefenderNameSpace, WMIWindowsDefenderThreadClass, securityCenterResult);

            MapPropertiesToThreats(windowsDefender, securityCenterResult, productPropertyCollections);
        }
        
        /// <summary>
        /// Method to map the properties of the WindowsDefenders from MSFT_MpComputerStatus class to the 
        /// shared ProductBase object
        /// </summary>
        /// <param name="windowsDefender">Product object that needs to be filled in.</param>
        /// <param name="securityCenterResult">Data object that needs to be filled in</param>
        /// <param name="productPropertyCollections">The retrived properties from Wmi Calss for Antivirus 
        /// and Antispyware</param>
        private void MapPropertiesToComputerScanStatus(Product windowsDefender,
            Data securityCenterResult, IList<NameValueCollection> productPropertyCollections)
        {
            CheckProductAndData(windowsDefender, securityCenterResult);
            // Only the first status instance is used.
            NameValueCollection productPropertyCollection = productPropertyCollections[0];
            bool isAVenabled = false;
            bool isRTPenabled = false;
            // A missing or unparseable value leaves the flag false.
            Boolean.TryParse(
                productPropertyCollection.Get(MpComputerStatus.AntivirusEnabled.ToString()),
                out isAVenabled);
            Boolean.TryParse(
                productPropertyCollection.Get(MpComputerStatus.RealTimeProtectionEnabled.ToString()),
                out isRTPenabled);
            
            // Set the values for the AntiVirusProduct
            if (null == windowsDefender.Antivirus)
            {
                windowsDefender.Antivirus = new Antivirus();
            }
            windowsDefender.Antivirus.EngineVersion = 
                productPropertyCollection.Get(MpComputerStatus.AMEngineVersion.ToString());
            windowsDefender.Antivirus.LastFullSystemScanTime =                 
                productPropertyCollection.Get(MpComputerStatus.FullScanEndTime.ToString());
            windowsDefender.Version = 
                productPropertyCollection.Get(MpComputerStatus.AMProductVersion.ToString());
            windowsDefender.Antivirus.DataFileVersion =                 
                productPropertyCollection.Get(MpComputerStatus.AntivirusSignatureVersion.ToString());
            windowsDefender.Antivirus.SignaturesCount =                 
                productPropertyCollection.Get(MpComputerStatus.AntivirusSignatureAge.ToString());
            windowsDefender.Antivirus.Enabled = isAVenabled;
            // CheckRTP is encoded as 1 or 0.
            windowsDefender.Antivirus.CheckRTP = isRTPenabled ? 1 : 0;

            bool isASEnabled = false;
            Boolean.TryParse(
                productPropertyCollection.Get(MpComputerStatus.AntispywareEnabled.ToString()),
                out isASEnabled);
            if (null == windowsDefender.Antispyware)
            {
                windowsDefender.Antispyware = new Antispyware();
            }
            windowsDefender.Antispyware.DataFileVersion =  
                productPropertyCollection.Get(MpComputerStatus.AntispywareSignatureVersion.ToString());
            windowsDefender.Antispyware.EngineVersion =                 
                productPropertyCollection.Get(MpComputerStatus.AMEngineVersion.ToString());
            windowsDefender.Antispyware.LastFullSystemScanTime =                 
                productPropertyCollection.Get(MpComputerStatus.FullScanEndTime.ToString());
            // This repeats the DataFileVersion assignment made above with the same value.
            windowsDefender.Antispyware.DataFileVersion =                 
                productPropertyCollection.Get(MpComputerStatus.AntispywareSignatureVersion.ToString());
            windowsDefender.Antispyware.SignaturesCount =                 
                productPropertyCollection.Get(MpComputerStatus.AntispywareSignatureAge.ToString());
            windowsDefender.Antispyware.Enabled = isASEnabled;
            // The real-time protection flag also drives antispyware file-system protection.
            windowsDefender.Antispyware.IsAntispyFileSystemProtectionStatusEnforced = isRTPenabled ? 1 : 0;
        }
        
        /// <summary>
        /// Method to map the properties of the threats in MSFT_MpThreat class to the 
        /// shared ProductBase object
        /// </summary>
        /// <param name="windowsDefender">Product object that needs to be filled in.</param>
        /// <param name="securityCenterResult">Data object that needs to be filled in</param>
        /// <param name="productPropertyCollections">The retrived properties from Wmi class for threat</param>
        private void MapPropertiesToThreats(Product windowsDefender,
            Data securityCenterResult, IList<NameValueCollection> productPropertyCollections)
        {
            CheckProductAndData(windowsDefender, securityCenterResult);
            if (null == productPropertyCollections)
            {
                return;
            }
            // Threats are attached only to the Antivirus object; without it, they are dropped.
            if (null == windowsDefender.Antivirus)
            {
                return;
            }
            // This replaces any earlier threat log, so repeated calls do not accumulate threats.
            windowsDefender.Antivirus.ThreadLog = new ThreadLog();
            windowsDefender.Antivirus.ThreadLog.Threat = new List<Threat>();

            foreach (NameValueCollection productPropertyCollection in productPropertyCollections)
            {
                Threat threat = new Threat();
                // Parse throws when TypeID is missing or not a number.
                threat.ThreadType = 
                    Int32.Parse(productPropertyCollection.Get(MpThreat.TypeID.ToString()));
                windowsDefender.Antivirus.ThreadLog.Threat.Add(threat);
            }
        }
        
        /// <summary>
        /// Setup product for the Windows Defender
        /// </summary>
        /// <param name="prod">Product object that has already been created.</param>
        private void SetUpProduct(Product prod)
        {
            if (null == prod)
            {
                // Assigning here only changes the local parameter; the new Product is not returned
                // to the caller.
                prod = new Product();
            }
            // Names and VendorNames are left as they are when already present, so existing entries
            // are kept without adding Defender's names.
            if (null == prod.Names)
            {
                prod.Names = new List<string>();
                prod.Names.Add(WindowsDefenderProductName);
            }
            if (null == prod.VendorNames)
            {
                prod.VendorNames = new List<string>();
                prod.VendorNames.Add(WindowsDefenderVendorName);
            }
        }
        
        /// <summary>
        /// Validation for not null parameters
        /// </summary>
        /// <param name="windowsDefender">Product object that needs to be filled in.</param>
        /// <param name="securityCenterResult">Data object that needs to be filled in</param>
        private void CheckProductAndData(Product windowsDefender, Data securityCenterResult)
        {            
            if (null == windowsDefender)
            {
                throw new ArgumentNullException("windowsDefender should not be null");
            }
            if (null == securityCenterResult)
            {
                throw new ArgumentNullException("securityCenterResult should not be null");
            }
        }
    }
}
