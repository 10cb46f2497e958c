using System;
using System.Collections.Generic;
using System.Management;
using SecurityCenterReader.SecurityCenterWmi;
using SecurityCenterReader.Xml;

namespace SecurityCenterReader.Utils
{
    /// <summary>
    /// Class that reads the product info from the WMI for AntiVirus
    /// </summary>
    public class AntivirusInfoReader : IProductInfoReader
    {
        /// <summary>
        /// Read AntiVirus info from the WMI XML file for relevant product and writes to Data Object.
        /// </summary>
        /// <param name="securityCenterResult">Data object to which the info needs to be written to</param>
        /// <param name="securityCenterWMISearch">IWMISecurityCenterSearch object, can be for Security
        /// Namespace XP SP2 or Vista SP1</param>
        /// <returns>List of Product Info for AntiVirus</returns>
        public IList<ProductInfoWMISecurityNamespaceBase> ReadInfo(Data securityCenterResult, 
            IWMISecurityCenterSearch securityCenterWMISearch)
        {            
            // The leading newline starts this check on its own line in the shared log.
            string debugMessage = String.Format("{0}Checking AntiVirus Status by WMI", Environment.NewLine);
            LogFunctions.AddLogEntry(securityCenterResult, debugMessage);

            // Count is used below with no null check, so the search must return a list, possibly
            // empty.
            IList<ProductInfoWMISecurityNamespaceBase> antivirusProducts = securityCenterWMISearch.GetProductsInfo(securityCenterResult, WMIProductEnum.AntiVirusProduct);

            // The log reports the count even when it is zero, and the same list is returned
            // unchanged.
            debugMessage = String.Format("{0} AntiVirus products found by WMI", antivirusProducts.Count);
            LogFunctions.AddLogEntry(securityCenterResult, debugMessage);            
            return antivirusProducts;
        }
    }
}
