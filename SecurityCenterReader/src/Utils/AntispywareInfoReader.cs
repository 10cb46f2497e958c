using System;
using System.Collections.Generic;
using SecurityCenterReader.SecurityCenterWmi;
using SecurityCenterReader.Xml;

namespace SecurityCenterReader.Utils
{
    /// <summary>
    /// Class that reads the product info from the WMI for AntiSpyware
    /// </summary>
    public class AntispywareInfoReader : IProductInfoReader
    {
        /// <summary>
        /// Read AntiSpyware info from the WMI XML file for relevant product and writes to Data Object.
        /// </summary>
        /// <param name="securityCenterResult">Data object to which the info needs to be written to</param>
        /// <param name="securityCenterWMISearch">IWMISecurityCenterSearch object, can be for
        /// Security Namespace XP SP2 or Vista SP1.</param>
        /// <returns>List of Product Info for AntiSpyware</returns>
        public IList<ProductInfoWMISecurityNamespaceBase> ReadInfo(Data securityCenterResult, 
            IWMISecurityCenterSearch securityCenterWMISearch)
        {
            // The leading newline separates this block from earlier entries in the same log.
            string debugMessage = String.Format("{0}Checking AntiSpyWare Status by WMI", Environment.NewLine);
            LogFunctions.AddLogEntry(securityCenterResult, debugMessage);
            // Count is read below with no null check, so the search must return a list, empty when
            // nothing is found.
            IList<ProductInfoWMISecurityNamespaceBase> antispywareProducts = securityCenterWMISearch.GetProductsInfo(securityCenterResult, WMIProductEnum.AntiSpywareProduct);

            // A count of zero still returns the empty list, so callers get an empty result rather
            // than null.
            debugMessage = String.Format("{0} AntiSpyWare products found by WMI", antispywareProducts.Count);
            LogFunctions.AddLogEntry(securityCenterResult, debugMessage);
            return antispywareProducts;
        }
    }
}
