/*
 * Builds an XML detail view for a dashboard and shows it in a WinForms browser. The constructor
 * creates the document with a stylesheet instruction and a Form root. Each Add appends an Icon or
 * category element under that root, in call order. SaveAndNavigateIn writes the file under the
 * product data directory and loads it. The static helpers only build anchor markup strings.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using Branding;
using Logging;

namespace DetailViewXMLGenerator
{
    /// <summary>
    /// Bundles the four arguments of DetailViewXMLDocument.Add; any argument left out defaults to
    /// an empty string.
    /// </summary>
    public class XmlGeneratorItem
    {
        public string category = string.Empty;
        public string name = string.Empty;
        public string value = string.Empty;
        public string categoryType = string.Empty;

        public XmlGeneratorItem(string category = "", string name = "", string value = "", string categoryType = "")
        {
            this.category = category;
            this.name = name;
            this.value = value;
            this.categoryType = categoryType;
        }
    }


    public class DetailViewXMLDocument
    {
        public const string BlankTarget = "target=\"_blank\"";
        private string xmlPath;

        public DetailViewXMLDocument(string parentName)
        {
            try
            {
                var branding = BrandingFactory.Make();
                var local_path = branding.GetString(Branding.BrandingID.BI_ProductDataDirPath);

                // The parts are joined by plain concatenation, so the data directory must end with
                // a separator; parentName "Summary" gives
                // Templates\generated_dashboard_detailview_Summary.xml beneath it.
                xmlPath = local_path + string.Format(Generated_XML_Detail_View_Path, parentName);

                detailViewDocument = new XmlDocument();

                // Add document declaration
                XmlDeclaration declaration = detailViewDocument.CreateXmlDeclaration("1.0", "utf-16", null);
                detailViewDocument.AppendChild(declaration);

                // Add XML stylesheet
                XmlProcessingInstruction stylesheet = detailViewDocument.CreateProcessingInstruction("xml-stylesheet", "type='text/xsl' href='stylesheetfordashboarddetailview.xsl'");
                // A browser opening the saved file resolves this XSL relative to the file's own
                // folder, Templates.
                detailViewDocument.AppendChild(stylesheet);

                // Add base element
                root = detailViewDocument.CreateElement("Form");
                detailViewDocument.AppendChild(root);
            }
            catch (Exception e)
            {
                Log.Error(e);
                // Unlike Add and SaveAndNavigateIn, a construction failure is rethrown after
                // logging, so no instance exists without its document and root.
                throw;
            }
        }

        public static string GetHTML_URL(string url)
        {
            string link = string.Empty;

            if (!string.IsNullOrEmpty(url))
            {
                link = string.Format("<a href=\"{0}\" target=\"_blank\">{0}</a>", url);
            }

            return link;
        }

        public static string GetFromTaggedTextHTML_URL(string text, string tag)
        {
            // Every occurrence of tag becomes a link whose href and text are the tag itself; for
            // example, text "see T" with tag "T" gives "see <a href="T" target="_blank">T</a>". An
            // empty tag makes String.Replace throw ArgumentException.
            return text.Replace(tag, GetHTML_URL(tag));
        }

        public static string GetCustomHTML_URL(string url, string text, string attributes = "")
        {
            return string.Format("<a href=\"{0}\" {2} >{1}</a>", url, text, attributes);
        }

        public void Add(string category, string name, string value, string categoryType = "")
        {
            try
            {
                // Null, empty or whitespace-only values add nothing, so such an item is silently
                // dropped; exceptions, such as one from an invalid element name, are logged and
                // swallowed.
                if (!string.IsNullOrEmpty(value) && value.Trim() != string.Empty)
                {
                    if (category == Icon)
                    {
                        AddIcon(value);
                    }
                    else
                    {
                        AddItem(category, name, value, categoryType);
                    }
                }
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        public void Add(XmlGeneratorItem item)
        {
            Add(item.category, item.name, item.value, item.categoryType);
        }

        public void SaveAndNavigateIn(WebBrowser webBrowser)
        {
            try
            {
                // Saving must come before Navigate because the browser reads the file from disk at
                // this path; repeated calls overwrite the same file.
                detailViewDocument.Save(xmlPath);

                webBrowser.Navigate(xmlPath);
                webBrowser.Refresh();
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        private void AddIcon(string fileName)
        {
            XmlElement iconCategory = detailViewDocument.CreateElement(Icon);
            iconCategory.SetAttribute("FileName", fileName);

            root.AppendChild(iconCategory);
        }

        /// <summary>
        /// Writes &lt;category
        /// Type=".."&gt;&lt;Name&gt;..&lt;/Name&gt;&lt;Value&gt;..&lt;/Value&gt;&lt;/category&gt;
        /// under the root, with Type only when categoryType is non-empty; category becomes the
        /// element name, so an invalid XML name makes CreateElement throw.
        /// </summary>
        private void AddItem(string category, string name, string value, string categoryType)
        {
            // Markup source text is reformatted and then written as an ordinary Item element.
            if (category == IDS_MarkupSourceItem)
            {
                value = ChangeMarkupSourceItemToCorrectFormat(value);
                category = Item;
            }

            // Create the category
            XmlElement categoryItem = detailViewDocument.CreateElement(category);

            if (!string.IsNullOrEmpty(categoryType))
            {
                categoryItem.SetAttribute("Type", categoryType);
            }

            // Add the name subelement
            XmlElement str = detailViewDocument.CreateElement("Name");
            str.InnerText = name;

            // Add the value subelement
            XmlElement val = detailViewDocument.CreateElement("Value");
            val.InnerText = value;

            // Add subelements to the category element
            categoryItem.AppendChild(str);
            categoryItem.AppendChild(val);

            // Add the category element with its subelements to the root element
            root.AppendChild(categoryItem);
        }

        private string ChangeMarkupSourceItemToCorrectFormat(string value)
        {
            // Angle brackets are escaped before line breaks become <br />, so the inserted tags
            // stay intact; CRLF is replaced before LF so each CRLF yields a single break, e.g.
            // "a<b\r\nc" becomes "a&lt;b<br />c".
            return value.Replace("<", "&lt;").Replace(">", "&gt;").Replace("\r\n", "<br />").Replace("\n", "<br />");
        }

        public const string Icon = "Icon";
        public const string Important = "Important";
        public const string Item = "Item";
        public const string IDS_MarkupSourceItem = "MarkupSourceItem";
        public const string MultiLineItem = "MultiLineItem";
        public const string Title = "Title";
        public const string ViewComputersLink = "ViewComputersLink";

        public const string Action_ViewAffected = "#Action_ViewAffected";
        public const string Action_ViewUnaffected = "#Action_ViewUnaffected";
        public const string Action_ViewExtraDetails = "#Action_ViewExtraDetails";

        private const string Generated_XML_Detail_View_Path = "Templates\\generated_dashboard_detailview_{0}.xml";
        private XmlDocument detailViewDocument;
        private XmlElement root;
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    }
}
