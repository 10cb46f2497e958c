/*
 * Parses XML text and returns the inner text of the first node that an XPath query matches. Any
 * parse or query failure yields Exists false rather than an exception.
 */
using System;
using System.IO;
using System.Xml;

namespace Logging
{
    internal class XmlUtils
    {
        public static ExistsAnd<string> TryGetXmlNodeValueAsString_XmlFromString(string input, string xpath)
        {
            ExistsAnd<string> existsAndString = new ExistsAnd<string>();
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, external resources such as DTDs are not fetched during
                // loading.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(new StringReader(input));

                XmlNode xmlNode = xmlDoc.SelectSingleNode(xpath);

                if (xmlNode != null)
                {
                    existsAndString.Exists = true;
                    // InnerText joins the text of all descendant nodes.
                    existsAndString.Value = xmlNode.InnerText;
                }
            }
            catch (Exception)
            {
                // Ignore.
            }

            return existsAndString;
        }
    }
}
