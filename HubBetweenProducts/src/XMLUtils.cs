using Logging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace HubBetweenProducts
{
    public class XmlUtils
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public static string GetValueOfXmlElementAtXpath_XmlFromFile(string filename, string xpath, string initialValue = "")
        {
            var returnvalue = initialValue;
            try
            {
                var doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(filename);
                var xmlNode = doc.SelectSingleNode(xpath);
                if (xmlNode != null)
                {
                    returnvalue = xmlNode.InnerText;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return returnvalue;
        }

        public static string GetInnerXmlOfElementAtXpath_XmlFromString(string input, string xpath, string initialValue = "")
        {
            var returnvalue = initialValue;
            try
            {
                var doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(new StringReader(input));
                var xmlNode = doc.SelectSingleNode(xpath);
                if (xmlNode != null)
                {
                    returnvalue = xmlNode.InnerXml;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return returnvalue;
        }

        public static string GetValueOfXmlElementAtXpathAsString(XmlNode xmlNode, string xpath, string initialValue = "")
        {
            var returnvalue = initialValue;
            try
            {
                if (xmlNode != null)
                {
                    var xmlNodeFound = xmlNode.SelectSingleNode(xpath);
                    if (xmlNodeFound != null)
                    {
                        returnvalue = xmlNodeFound.InnerText;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return returnvalue;
        }

        public static string TryGetInnerXml(XmlNode xmlNode, string xpath, string initialValue = "")
        {
            var returnvalue = initialValue;
            if (xmlNode == null) return returnvalue;
            var xmlNodeFound = xmlNode.SelectSingleNode(xpath);
            if (xmlNodeFound != null)
                returnvalue = xmlNodeFound.InnerXml;
            return returnvalue;
        }

        public static List<string> GetValuesOfXmlElementsAtXpathAsString(XmlNode xmlNode, string xpath)
        {
            var returnvalue = new List<string>();
            try
            {
                if (xmlNode != null)
                {
                    var xmlNodeList = xmlNode.SelectNodes(xpath);
                    if (xmlNodeList != null)
                    {
                        returnvalue.AddRange(xmlNodeList.Cast<XmlNode>().Select(node => node.InnerText));
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return returnvalue;
        }

        public static List<string> GetValuesOfXmlElementAtXpath_XmlFromFile(string filename, string xpath)
        {
            var returnvalue = new List<string>();
            try
            {
                var doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(filename);
                var xmlNodeList = doc.SelectNodes(xpath);
                if (xmlNodeList != null)
                {
                    returnvalue.AddRange(xmlNodeList.Cast<XmlNode>().Select(node => node.InnerText));
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return returnvalue;
        }

        public static bool RemoveChild(XmlDocument xmlDocument, string fileName, string xPath, string tagName, string name)
        {
            var isRemoved = false;
            try
            {
                var nodeList = xmlDocument.SelectNodes($"{xPath}[@{tagName}='{name}']");
                var parentNode = xmlDocument.SelectSingleNode(xPath).ParentNode;
                if (nodeList != null && parentNode != null)
                {
                    parentNode.RemoveChild(nodeList.Item(0));
                    xmlDocument.Save(fileName);
                    isRemoved = true;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return isRemoved;
        }

        public void AppendChildXmlToXmlElementAtXpath(XmlNode xmlNode, string xpath, string value)
        {
            if (!String.IsNullOrEmpty(value))
            {
                var xml = "<Data>\n" + value + "\n</Data>\n";
                var xmldoc = new XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.LoadXml(xml);
                var xNodeFromXmlString = xmlNode.OwnerDocument.ImportNode(xmldoc.SelectSingleNode("/Data/*"), true);
                var xmlNodeFound = xmlNode.SelectSingleNode(xpath);
                if(xmlNodeFound != null)
                    xmlNodeFound.AppendChild(xNodeFromXmlString);
            }
        }
    }
}
