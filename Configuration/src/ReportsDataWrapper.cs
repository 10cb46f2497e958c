/// <summary>
/// This File encapsulates the data members that are going to be serialized to XML file. 
/// Each customer configuration data attributes are mentioned
/// </summary>
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Configuration
{
    /// <summary>
    /// Root of the reports XML: a Data element wrapping a ReportsList of ReportData entries.
    /// </summary>
    [XmlRoot("Data", IsNullable = false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    [System.Serializable]
    public class ReportsDataWrapper
    {
        /// <summary>
        /// Holds only the top-level reports; custom reports nest under each entry's
        /// customReportList.
        /// </summary>
        [XmlArray("ReportsList"), XmlArrayItem("ReportData")]
        public List<ReportDataWrapper> reportList;

        public ReportsDataWrapper()
        {
            reportList = new List<ReportDataWrapper>();
        }
    }

    /// <summary>
    /// One report entry. Its scalar fields are written as attributes, and it contains further
    /// entries of the same type for custom reports.
    /// </summary>
    [XmlRoot("XmlAttribute", IsNullable = false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    [System.Serializable]
    public class ReportDataWrapper
    {
        [XmlAttribute("User")]
        public string User;
        [XmlAttribute("ID")]
        public string ID;
        [XmlAttribute("Name")]
        public string name;
        [XmlAttribute("Description")]
        public string Description;
        [XmlAttribute("Custom")]
        public bool isCustom;
        [XmlAttribute("Hidden")]
        public bool isHidden;
        /// <summary>
        /// No name is given, so the attribute is written under the field's own name, OnlyInProduct.
        /// </summary>
        [XmlAttribute]
        public string OnlyInProduct;
        /// <summary>
        /// Chooses which prefix Subtitle strips from the name.
        /// </summary>
        [XmlAttribute("CG")]
        public string complianceGroup;
        [XmlArray("CustomReports"), XmlArrayItem("ReportData")]
        public List<ReportDataWrapper> customReportList;
        [XmlArray, DataMember]
        public List<ReportItem> ReportItems;
        [XmlArray, DataMember]
        public List<ReportFilter> Filters;
        [XmlArray, DataMember]
        public List<ReportGrouper> Groupers;

        /// <summary>
        /// Starts every string as empty and every list as empty rather than null. Title and
        /// Subtitle can then call string methods on name, and XML that lacks a list element still
        /// yields an empty list.
        /// </summary>
        public ReportDataWrapper()
        {
            User = string.Empty;
            ID = string.Empty;
            name = string.Empty;
            Description = string.Empty;
            isCustom = false;
            isHidden = false;
            // The default "None" falls through to Subtitle's last branch, which removes the text
            // "None" from the name.
            complianceGroup = "None";
            customReportList = new List<ReportDataWrapper>();
            ReportItems = new List<ReportItem>();
            Filters = new List<ReportFilter>();
            Groupers = new List<ReportGrouper>();
        }

        /// <summary>
        /// Gets this report's name excluding compliance
        /// </summary>
        public string Title
        {
            // For a non-custom name containing a hyphen and not containing "Non-Microsoft",
            // returns the trimmed text after the last hyphen. For example, "PCI DSS 1.1 - Firewall
            // Config" gives "Firewall Config".
            get
            {
                string returnValue;

                // To check whether its compliance report and not custom report.
                if (name.IndexOf('-') >= 0 && !name.Contains("Non-Microsoft") && !isCustom)
                {
                    returnValue = name.Substring(name.LastIndexOf('-') + 1).Trim();
                }
                else
                {
                    // Custom reports, names without a hyphen and names containing "Non-Microsoft"
                    // keep the full name.
                    returnValue = name;
                }

                return returnValue;
            }
        }

        /// <summary>
        /// Gets this report's compliance
        /// </summary>
        public string Subtitle
        {
            // Uses the same test as Title, then takes the text before the last hyphen and strips a
            // prefix chosen by complianceGroup.
            get
            {
                string returnValue;

                // To check whether its compliance report and not custom report
                if (name.LastIndexOf('-') >= 0 && !name.Contains("Non-Microsoft") && !isCustom)
                {
                    if (complianceGroup.ToUpper() == "PCI")
                    {
                        // For example, with group "PCI", "PCI DSS 1.1 - Firewall Config" gives
                        // "PCI DSS 1.1 ", which loses "PCI" and "DSS" and trims to "1.1".
                        returnValue = name.Substring(0, name.LastIndexOf('-')).Replace(complianceGroup, string.Empty).Replace("DSS", string.Empty).Trim();
                    }
                    else if (complianceGroup.ToUpper() == "NERC")
                    {
                        // Only the last hyphen splits the name, so "CIP-002 - Assets" gives
                        // "CIP-002 ", which becomes "002".
                        returnValue = name.Substring(0, name.LastIndexOf('-')).Replace("CIP-", string.Empty).Trim();
                    }
                    else if (complianceGroup.ToUpper() == "ISO")
                    {
                        // Strips the fixed standard name rather than the group value.
                        returnValue = name.Substring(0, name.LastIndexOf('-')).Replace("ISO/IEC 27001/27002", string.Empty).Trim();
                    }
                    else
                    {
                        // Other groups strip the raw complianceGroup text. The matching is
                        // case-sensitive here, even though the branch tests above compare
                        // upper-cased values.
                        returnValue = name.Substring(0, name.LastIndexOf('-')).Replace(complianceGroup, string.Empty).Trim();
                    }
                }
                else
                {
                    returnValue = name;
                }

                return returnValue;
            }
        }
    }

    /// <summary>
    /// ReportItem, ReportFilter and ReportGrouper each hold only an ID, written as an XML
    /// attribute.
    /// </summary>
    [System.Serializable]
    [DataContract]
    public class ReportItem
    {
        [XmlAttribute, DataMember]
        public string ID;
    }

    [System.Serializable]
    [DataContract]
    public class ReportFilter
    {
        [XmlAttribute, DataMember]
        public string ID { get; set; }
    }

    [System.Serializable]
    [DataContract]
    public class ReportGrouper
    {
        [XmlAttribute, DataMember]
        public string ID;
    }
}
