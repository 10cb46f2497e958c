/*
 * Row model for one patch in the dashboard patch grid, combining stored fields with computed
 * display strings. TitleName prefixes Title with the bulletin ID when there is one. UrlLink and
 * ReferencesLink build HTML anchors from encoded values, and CssClass asks DashboardPatchesHelper
 * to grade by Type and Severity. GridViewKey joins seven fields into one "@#$"-separated key.
 * ReferencesLink parses References as XML and turns each child's id and type attributes into a
 * link; on a failure it logs and returns whatever it built so far.
 */
using System.Web;
using System.Web.Routing;
using System.Reflection;
using System.Xml;
using System.Text;
using System;
using WebApp.Areas.Dashboard.DashboardResources.Patches;
using WebApp.Areas.Dashboard.Helpers;

namespace WebApp.Areas.Dashboard.Models.Patches
{
    public class PatchItem
    {
        /// <summary>
        /// One logger shared by all instances. GetReferences uses it for warnings about incomplete
        /// references and for parse errors.
        /// </summary>
        private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public string Name { get; set; }

        public int DatabaseID { get; set; }

        public PatchesEnum.PatchCategoryType Type { get; set; }

        public int CompCount { get; set; }

        public string BulletinID { get; set; }

        public string TitleName
        {
            get
            {
                string title = string.Empty;
                // Both a null or empty ID and the NotAvailable resource text count as having no
                // bulletin. Example: BulletinID "B1" with Title "T" gives "B1: T", and an empty ID
                // gives "T".
                if (BulletinID != PatchesResources.IDS_NotAvailable && !string.IsNullOrEmpty(BulletinID))
                {
                    title = BulletinID + ": ";
                }
                title += Title;
                return title;
            }
        }

        public string Title { get; set; }

        public string UrlLink
        {
            get
            {
                string urlLink = string.Empty;
                if (!string.IsNullOrEmpty(Url))
                {
                    // The URL is attribute-encoded for href and HTML-encoded for the link text, so
                    // quotes or angle brackets in it stay inside their attribute or text.
                    urlLink = string.Format("<a href='{0}' target='_blank'>{1}</a>", HttpUtility.HtmlAttributeEncode(Url), HttpUtility.HtmlEncode(Url));
                }
                return urlLink;
            }
        }

        public string ReferencesLink
        {
            get
            {
                return GetReferences(References);
            }
        }

        public string Severity { get; set; }

        public string Date { get; set; }

        public string AppliesToCategory { get; set; }

        /// <summary>
        /// Always empty; styling comes from CssClass instead.
        /// </summary>
        public string ImageUrl { get { return string.Empty; } }

        public string CssClass
        {
            get
            {
                return DashboardPatchesHelper.GetPatchCssClassBySeverity(Type, Severity);
            }
        }

        public string GridViewKey
        {
            // The field order matches PatchesEnum.GridViewPosition, so splitting the key on "@#$"
            // can be indexed by those values. The positions line up only while no field contains
            // the separator. Null fields format as empty.
            get { return string.Format("{0}@#${1}@#${2}@#${3}@#${4}@#${5}@#${6}", DatabaseID, BulletinID, Title, Name, Date, AppliesToCategory, Severity); }
        }

        public string UpdateType { get; set; }
        public string References { get; set; }
        public string Url { get; set; }
        public string DigestAlgorithm { get; set; }
        public int IsUninstallable { get; set; }
        public string Description { get; set; }
        public int IsDeployable { get; set; }
        public int IsForMobileDevice { get; set; }

        /// <summary>
        /// Expects refs to be one root element whose children carry id and type attributes. An XML
        /// declaration is prepended before LoadXml parses it. With XmlResolver set to null, no
        /// external resources are resolved while parsing.
        /// </summary>
        private string GetReferences(string refs)
        {
            StringBuilder referencesText = new StringBuilder();
            try
            {
                if (!string.IsNullOrEmpty(refs))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.XmlResolver = null;
                    doc.LoadXml(string.Format("<?xml version='1.0' encoding='UTF-8'?>{0}", refs));

                    if (doc.DocumentElement != null)
                    {
                        foreach (XmlNode refNode in doc.DocumentElement.ChildNodes)
                        {
                            // Text and comment nodes have null Attributes and are skipped.
                            if (refNode.Attributes != null)
                            {
                                // If a child has no id or no type attribute, reading Value throws.
                                // The catch below logs the error, skips the remaining children and
                                // keeps the links already appended.
                                string id = refNode.Attributes.GetNamedItem("id").Value;
                                string type = refNode.Attributes.GetNamedItem("type").Value;

                                if (!string.IsNullOrEmpty(id) && !string.IsNullOrEmpty(type))
                                {
                                    // The trailing space after each anchor separates consecutive
                                    // links.
                                    referencesText.AppendFormat("<a href='{0}' target='_blank'>{1}</a> ", HttpUtility.HtmlAttributeEncode(GetUrl(id, type)), HttpUtility.HtmlEncode(GetCaption(id, type)));
                                }
                                else
                                {
                                    // Reached when an attribute is present but empty. The node is
                                    // logged and produces no link.
                                    Log.WarnFormat("Can't calculate reference data for {0}", refNode.OuterXml);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return referencesText.ToString();
        }

        /// <summary>
        /// Example: type "OVAL" with id "oval:org.mitre.oval:def:123" gives "OVAL:123". Type
        /// "SecurityFocusBID" with id "456" gives "SecurityFocus:456". Other types, such as CVE,
        /// show the id as it is.
        /// </summary>
        private string GetCaption(string id, string type)
        {
            string caption = id;

            if (type == "OVAL")
            {
                caption = id.Replace("oval:org.mitre.oval:def", "OVAL");
            }
            else if (type == "SecurityFocusBID")
            {
                caption = string.Format("SecurityFocus:{0}", id);
            }

            return caption;
        }

        /// <summary>
        /// CVE, OVAL and SecurityFocusBID fill a resource format string with the id as {0}. Any
        /// other type gives an empty href.
        /// </summary>
        private string GetUrl(string id, string type)
        {
            string url = string.Empty;

            if (type == "CVE")
            {
                url = string.Format(PatchesResources.IDS_CVE_Url_Format, id);
            }
            else if (type == "OVAL")
            {
                url = string.Format(PatchesResources.IDS_OVAL_Url_Format, id);
            }
            else if (type == "SecurityFocusBID")
            {
                url = string.Format(PatchesResources.IDS_SecurityBid_Url_Format, id);
            }

            return url;
        }
    }
}
