/*
 * Reads installed firewall, antivirus and antispyware products from the local WMI Security Center
 * namespace. GetProductsInfo picks the namespace with GetWmiNamespace and queries the WMI class
 * named after the product type. It then turns each instance into a typed record through
 * CreateWMISearchResult. QueryWMI flattens every instance into name/value strings and logs each
 * one as it goes. GetManagementObjectCollection is the virtual seam that talks to WMI itself.
 * Failures are logged into the Data result rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Management;
using System.Text;
using SecurityCenterReader.Xml;

namespace SecurityCenterReader.SecurityCenterWmi
{
    public class WMISecurityCenterSearch : IWMISecurityCenterSearch
    {
        #region Constants

        /// <summary>
        /// Property names read from each WMI instance. A name that is missing from an instance, or
        /// that had a null value, yields null from NameValueCollection.Get.
        /// </summary>
        private const string WMIInstanceGuidPropertyName = "instanceGuid";
        private const string WMIDisplayNamePropertyName = "displayName";
        private const string WMIPathToSignedProductExePropertyName = "pathToSignedProductExe";
        private const string WMIProductStatePropertyName = "productState";
        private const string WMIEnabledPropertyName = "enabled";
        private const string WMIProductHasNotifiedUserPropertyName = "productHasNotifiedUser";
        private const string WMIProductWantsWscNotificationsPropertyName = "productWantsWscNotifications";
        private const string WMIProductCompanyNamePropertyName = "companyName";
        private const string WMIVersionNumberPropertyName = "versionNumber";
        private const string WMIPathToSignedReportingExePropertyName = "pathToSignedReportingExe";
        private const string WMITimestampPropertyName = "timestamp";
        private const string WMIProductUptoDatePropertyName = "productUptoDate";

        private const string WMISecurityCenter2Namespace = "SecurityCenter2";
        private const string WMISecurityCenterNamespace = "SecurityCenter";

        /// <summary>
        /// Only returned by GetWmiSecurityNamespace; it is not used by the queries in this class.
        /// </summary>
        private const string WMISecurityCenter2SecurityNamespace = "CIMV2\\Security\\MicrosoftVolumeEncryption";

        /// <summary>
        /// Highest OS major version that still uses the older SecurityCenter namespace.
        /// </summary>
        private const int WMISecurityCenterNameSpaceOSVersionMajorValueMax = 5;

        #endregion
        public IList<ProductInfoWMISecurityNamespaceBase> GetProductsInfo(Data securityCenterResult, WMIProductEnum productType)
        {
            string wmiNamespace = this.GetWmiNamespace();
            // The enum name is the WMI class name, so FirewallProduct queries the FirewallProduct
            // class.
            var nameValueCollectionOfProducts = this.QueryWMI(wmiNamespace, productType.ToString(), securityCenterResult);

            // Records are built with the SecurityCenter2 layout only when that namespace was
            // chosen, so layout and namespace stay in step.
            return CreateWMISearchResult(nameValueCollectionOfProducts, wmiNamespace == WMISecurityCenter2Namespace, productType);            
        }

        /// <summary>
        /// Returns null if the query fails before any results are gathered, and an empty list when
        /// the class has no instances. If enumeration fails partway, the instances read so far are
        /// returned.
        /// </summary>
        public virtual IList<NameValueCollection> QueryWMI(string nameSpaceWMI, string className, Data securityCenterResult)
        {
            List<NameValueCollection> nameValueCollectionResult = null;

            try
            {
                ObjectQuery query = new ObjectQuery(string.Format("SELECT * FROM  {0}", className));

                // Builds a path such as \\localhost\root\SecurityCenter2.
                string path = string.Format("\\\\{0}\\root\\{1}", "localhost", nameSpaceWMI);

                // The returned collection is disposed here by the caller, after enumeration.
                using (ManagementObjectCollection managementObjectCollection = GetManagementObjectCollection(path, query))
                {
                    if (managementObjectCollection != null)
                    {
                        nameValueCollectionResult = new List<NameValueCollection>();

                        foreach (ManagementBaseObject product in managementObjectCollection)
                        {
                            var nameValueCollectionPerInstance = new NameValueCollection();

                            foreach (PropertyData data in product.Properties)
                            {
                                // Properties with null values are left out, so lookups for them
                                // later return null.
                                if (data.Value != null)
                                {
                                    nameValueCollectionPerInstance.Add(data.Name, data.Value.ToString());
                                }
                            }

                            // Each instance is logged as "key: value" lines before it is added to
                            // the result.
                            LogFunctions.AddLogEntry(securityCenterResult, BuildProductInfo(securityCenterResult, nameValueCollectionPerInstance));
                            nameValueCollectionResult.Add(nameValueCollectionPerInstance);
                        }
                    }
                }                
            }
            catch (Exception exception)
            {
                var managementException = exception as ManagementException;
                // A missing namespace gets an extra log entry with the OS version. Every
                // exception, including that one, is still passed to HandleException.
                if (managementException != null && managementException.ErrorCode == ManagementStatus.InvalidNamespace)
                {
                    LogFunctions.AddLogEntry(securityCenterResult, string.Format("WMI namespace {0} not found in OS Version Major {1} Minor {2}",
                                                                                                                    nameSpaceWMI,
                                                                                                                    Environment.OSVersion.Version.Major,
                                                                                                                    Environment.OSVersion.Version.Minor));
                }
                LogFunctions.HandleException(exception, securityCenterResult);
            }            

            return nameValueCollectionResult;
        }

        /// <summary>
        /// Connects to the scope and runs the query. Unit tests can override this to avoid a live
        /// WMI connection.
        /// </summary>
        public virtual ManagementObjectCollection GetManagementObjectCollection(string path, ObjectQuery query)
        {
            ManagementScope managementScope = new ManagementScope(path, null);
            managementScope.Connect();

            ManagementObjectCollection managementObjectCollection = null;

            using (var theSearcher = new ManagementObjectSearcher(managementScope, query))
            {
                managementObjectCollection = theSearcher.Get();                
            }

            return managementObjectCollection;
        }

        public virtual string GetWmiNamespace()
        {
            // Major version 5 or lower (for example 5.1) uses SecurityCenter; major 6 and above
            // uses SecurityCenter2.
            if (Environment.OSVersion.Version.Major <= WMISecurityCenterNameSpaceOSVersionMajorValueMax)
            {
                return WMISecurityCenterNamespace;
            }

            return WMISecurityCenter2Namespace;
        }

        public virtual string GetWmiSecurityNamespace()
        {
            // Older systems have no security namespace, so an empty string is returned for them.
            if (Environment.OSVersion.Version.Major <= WMISecurityCenterNameSpaceOSVersionMajorValueMax)
            {
                return string.Empty;
            }

            return WMISecurityCenter2SecurityNamespace;
        }
        /// <summary>
        /// Maps raw property collections to typed records, one record per collection and in the
        /// same order. Null input gives an empty list.
        /// </summary>
        public static List<ProductInfoWMISecurityNamespaceBase> CreateWMISearchResult(IList<NameValueCollection> nameValueCollectionOfProducts, bool security2Namespace, WMIProductEnum productType)
        {
            var productInfoList = new List<ProductInfoWMISecurityNamespaceBase>();

            if (nameValueCollectionOfProducts == null)
            {
                return productInfoList;
            }

            foreach (var nameValueCollectionPerProduct in nameValueCollectionOfProducts)
            {
                ProductInfoWMISecurityNamespaceBase productInfo;

                // SecurityCenter2 instances carry a reporting-exe path and a timestamp. The older
                // namespace instead carries separate enabled, up-to-date, notification, company
                // and version fields.
                if (security2Namespace)
                {
                    var productInfoSecurity2Namespace = new ProductInfoWMISecurity2Namespace();

                    productInfo = productInfoSecurity2Namespace;

                    productInfoSecurity2Namespace.PathToSignedReportingExe = nameValueCollectionPerProduct.Get(WMIPathToSignedReportingExePropertyName);
                    productInfoSecurity2Namespace.Timestamp = nameValueCollectionPerProduct.Get(WMITimestampPropertyName);
                }
                else
                {
                    var productInfoWMISecurity = new ProductInfoWMISecurityNamespace();

                    productInfo = productInfoWMISecurity;

                    productInfoWMISecurity.Enabled = nameValueCollectionPerProduct.Get(WMIEnabledPropertyName);
                    productInfoWMISecurity.ProductUptoDate = nameValueCollectionPerProduct.Get(WMIProductUptoDatePropertyName);
                    productInfoWMISecurity.ProductHasNotifiedUser = nameValueCollectionPerProduct.Get(WMIProductHasNotifiedUserPropertyName);
                    productInfoWMISecurity.ProductWantsWscNotifications = nameValueCollectionPerProduct.Get(WMIProductWantsWscNotificationsPropertyName);
                    productInfoWMISecurity.CompanyName = nameValueCollectionPerProduct.Get(WMIProductCompanyNamePropertyName);
                    productInfoWMISecurity.VersionNumber = nameValueCollectionPerProduct.Get(WMIVersionNumberPropertyName);
                }
                // These fields exist in both namespace layouts and are filled the same way.
                productInfo.ProductType = productType;
                productInfo.InstanceGuid = nameValueCollectionPerProduct.Get(WMIInstanceGuidPropertyName);
                productInfo.DisplayName = nameValueCollectionPerProduct.Get(WMIDisplayNamePropertyName);
                productInfo.PathToSignedProductExe = nameValueCollectionPerProduct.Get(WMIPathToSignedProductExePropertyName);

                // The raw productState string, which may be null, is handed over together with the
                // product type for decoding.
                productInfo.SetProductState(productType, nameValueCollectionPerProduct.Get(WMIProductStatePropertyName));

                productInfoList.Add(productInfo);
            }

            return productInfoList;
        }

        /// <summary>
        /// Renders each key as "key: value" followed by a newline, in the collection's key order.
        /// For example, displayName "X" becomes "displayName: X". An empty collection gives an
        /// empty string.
        /// </summary>
        public static string BuildProductInfo(Data securityCenterResult, NameValueCollection properties)
        {
            StringBuilder stringBuilder = new StringBuilder();
            
            foreach (string key in properties.AllKeys)
            {
                stringBuilder.Append(key + ": " + properties[key] + Environment.NewLine);
            }
            return stringBuilder.ToString();
            
        }
    }
}
