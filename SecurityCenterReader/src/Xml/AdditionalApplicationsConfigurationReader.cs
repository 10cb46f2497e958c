/*
 * Loads an XML file that lists products by display-name pattern along with the interfaces each
 * provides, and turns those interfaces into extra WMIProductEnum flags. GetSoftwareCategories
 * finds the first product whose pattern matches a display name and returns its Interface texts.
 * ParseSoftwareCategories maps IAntivirus, IAntispyware and IFirewall to product type flags OR'd
 * onto a WMI entry, ignoring any other text.
 */
using System.Collections.Generic;
using SecurityCenterReader.SecurityCenterWmi;
using System;
using SecurityCenterReader.Extensions;
using System.Text.RegularExpressions;
using System.Xml;
using SecurityCenterReader.NetCfg;
using System.IO;

namespace SecurityCenterReader.Xml
{
    public class AdditionalApplicationsConfigurationReader
    {
        private XmlDocument doc;

        /// <summary>
        /// Throws InvalidOperationException for a blank or nonexistent path, which is the case the
        /// caller catches and records.
        /// </summary>
        public AdditionalApplicationsConfigurationReader(string configurationFile)
        {        
            if (configurationFile.IsNullOrWhiteSpace() || !File.Exists(configurationFile))
            {
                throw new InvalidOperationException(string.Format("Could not open file '{0}'", configurationFile));
            }

            this.doc = new XmlDocument();
            // With no resolver, external resources referenced by the file, such as DTDs or
            // entities, are not fetched while loading.
            this.doc.XmlResolver = null;
            this.doc.Load(configurationFile);
        }

        public IList<string> GetSoftwareCategories(string identity)
        {
            List<string> productCategories = new List<string>();

            // The root element must be named Products, otherwise this throws. The check runs
            // before the blank-identity shortcut, so every call fails on such a file.
            var productsNode = this.doc.DocumentElement.SelectSingleNode("/Products");
            if (productsNode == null)
            {
                throw new InvalidOperationException("Could not get product list");
            }

            if (identity.IsNullOrWhiteSpace())
            {
                return productCategories;
            }

            var productNodes = productsNode.SelectNodes("Product");

            if (productNodes == null)
            {
                return productCategories; 
            }
            foreach (XmlNode productNode in productNodes)
            {
                XmlNode node = productNode.SelectSingleNode("IsInstalled/DisplayName");
                if (node == null)
                {
                    continue;
                }

                string toMatch = productNode.SelectSingleNode("IsInstalled/DisplayName").InnerText;
                if (toMatch.IsNullOrWhiteSpace())
                {
                    continue;
                }

                // The DisplayName text is an unanchored, case-insensitive regular expression, so
                // "defender" matches "Windows Defender". An invalid pattern makes the Regex
                // constructor throw ArgumentException.
                var regex = new Regex(toMatch, RegexOptions.IgnoreCase);
                if (regex.Match(identity).Success)
                {
                    var interfaceNodes = productNode.SelectNodes("Interfaces/Interface");
                    if (interfaceNodes == null)
                    {
                        break;
                    }

                    foreach (XmlNode productInterface in interfaceNodes)
                    {
                        productCategories.Add(productInterface.InnerText);
                    }

                    // Only the first matching Product counts, and any later matches are ignored.
                    break;
                }
            }

            return productCategories;
        }

        /// <summary>
        /// A null list does nothing. Example: ["IAntivirus", "IOther"] adds only the antivirus
        /// flag, because an unmapped name leaves productType empty and is skipped.
        /// </summary>
        public static void ParseSoftwareCategories(Data securityCenterResult, ProductInfoWMISecurityNamespaceBase productInfo, IList<string> categories)
        {
            if (categories == null)
            {
                return;
            }

            foreach(string dllCategory in categories)
            {
                string productType = string.Empty;
                switch(dllCategory)
                {
                    case "IAntivirus":
                        productType = "AntiVirusProduct";
                        break;
                    case "IAntispyware":
                        productType = "AntiSpywareProduct";
                        break;
                    case "IFirewall":
                        productType = "FirewallProduct";
                        break;
                    default:
                        break;
                }

                try
                {
                    if (String.Empty == productType)
                    {
                        continue;
                    }

                    // Parsing is case-insensitive, and the mapped strings must name WMIProductEnum
                    // members.
                    WMIProductEnum category = (WMIProductEnum)Enum.Parse(typeof(WMIProductEnum), productType, true);

                    productInfo.ProductType |= category;
                }
                catch (System.InvalidOperationException ex)
                {
                    string errorString = string.Format("Trying to add a software category that is not recognized {0}, {1}", productType, ex);
                    LogFunctions.AddErrorsMessage(securityCenterResult, errorString);
                }
            }
        }

    }
}
