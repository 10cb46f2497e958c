/*
 * Contract for reading product records into a Data result using a supplied WMI security search.
 */
using System.Collections.Generic;
using SecurityCenterReader.SecurityCenterWmi;
using SecurityCenterReader.Xml;

namespace SecurityCenterReader.Utils
{
    public interface IProductInfoReader
    {
        IList<ProductInfoWMISecurityNamespaceBase> ReadInfo(Data securityCenterResult, IWMISecurityCenterSearch securityCenterWMISearch);
    }
}
