/*
 * Describes one report: its identity, row limit, compliance group, items, filters and groupers,
 * plus the custom reports derived from it, all written as XML attributes and elements through
 * public properties. A custom report keeps only some fields of its own; once ParentReport is set,
 * Labels, Params, Subreports and Config read from the parent instead. StandardizeCustomReport
 * builds a new custom report from the current one with an ID unique among the parent's custom
 * reports, and Clone produces a copy. OnSaveSettings raises SaveSettings, which Data subscribes to
 * so the report is written to its XML file.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ReporterOP
{
    [Serializable]
    public class ReportData
    {
        /// <summary>
        /// Handlers receive the report that raised the event.
        /// </summary>
        public delegate void SaveSettingsHandler(ReportData repData);

        [XmlIgnore]
        private string id;
        [XmlIgnore]
        private string name;
        [XmlIgnore]
        private string description;
        [XmlIgnore]
        private bool custom;
        [XmlIgnore]
        private bool hidden;
        [XmlIgnore]
        private int limit;
        [XmlIgnore]
        private UtilsOP.CompliancyGroup cg;
        [XmlIgnore]
        private string labels;
        [XmlIgnore]
        private string paramsLst;
        [XmlIgnore]
        private ReportFilter generalFilter;
        [XmlIgnore]
        private List<ReportItem> reportItems;
        [XmlIgnore]
        private List<ReportFilter> repFilters;
        [XmlIgnore]
        private List<ReportGrouper> repGroupers;
        [XmlIgnore]
        private string subreports;
        [XmlIgnore]
        private List<ReportData> customReports;
        /// <summary>
        /// Not serialized, so after a load it stays null until Data.GetReportConfig finds this
        /// report as a custom report and links it to its parent.
        /// </summary>
        [XmlIgnore]
        public ReportData ParentReport;
        [XmlIgnore]
        private ReportConfig config;

        public event SaveSettingsHandler SaveSettings;

        [XmlAttribute]
        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        [XmlAttribute]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        [XmlAttribute]
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        [XmlAttribute]
        public bool Custom
        {
            get { return custom; }
            set { custom = value; }
        }

        [XmlAttribute]
        public bool Hidden
        {
            get { return hidden; }
            set { hidden = value; }
        }

        [XmlAttribute]
        public int Limit
        {
            get { return limit; }
            set { limit = value; }
        }

        /// <summary>
        /// A limit of 0 means the report takes every computer.
        /// </summary>
        [XmlIgnore]
        public bool IsLimited
        {
            get { return limit > 0; }
        }

        [XmlAttribute]
        public UtilsOP.CompliancyGroup CG
        {
            get { return cg; }
            set { cg = value; }
        }

        /// <summary>
        /// The user who owns a custom report; custom report names are kept unique per user.
        /// </summary>
        [XmlAttribute]
        public string User { get; set; }

        [XmlElement]
        public string Labels
        {
            // Serialization also goes through this getter, so a custom report whose ParentReport
            // is set is written with the parent's labels; the setter still writes this object's
            // own field, which stays hidden while the parent is set.
            get { return ParentReport == null ? labels : ParentReport.labels; }
            set { labels = value; }
        }

        [XmlElement]
        public string Params
        {
            // Same parent read-through as Labels.
            get { return ParentReport == null ? paramsLst : ParentReport.paramsLst; }
            set { paramsLst = value; }
        }

        [XmlElement]
        public ReportFilter GeneralFilter
        {
            get { return generalFilter; }
            set { generalFilter = value; }
        }

        [XmlArray]
        public List<ReportItem> ReportItems
        {
            get { return reportItems; }
            set { reportItems = value; }
        }

        [XmlArray]
        public List<ReportFilter> Filters
        {
            get { return repFilters; }
            set { repFilters = value; }
        }

        [XmlArray]
        public List<ReportGrouper> Groupers
        {
            get { return repGroupers; }
            set { repGroupers = value; }
        }

        [XmlElement]
        public string Subreports
        {
            // Same parent read-through as Labels.
            get { return ParentReport == null ? subreports : ParentReport.subreports; }
            set { subreports = value; }
        }

        [XmlArray]
        public List<ReportData> CustomReports
        {
            get { return customReports; }
            set { customReports = value; }
        }

        [XmlIgnore]
        public object OverviewPanel { get; set; }

        [XmlIgnore]
        public ReportObject CommunicationObject { get; set; }

        [XmlIgnore]
        public object DisplayControl { get; set; }

        [XmlIgnore]
        public ReportConfig Config
        {
            // Not serialized; a custom report shares its parent's Config while ParentReport is
            // set.
            get { return ParentReport == null ? config : ParentReport.config; }
            set { config = value; }
        }

        /// <summary>
        /// Leaves every field at its default, so strings and lists are null until they are set or
        /// loaded; XmlSerializer needs this parameterless constructor.
        /// </summary>
        public ReportData()
        { }

        /// <summary>
        /// Items, filters and groupers get new lists built from each element's own Clone, and the
        /// general filter is cloned too. The customReports list, config, ParentReport and the UI
        /// objects are shared with the original, while User, CommunicationObject and event
        /// subscribers are not copied. If a step throws, the error is logged and the partly filled
        /// copy is still returned.
        /// </summary>
        public ReportData Clone()
        {
            ReportData copy = null;
            try
            {
                copy = new ReportData();
                copy.id = id;
                copy.name = name;
                copy.description = description;
                copy.custom = custom;
                copy.hidden = hidden;
                copy.limit = limit;
                copy.cg = cg;
                copy.labels = labels;
                copy.paramsLst = paramsLst;
                copy.subreports = subreports;
                copy.customReports = customReports;
                copy.config = config;
                copy.OverviewPanel = OverviewPanel;
                copy.ParentReport = ParentReport;
                copy.DisplayControl = DisplayControl;
                copy.generalFilter = generalFilter != null ? generalFilter.Clone() : null;

                if (ReportItems != null)
                {
                    copy.ReportItems = new List<ReportItem>(0);
                    foreach (ReportItem item in ReportItems)
                        copy.ReportItems.Add(item.Clone());
                }

                if (Filters != null)
                {
                    copy.Filters = new List<ReportFilter>(0);
                    foreach (ReportFilter filter in Filters)
                        copy.Filters.Add(filter.Clone());
                }

                if (Groupers != null)
                {
                    copy.Groupers = new List<ReportGrouper>(0);
                    foreach (ReportGrouper grouper in Groupers)
                        copy.Groupers.Add(grouper.Clone());
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", new object[] { ex.Message });
            }
            return copy;
        }

        /// <summary>
        /// Takes the items, filters, groupers, general filter, compliance group and hidden flag
        /// from this report, and the limit and ID basis from parentRep; the lists are shared, not
        /// copied. Labels, Params and Subreports stay null so they can come from the parent once
        /// ParentReport is set. The result is not added to parentRep.CustomReports, so calling
        /// again before adding it yields the same ID. Returns null if a step throws.
        /// </summary>
        public ReportData StandardizeCustomReport(ReportData parentRep, string crName, string crDesc)
        {
            ReportData customReport = new ReportData();
            try
            {
                customReport.Name = crName;
                customReport.Description = crDesc;
                customReport.Labels = null;
                customReport.Params = null;
                customReport.GeneralFilter = GeneralFilter;
                customReport.Subreports = null;
                customReport.ID = GetCustomReportUniqueID(parentRep);
                customReport.ReportItems = ReportItems;
                customReport.Filters = Filters;
                customReport.Groupers = Groupers;
                customReport.custom = true;
                customReport.limit = parentRep.limit;
                customReport.cg = cg;
                customReport.hidden = hidden;
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", new object[] { ex.Message });
                return null;
            }
            return customReport;
        }

        /// <summary>
        /// Tries C plus the parent ID plus _1, _2 and so on, comparing case-insensitively with
        /// every existing custom report ID, and returns the first free number. Example: parent ID
        /// 12 with custom IDs C12_1 and C12_3 gives C12_2; with no custom reports it gives C12_1.
        /// </summary>
        private string GetCustomReportUniqueID(ReportData repData)
        {
            string uniqueId = "";
            try
            {
                string prefix = "C" + repData.ID + "_";
                int index = 0;
                bool taken = true;
                while (taken)
                {
                    taken = false;
                    index++;
                    if (repData.customReports != null)
                    {
                        foreach (ReportData existing in repData.customReports)
                        {
                            if (string.Compare(existing.ID, prefix + index.ToString(), true) == 0)
                                taken = true;
                        }
                    }
                }
                uniqueId = prefix + index.ToString();
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", new object[] { ex.Message });
            }
            return uniqueId;
        }

        /// <summary>
        /// Does nothing when no handler is attached, for example before Data.AttachToSaveOperation
        /// has subscribed this report.
        /// </summary>
        public void OnSaveSettings()
        {
            if (SaveSettings != null)
                SaveSettings(this);
        }
    }
}
