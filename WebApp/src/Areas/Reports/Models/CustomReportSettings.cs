/*
 * Keeps a report's customization as a tree node plus lists of report items, filters and groupers.
 * Each is exposed through a property marked for data-contract and XML serialization. The
 * constructor gives every member an empty instance, so a new object never holds null lists. Clone
 * builds a deep copy by cloning the node and adding a clone of each list entry to the new
 * instance's lists, in the same order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ReporterOP;
using WebApp.Models;

namespace WebApp.Areas.Reports.Models
{
    /// <summary>
    ///     Represents the configuration of the report customize
    /// </summary>
    [Serializable]
    public class CustomReportSettings
    {
        /// <summary>
        /// NonSerialized keeps these backing fields out of binary serialization of this
        /// [Serializable] class, so such a copy carries none of the node, items, filters or
        /// groupers; XML and data-contract serialization go through the public properties instead.
        /// </summary>
        [NonSerialized] [XmlIgnore] private ReportsTreeElement nodeObject;

        [NonSerialized] [XmlIgnore] private List<ReportFilter> repFilters;

        [NonSerialized] [XmlIgnore] private List<ReportGrouper> repGroupers;

        [NonSerialized] [XmlIgnore] private List<ReportItem> reportItems;

        public CustomReportSettings()
        {
            ReportItems = new List<ReportItem>();
            Filters = new List<ReportFilter>();
            Groupers = new List<ReportGrouper>();
            NodeObject = new ReportsTreeElement();
        }

        [DataMember]
        public ReportsTreeElement NodeObject
        {
            get
            {
                return nodeObject;
            }

            set
            {
                nodeObject = value;
            }
        }

        [DataMember]
        [XmlArray]
        public List<ReportItem> ReportItems
        {
            get
            {
                return reportItems;
            }

            set
            {
                reportItems = value;
            }
        }

        [DataMember]
        [XmlArray]
        public List<ReportFilter> Filters
        {
            get
            {
                return repFilters;
            }

            set
            {
                repFilters = value;
            }
        }

        [DataMember]
        [XmlArray]
        public List<ReportGrouper> Groupers
        {
            get
            {
                return repGroupers;
            }

            set
            {
                repGroupers = value;
            }
        }

        /// <summary>
        /// All four members must be non-null here, because NodeObject.Clone() and the foreach loops
        /// dereference them; setting any property to null after construction makes Clone throw a
        /// NullReferenceException.
        /// </summary>
        public CustomReportSettings Clone()
        {
            CustomReportSettings clone = new CustomReportSettings();
            clone.NodeObject = NodeObject.Clone();
            foreach (ReportItem item in ReportItems)
            {
                clone.ReportItems.Add(item.Clone());
            }

            foreach (ReportFilter fld in Filters)
            {
                clone.Filters.Add(fld.Clone());
            }

            foreach (ReportGrouper fld in Groupers)
            {
                clone.Groupers.Add(fld.Clone());
            }

            return clone;
        }
    }
}
