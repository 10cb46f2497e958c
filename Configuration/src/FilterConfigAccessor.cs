using System.Xml;
using HubBetweenProducts;
using System;
using System.Collections.Generic;
using System.Security;
using Branding;

namespace Configuration
    {
    /// <summary>
    /// Changes go through the in-memory document and are saved after each write; reads hand
    /// fileName to XmlUtils instead.
    /// </summary>
    public class FilterConfigAccessor
        {
        static string xPathWithTarget = "/Configuration/FilterConfigurations/Filter[@ID={0}]";
        static string xPathToFilterName = "/Configuration/FilterConfigurations/Filter[@Name={0} and @User={1}]";
        static string xPath = "/Configuration/FilterConfigurations/Filter";

        private const string XPATH_FILTER_CONFIGURATIONS = @"/Configuration/FilterConfigurations";

        private readonly XmlDocument xmlDocument;

        private readonly string fileName;

        public FilterConfigAccessor()
            {
            IBranding branding = BrandingFactory.Make();

            fileName = branding.GetString(BrandingID.AppRootForDataFolder) + "toolcfg_dashboard.xml";
            xmlDocument = new XmlDocument();
            // Throws if the file is missing or is not well-formed XML.
            xmlDocument.Load(fileName);
            // Init adds FilterConfigurations in memory only; it reaches disk with the next save.
            Init();
            }


        /// <summary>
        /// Retrieve an Filter element of the XML file for the specified report.
        /// </summary>
        /// <param name="targetFilterID">the targeted Filter ID</param>
        public string GetFilterConfig(string targetFilterID)
            {
            if (targetFilterID == null)
                {
                throw new ArgumentNullException("targetFilterID");
                }

            var xs = String.Format(xPathWithTarget, ToXPathLiteral(targetFilterID));

            // Obtaining Data supplied for the config node at Xpath location
            return XmlUtils.GetValueOfXmlElementAtXpath_XmlFromFile(fileName, xs, "");
            }

        /// <summary>
        /// Retrieve all Filter elements of the XML file.
        /// </summary>
        public List<string> GetFilterConfigs()
            {
            // Obtaining Data supplied for the config node at Xpath location
            return XmlUtils.GetValuesOfXmlElementAtXpath_XmlFromFile(fileName, xPath);
            }

        /// <summary>
        /// Store an Filter element of the XML file for the specified report.
        /// </summary>
        /// <param name="value">the filter state</param>
        /// <param name="name">name of the filter</param>
        /// <param name="userName">this is supplied to setup group based filter</param>
        public void SetFilterConfig(string value, string name, string userName)
        {
            // Matches Name and User together; when no such filter exists nothing changes and
            // nothing is saved.
            string xpath = String.Format(xPathToFilterName, ToXPathLiteral(name), ToXPathLiteral(userName));
            XmlNode xmlNode = xmlDocument.SelectSingleNode(xpath);
            if (xmlNode != null)
            {
                // Treats the element's first child as its CDATA payload and replaces it.
                xmlNode.RemoveChild(xmlNode.FirstChild);
                XmlCDataSection cdataSection = xmlDocument.CreateCDataSection(value);
                xmlNode.AppendChild(cdataSection);
                xmlDocument.Save(fileName);
            }
        }

        /// <summary>
        /// Store an Filter element of the XML file for the specified report.
        /// </summary>
        /// <param name="value">the filter state</param>
        /// <param name="name">name of the filter</param>
        /// <param name="userName">this is supplied to setup group based filter</param>
        public void AddFilterConfig(string value, string name, string userName)
        {

            // ID and Name both take name, so an ID passed to RemoveChild also matches Name.
            // Splitting ]]> keeps the CDATA open: a]]>b is stored as a]]]]><![CDATA[>b and reads
            // back as a]]>b. Nothing checks for an existing filter of the same name.
            string xml = string.Format("<Filter User=\"{0}\" ID=\"{1}\" Name=\"{2}\"><![CDATA[{3}]]></Filter>",
                SecurityElement.Escape(userName), SecurityElement.Escape(name), SecurityElement.Escape(name),
                (value ?? string.Empty).Replace("]]>", "]]]]><![CDATA[>"));

            // Obtaining Data supplied for the config node at Xpath location
            XmlNode filterConfigurationsNode = xmlDocument.DocumentElement.SelectSingleNode(XPATH_FILTER_CONFIGURATIONS);

            var xmlUtils = new XmlUtils();
            xmlUtils.AppendChildXmlToXmlElementAtXpath(filterConfigurationsNode, ".", xml);

            // Save the config file to disk
            xmlDocument.Save(fileName);
        }

        /// <summary>
        /// Remove a named FilterConfig element from the XML file for the specified report.
        /// </summary>
        /// <param name="targetFilterID">the targeted Filter ID</param>
        public void RemoveChild(string targetFilterID)
        {
            // Matches on the Name attribute, which equals ID for filters created by
            // AddFilterConfig.
            XmlUtils.RemoveChild(xmlDocument, fileName, xPath, "Name", targetFilterID);
        }

        private void Init()
        {
            if ((xmlDocument.SelectSingleNode(XPATH_FILTER_CONFIGURATIONS) == null))
            {
                // Expects the document root to be Configuration.
                var data = xmlDocument.SelectSingleNode("/Configuration");
                var newSchema = xmlDocument.CreateNode(XmlNodeType.Element, "FilterConfigurations", null);
                data.AppendChild(newSchema);
            }
        }

        /// <summary>
        /// XPath 1.0 literals have no escape character, so the quote type is picked to suit the
        /// value. Null becomes ''; O'Brien becomes "O'Brien"; a'b"c becomes concat('a', "'",
        /// 'b"c').
        /// </summary>
        private static string ToXPathLiteral(string value)
        {
            value = value ?? string.Empty;
            if (value.IndexOf('\'') < 0)
            {
                return "'" + value + "'";
            }
            if (value.IndexOf('"') < 0)
            {
                return "\"" + value + "\"";
            }
            return "concat('" + value.Replace("'", "', \"'\", '") + "')";
        }
    }
}
