using System;
using System.Collections.Generic;
using SecurityCenterReader.SecurityCenterWmi;
using SecurityCenterReader.Xml;

namespace SecurityCenterReader.Utils
{
    /// <summary>
    /// Class that reads the Firewall info from the WMI.
    /// </summary>
    public class FirewallInfoReader : IProductInfoReader
    {
        /// <summary>
        /// Method that does reads the Firewall Info from the WMI.
        /// </summary>
        /// <param name="securityCenterResult">Data Object to which the info needs to be written to</param>
        /// <param name="securityCenterWMISearch">IWMiSecurityCenterSearch object, can either be for Security 
        /// Namespace OR Security2 Namespace</param>
        /// <returns>List of shared ProductBase object that object gathered for Firewalls.</returns>
        public IList<ProductInfoWMISecurityNamespaceBase> ReadInfo(Data securityCenterResult, 
            IWMISecurityCenterSearch securityCenterWMISearch)
        {
            // This reader writes the opening log line for the whole run, so it is expected to be
            // called first.
            LogFunctions.AddLogEntry(securityCenterResult, "Running Security Checks...");

            string debugMessage = String.Format("{0}Checking Firewall Status by WMI", Environment.NewLine);
            LogFunctions.AddLogEntry(securityCenterResult, debugMessage);

            // Count is read below with no null check, so the search must return a list, possibly
            // empty.
            IList<ProductInfoWMISecurityNamespaceBase> firewallProducts =
                securityCenterWMISearch.GetProductsInfo(securityCenterResult, WMIProductEnum.FirewallProduct);

            // A count of zero still returns the empty list rather than null.
            debugMessage = String.Format("{0} Firewall products found by WMI", firewallProducts.Count);
            LogFunctions.AddLogEntry(securityCenterResult, debugMessage);            
            return firewallProducts;
        }
    }
}
