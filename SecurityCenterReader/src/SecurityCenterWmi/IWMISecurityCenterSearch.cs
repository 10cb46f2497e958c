/*
 * Contract for reading security product instances from WMI, choosing the namespace by OS version,
 * and returning raw or typed results.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using SecurityCenterReader.Xml;

namespace SecurityCenterReader.SecurityCenterWmi
{
    public interface IWMISecurityCenterSearch
    {
        IList<ProductInfoWMISecurityNamespaceBase> GetProductsInfo(Data securityCenterResult, WMIProductEnum productType);

        IList<NameValueCollection> QueryWMI(string nameSpaceWMI, string className, Data securityCenterResult);

        string GetWmiSecurityNamespace();
        string GetWmiNamespace();
    }
}
