/*
 * Gathers firewall, antivirus, antispyware, disk encryption, web browser and patch management
 * status into one Data object and serializes it as XML to a file. ReadSecurityCenter runs the
 * individual readers, merges the three WMI product lists by display name, optionally widens
 * product types from an additional-applications configuration file, and maps each merged entry to
 * a Product. If no enabled firewall was found it falls back to a NetCfg check. It then runs
 * Windows Defender detection unless a mapped product already covered it, appends the remaining
 * products and logs a summary. Product IDs come from a static counter shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Management;
using System.Xml.Serialization;
using SecurityCenterReader.Extensions;
using SecurityCenterReader.Files;
using SecurityCenterReader.NetCfg;
using SecurityCenterReader.SecurityCenterWmi;
using SecurityCenterReader.Utils;
using SecurityCenterReader.Xml;
using Microsoft.Win32;

namespace SecurityCenterReader
{
    public class SecurityCenterReaderFunctions
    {
        /// <summary>
        /// Used for antivirus and antispyware data file times after DateTime.TryParse, so any
        /// parsable timestamp is rewritten in this fixed 24-hour form.
        /// </summary>
        private const string TimestampDateTimeFormat = "yyyy/MM/dd HH:mm:ss";
        private readonly INetCfgFirewallChecker _netCfgFirewallChecker;
        private readonly IWMISecurityCenterSearch _securityCenterWMISearch;
        private readonly FileQuerier _fileQuerier;
        /// <summary>
        /// Set by LoadConfigFileReader. It stays null when the configuration file cannot be opened,
        /// and AddToDictionary then skips category lookups.
        /// </summary>
        private AdditionalApplicationsConfigurationReader reader;
        /// <summary>
        /// Assigned only by the static RunSecurityCheck(string, string) before ReadSecurityCenter
        /// runs. On an instance built any other way it stays null, and the configuration reader is
        /// never created.
        /// </summary>
        private string ConfigurationFile;
        /// <summary>
        /// Starts true. It is cleared either when a mapped product is named "Windows Defender" or
        /// after the standalone detection runs, so a second ReadSecurityCenter call on the same
        /// instance skips that detection.
        /// </summary>
        private bool shouldRunWindowsDefenderDetection;
        /// <summary>
        /// Static, so IDs keep rising across instances and repeated reads within one process rather
        /// than restarting at 1.
        /// </summary>
        private static int IdSequence = 1;

        public SecurityCenterReaderFunctions()
            : this(new NetCfgFirewallChecker(), new WMISecurityCenterSearch())
        {
        }

        /// <summary>
        /// Both dependencies are required. The file querier is always created here rather than
        /// injected.
        /// </summary>
        public SecurityCenterReaderFunctions(INetCfgFirewallChecker netCfgFirewallChecker, IWMISecurityCenterSearch securityCenterWMISearch)
        {
            if (netCfgFirewallChecker == null)
            {
                throw new ArgumentException("netCfgFirewallChecker");
            }

            if (securityCenterWMISearch == null)
            {
                throw new ArgumentException("securityCenterWMISearch");
            }

            this._netCfgFirewallChecker = netCfgFirewallChecker;
            this._securityCenterWMISearch = securityCenterWMISearch;
            this._fileQuerier = new FileQuerier();
            this.shouldRunWindowsDefenderDetection = true;
        }

        public Data ReadSecurityCenter()
        {
            Data securityCenterResult = new Data();

            // This local hides the reader field, which holds the configuration reader set by
            // LoadConfigFileReader.
            var reader = new FirewallInfoReader();
            var firewallProductInfos = reader.ReadInfo(securityCenterResult, this._securityCenterWMISearch);

            var antivirusReader = new AntivirusInfoReader();
            var antiVirusProductInfos = antivirusReader.ReadInfo(securityCenterResult, _securityCenterWMISearch);

            var antispywareReader = new AntispywareInfoReader();
            var antiSpywareProductInfos = antispywareReader.ReadInfo(securityCenterResult, _securityCenterWMISearch);


            var encryptionReader = new DiskEncryptionInfoReader();
            Product diskEncryptionProduct = encryptionReader.ReadInfo(securityCenterResult, _securityCenterWMISearch);

            var webBrowserReader = new InternetExplorerInfoReader();
            var webBrowserProduct = webBrowserReader.ReadInfo(securityCenterResult);

            var patchManagementReader = new WindowsUpdateAgentInfoReader();
            Product patchManagementProduct = patchManagementReader.ReadInfo(securityCenterResult, _fileQuerier);

            // Must run before AddToDictionary, which consults the configuration reader while
            // merging.
            LoadConfigFileReader(securityCenterResult);

            // Keyed by display name, so one product reported by several WMI classes becomes a
            // single entry. For example, a suite listed as both antivirus and antispyware ends up
            // with both type flags.
            Dictionary<string, ProductInfoWMISecurityNamespaceBase> productInfoList = new Dictionary<string, ProductInfoWMISecurityNamespaceBase>();
            this.AddToDictionary(securityCenterResult, productInfoList, firewallProductInfos);
            this.AddToDictionary(securityCenterResult, productInfoList, antiVirusProductInfos);
            this.AddToDictionary(securityCenterResult, productInfoList, antiSpywareProductInfos);

            // Products is created only here, because the NetCfg fallback and Defender detection
            // below append to it.
            securityCenterResult.Products = new List<Product>();

            foreach (var productInfo in productInfoList.Values)
            {
                securityCenterResult.Products.Add(MapProductInfoToProduct(productInfo, securityCenterResult));
            }
            // At this point the list holds only mapped WMI products, so an empty list also
            // triggers the NetCfg fallback.
            if (!IsAnyFirewallEnabled(securityCenterResult))
            {
                CheckForFirewallWithNetCfg(securityCenterResult);
            }

            // Skipped when MapProductInfoToProduct already handled a product named Windows
            // Defender, which avoids a second Defender entry.
            if (this.shouldRunWindowsDefenderDetection)
            {
                this.RunWindowsDefenderDetection(securityCenterResult);
            }

            // These three products bypass the merge and mapping. They take their IDs only when
            // appended, after all WMI and fallback products.
            if (diskEncryptionProduct != null)
            {
                diskEncryptionProduct.Id = IdSequence++;
                securityCenterResult.Products.Add(diskEncryptionProduct);
            }

            if (patchManagementProduct != null)
            {
                patchManagementProduct.Id = IdSequence++;
                securityCenterResult.Products.Add(patchManagementProduct);
            }

            // A browser product is kept only when its WebBrowser section was filled.
            if (webBrowserProduct != null && webBrowserProduct.WebBrowser != null)
            {
                webBrowserProduct.Id = IdSequence++;
                securityCenterResult.Products.Add(webBrowserProduct);
            }

            LogFunctions.LogProductStatusSummary(securityCenterResult);

            return securityCenterResult;
        }

        /// <summary>
        /// A blank or missing configuration path surfaces as InvalidOperationException from the
        /// reader constructor. It is recorded in Errors, and the read continues with the reader
        /// left null.
        /// </summary>
        private void LoadConfigFileReader(Data securityCenterResult)
        {
            try
            {
                this.reader = new AdditionalApplicationsConfigurationReader(this.ConfigurationFile);
            }
            catch (InvalidOperationException ex)
            {
                string invalidCfgOp = string.Format("Cannot parse the file toolcfg_additionalapplication.xml it might not be present on path. {0}", ex);
                LogFunctions.AddErrorsMessage(securityCenterResult, invalidCfgOp);
            }
        }

        /// <summary>
        /// Reads and saves using a caller-supplied instance, so other INetCfgFirewallChecker and
        /// IWMISecurityCenterSearch implementations can be used.
        /// </summary>
        public static void RunSecurityCheck(SecurityCenterReaderFunctions securityCenterReaderFunctions, string filePath)
        {
            var scResult = securityCenterReaderFunctions.ReadSecurityCenter();
            SaveToFile(scResult, filePath);
        }

        public static void RunSecurityCheck(string filePath, string cfgFile)
        {
            SecurityCenterReaderFunctions securityCenterReaderFunctions = new SecurityCenterReaderFunctions();
            securityCenterReaderFunctions.ConfigurationFile = cfgFile;
            RunSecurityCheck(securityCenterReaderFunctions, filePath);
        }

        private static void SaveToFile(Data result, string outputFilePath)
        {
            // Mapping the empty prefix to the empty namespace stops XmlSerializer from adding its
            // default xsi and xsd namespace declarations to the root element.
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add(string.Empty, string.Empty);
            XmlSerializer serializer = new XmlSerializer(typeof(Data));
            // StreamWriter creates the file, or overwrites it if it already exists.
            using (StreamWriter writer = new StreamWriter(outputFilePath))
            {
                var xmlSettings = new System.Xml.XmlWriterSettings();
                // Output starts directly with the Data root element, without an XML declaration.
                xmlSettings.OmitXmlDeclaration = true;
                using (System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(writer, xmlSettings))
                {
                    serializer.Serialize(xmlWriter, result, ns);
                }
            }
        }

        /// <summary>
        /// Adds a fixed Windows Firewall product when NetCfg gives an answer. A null answer only
        /// logs a failure and adds nothing. Only IsFirewallEnabled is set, which is the field the
        /// summary reads.
        /// </summary>
        private void CheckForFirewallWithNetCfg(Data securityCenterResult)
        {
            LogFunctions.AddLogEntry(securityCenterResult, Environment.NewLine);
            LogFunctions.AddLogEntry(securityCenterResult, "No Enabled Firewall found by WMI Search");
            LogFunctions.AddLogEntry(securityCenterResult, "Checking Firewall Status by NetCfg");

            bool? firewallEnabled = this._netCfgFirewallChecker.FireWallEnabledByNetCfg(securityCenterResult);
            if (!firewallEnabled.HasValue)
            {
                LogFunctions.AddLogEntry(securityCenterResult, "Checking Firewall Status by NetCfg failed.");
                return;
            }

            Product netCfgFirewallProduct = new Product();
            netCfgFirewallProduct.Names = new List<string>();
            netCfgFirewallProduct.Id = IdSequence++;
            netCfgFirewallProduct.VendorNames = new List<string>();
            netCfgFirewallProduct.GetInstallDir = new List<string>();
            netCfgFirewallProduct.Firewall = new Firewall();

            netCfgFirewallProduct.Names.Add("Windows Firewall");
            netCfgFirewallProduct.VendorNames.Add("Microsoft Corporation");
            netCfgFirewallProduct.GetInstallDir.Add(System.Environment.SystemDirectory);
            // The product is already in the list, so setting IsFirewallEnabled below still changes
            // the stored entry.
            securityCenterResult.Products.Add(netCfgFirewallProduct);

            if (firewallEnabled.Value)
            {
                LogFunctions.AddLogEntry(securityCenterResult, "Active Firewall found by NetCfg");
                netCfgFirewallProduct.Firewall.IsFirewallEnabled = 1;
            }
            else
            {
                LogFunctions.AddLogEntry(securityCenterResult, "Active Firewall not found by NetCfg");
                netCfgFirewallProduct.Firewall.IsFirewallEnabled = 0;
            }
        }

        /// <summary>
        /// Builds a Product with the next ID from a merged WMI entry. Each of the three sections is
        /// created when the entry's type flags include it (configuration categories can add these
        /// flags) or when that type's state string decodes as that kind. Enabled then drives the
        /// serialized 1/0 field.
        /// </summary>
        private Product MapProductInfoToProduct(ProductInfoWMISecurityNamespaceBase productInfo, Data securityCenterResult)
        {
            Product product = new Product();

            product.Id = IdSequence++;

            if (!string.IsNullOrEmpty(productInfo.DisplayName))
            {
                product.Names = new List<string>();
                product.Names.Add(productInfo.DisplayName);
            }

            // At most one cast succeeds. Security2 entries supply the timestamp and install path,
            // and the older namespace supplies vendor and version.
            ProductInfoWMISecurity2Namespace productInfo2 = productInfo as ProductInfoWMISecurity2Namespace;
            ProductInfoWMISecurityNamespace productInfo1 = productInfo as ProductInfoWMISecurityNamespace;

            string productState = productInfo.GetProductState(WMIProductEnum.FirewallProduct);
            if (productInfo.ProductHasType(WMIProductEnum.FirewallProduct) || WMIProductStateFunctions.IsFireWall(productState))
            {
                product.Firewall = new Firewall();
                product.Firewall.Enabled = WMIProductStateFunctions.IsActive(productState);
                product.Firewall.IsFirewallEnabled = product.Firewall.Enabled ? 1 : 0;
                product.Firewall.UpToDate = WMIProductStateFunctions.IsUpToDate(productState);
            }

            productState = productInfo.GetProductState(WMIProductEnum.AntiVirusProduct);
            if (productInfo.ProductHasType(WMIProductEnum.AntiVirusProduct) || WMIProductStateFunctions.IsAntivirus(productState))
            {
                product.Antivirus = new Antivirus();

                product.Antivirus.Enabled = WMIProductStateFunctions.IsActive(productState);
                product.Antivirus.CheckRTP = product.Antivirus.Enabled ? 1 : 0;
                product.Antivirus.UpToDate = WMIProductStateFunctions.IsUpToDate(productState);

                DateTime timestamp;
                // Only security2 entries have a timestamp. An unparsable one leaves DataFileTime
                // null, so no element is written for it.
                if (productInfo2 != null && DateTime.TryParse(productInfo2.Timestamp, out timestamp))
                {
                    product.Antivirus.DataFileTime = timestamp.ToString(TimestampDateTimeFormat);
                }
            }

            productState = productInfo.GetProductState(WMIProductEnum.AntiSpywareProduct);
            if (productInfo.ProductHasType(WMIProductEnum.AntiSpywareProduct) || WMIProductStateFunctions.IsAntiSpyware(productState))
            {
                product.Antispyware = new Antispyware();

                product.Antispyware.Enabled = WMIProductStateFunctions.IsActive(productState);
                product.Antispyware.IsAntispyFileSystemProtectionStatusEnforced = product.Antispyware.Enabled ? 1 : 0;
                product.Antispyware.UpToDate = WMIProductStateFunctions.IsUpToDate(productState);

                DateTime timestamp;
                if (productInfo2 != null && DateTime.TryParse(productInfo2.Timestamp, out timestamp))
                {
                    product.Antispyware.DataFileTime = timestamp.ToString(TimestampDateTimeFormat);
                }
            }

            // Windows Defender detection part, runs here when the security product name is "Windows Defender"
            if (product.Names != null && product.Names.Contains("Windows Defender"))
            {
                // The name match is exact and case-sensitive, and Names is null when DisplayName
                // was empty.
                WindowsDefenderInfoReader defenderReader = new WindowsDefenderInfoReader();
                defenderReader.GetWindowsDefenderStatus(product, securityCenterResult, _securityCenterWMISearch);
                this.shouldRunWindowsDefenderDetection = false;
            }

            if (productInfo2 != null && !string.IsNullOrEmpty(productInfo2.PathToSignedReportingExe))
            {
                product.GetInstallDir = new List<string>();
                product.GetInstallDir.Add(productInfo2.PathToSignedReportingExe);
            }

            if (productInfo1 != null)
            {
                if (!string.IsNullOrEmpty(productInfo1.CompanyName))
                {
                    product.VendorNames = new List<string>();
                    product.VendorNames.Add(productInfo1.CompanyName);
                }
                if (!string.IsNullOrEmpty(productInfo1.VersionNumber))
                {
                    product.Version = productInfo1.VersionNumber;
                }
            }

            return product;
        }

        /// <summary>
        /// Returns true on the first firewall section with IsFirewallEnabled == 1. An empty list
        /// gives false.
        /// </summary>
        private static bool IsAnyFirewallEnabled(Data securityCenterResult)
        {
            bool isAnyFirewall = false;
            foreach (Product product in securityCenterResult.Products)
            {
                if (product.Firewall != null && product.Firewall.IsFirewallEnabled == 1)
                {
                    isAnyFirewall = true;
                    break;
                }
            }
            return isAnyFirewall;
        }

        /// <summary>
        /// Fills a fresh Product through the Defender reader and keeps it only when an antivirus
        /// section was found.
        /// </summary>
        private void RunWindowsDefenderDetection(Data securityCenterResult)
        {
            Product product = new Product();
            var reader = new WindowsDefenderInfoReader();
            reader.GetWindowsDefenderStatus(product, securityCenterResult, _securityCenterWMISearch);

            if (product.Antivirus != null)
            {
                //set ID and only then add to avSuites, otherwise WDs ID is 0
                product.Id = IdSequence++;
                securityCenterResult.Products.Add(product);
            }

            // Cleared even when nothing was found, so this detection runs at most once per
            // instance.
            this.shouldRunWindowsDefenderDetection = false;
        }

        /// <summary>
        /// Entries with a blank display name are neither merged nor mapped, but they still go
        /// through the category lookup. For a name seen before, the stored entry gains the
        /// newcomer's type flags and the state string for that type, while the first entry's other
        /// data is kept.
        /// </summary>
        private void AddToDictionary(Data securityCenterResult, Dictionary<string, ProductInfoWMISecurityNamespaceBase> dictionary, IList<ProductInfoWMISecurityNamespaceBase> products)
        {
            foreach (ProductInfoWMISecurityNamespaceBase productInfo in products)
            {
                if (!productInfo.DisplayName.IsNullOrWhiteSpace())
                {
                    ProductInfoWMISecurityNamespaceBase productInfo2 = null;
                    if (dictionary.TryGetValue(productInfo.DisplayName, out productInfo2))
                    {
                        productInfo2.ProductType |= productInfo.ProductType;
                        productInfo2.SetProductState(productInfo.ProductType, productInfo.GetProductState(productInfo.ProductType));
                    }
                    else
                    {
                        dictionary.Add(productInfo.DisplayName, productInfo);
                    }
                }

                // Categories are OR'd into productInfo. For a first occurrence that is the same
                // object stored in the dictionary, so the added flags reach
                // MapProductInfoToProduct.
                if (this.reader != null)
                {
                    var softwareCategories = this.reader.GetSoftwareCategories(productInfo.DisplayName);

                    AdditionalApplicationsConfigurationReader.ParseSoftwareCategories(securityCenterResult, productInfo, softwareCategories);
                }
            }
        }

    }
}
