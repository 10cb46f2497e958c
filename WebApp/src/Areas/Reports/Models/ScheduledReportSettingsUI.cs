/*
 * Builds the model behind the scheduled report settings page, for a new schedule or for editing an
 * existing one. Construction runs a fixed sequence: it loads report definitions and their configs
 * from the tool XML files, then fills templates, filters, recurrence and alerting settings. In
 * edit mode those values come from the stored ScheduledReport. Template names and their (title,
 * description, report ID) details are kept in two lists that share indexes. Selection flags are
 * the strings "true" and "false".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using ReporterOP;
using System.Web.Script.Serialization;
using SearchFilterGroupOP.Filters;
using Branding;
using WebApp.Areas.Reports.Helpers;
using WebApp.Models;
using System.Reflection;
using Logging;

namespace WebApp.Areas.Reports.Models
{
    [Serializable()]
    public class ScheduledReportSettingsModel
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Report definitions from toolcfg_repsdata.xml, each paired with its config entry.
        /// LoadTemplateSettings and SetSelectedReport read it, and it stays null if loading fails.
        /// </summary>
        private ReporterOP.Data reportsDatas;

        /// <summary>
        /// New-schedule path: EditMode stays false, so the template list offers every eligible
        /// report, no filter is marked and recurrence starts enabled. SetSelectedReport is not
        /// called here.
        /// </summary>
        public ScheduledReportSettingsModel()
        {
            this.ScheduledReport = new ScheduledReport();
            this.LoadReportsData();
            this.LoadTemplateSettings();
            this.LoadFilters();
            this.LoadRecurrence();
            this.LoadAlertingSavingSettings();
        }

        /// <summary>
        /// Edit path. EditMode must be set before the Load calls because each one branches on it.
        /// ScheduledReport must be loaded before LoadTemplateSettings, which looks up its SourceID.
        /// SetSelectedReport runs last because it indexes the template list; that list holds one
        /// entry here, and if reportID differs from that entry's SourceID the fallback selects
        /// index 0.
        /// </summary>
        public ScheduledReportSettingsModel(string reportID)
        {
            this.EditMode = true;
            this.LoadReportsData();
            IScheduledReportAccessor sra = IocContainer.Resolve<IScheduledReportAccessor>();
            this.ScheduledReport = sra.LoadScheduledReportWithID(reportID, String.Empty);
            this.LoadTemplateSettings();
            this.LoadFilters();
            this.LoadRecurrence();
            this.LoadAlertingSavingSettings();
            this.SetTargetsImages();
            this.SetSelectedReport(reportID);
        }

        public ScheduledReport ScheduledReport { get; set; }

        private string title = string.Empty;
        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                title = value;
            }
        }

        private string description = string.Empty;
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }

        public ScheduledReportTemplateSettings TemplateSettings { get; set; }
        public List<ScheduledReportFilter> Filters { get; set; }
        public RecurrenceData Recurrence { get; set; }
        public AlertingSavingSettings AlertingSavingSettings { get; set; }
        public bool EditMode { get; set; }

        /// <summary>
        /// Pairs each report data entry with the config entry at the same position. Data entries
        /// beyond the config list's length keep whatever Config they were loaded with. Any
        /// exception is logged and construction carries on.
        /// </summary>
        public void LoadReportsData()
        {
            try
            {
                String toolConfigPath = BrandingFactory.Make().GetString(BrandingID.AnyToolPath);
                ReporterOP.Configuration repsconfig = ReporterOP.Configuration.LoadFromXML(toolConfigPath + "toolcfg_repsconfig.xml");
                this.reportsDatas = ReporterOP.Data.LoadFromXML(toolConfigPath + "toolcfg_repsdata.xml");

                for (int i = 0; i < this.reportsDatas.ReportsList.Count; i++)
                {
                    if (i < repsconfig.ReportsList.Count)
                    {
                        this.reportsDatas.ReportsList[i].Config = repsconfig.ReportsList[i];
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        public void LoadTemplateSettings()
        {
            this.TemplateSettings = new ScheduledReportTemplateSettings();
            // In edit mode only the schedule's parent report is offered, already selected. Its
            // details come from the schedule itself.
            if (this.EditMode)
            {
                ReportData repDataParent = this.reportsDatas.GetReportConfig(this.ScheduledReport.SourceID);

                this.TemplateSettings.Templates.Add(new ScheduledReportTemplate(repDataParent.Name, true));
                this.TemplateSettings.Details.Add(new Tuple<string,string,string>(this.ScheduledReport.Name, this.ScheduledReport.Description, this.ScheduledReport.SourceID));
                this.TemplateSettings.selectedIndex = 0;
            }
            else
            {
                // For a new schedule, lists each visible standard report that is not scan-based,
                // followed by its visible custom reports indented with four spaces. Custom reports
                // of a report that fails these checks are not listed.
                for (int i = 0; i < this.reportsDatas.ReportsList.Count; i++)
                {
                    if (!this.reportsDatas.ReportsList[i].Hidden && this.reportsDatas.ReportsList[i].Config.Type == (int)UtilsOP.ReportType.Standard &&
                        !UtilsOP.IsScanBasedReport(this.reportsDatas.ReportsList[i]))
                    {
                        this.TemplateSettings.Templates.Add(
                            new ScheduledReportTemplate(this.reportsDatas.ReportsList[i].Name, false));
                        // Details gets the title from the IDS_ScheduledForTemplate format, plus
                        // the description and the report ID, at the same index as the template
                        // just added.
                        this.TemplateSettings.Details.Add(new Tuple<string, string, string>(
                            String.Format(WebApp.Areas.Reports.ReportsResources.ReportFrameworkResources.IDS_ScheduledForTemplate,
                                          this.reportsDatas.ReportsList[i].Name), this.reportsDatas.ReportsList[i].Description,
                                          this.reportsDatas.ReportsList[i].ID));

                        if (this.reportsDatas.ReportsList[i].CustomReports.Count > 0)
                        {
                            for (int j = 0; j < this.reportsDatas.ReportsList[i].CustomReports.Count; j++)
                            {
                                if (!this.reportsDatas.ReportsList[i].CustomReports[j].Hidden)
                                {
                                    this.TemplateSettings.Templates.Add(new ScheduledReportTemplate("    " + this.reportsDatas.ReportsList[i].CustomReports[j].Name, false));
                                    this.TemplateSettings.Details.Add(new Tuple<string, string, string>(String.Format(WebApp.Areas.Reports.ReportsResources.ReportFrameworkResources.IDS_ScheduledForTemplate,
                                                          this.reportsDatas.ReportsList[i].CustomReports[j].Name), this.reportsDatas.ReportsList[i].CustomReports[j].Description, this.reportsDatas.ReportsList[i].CustomReports[j].ID));
                                }
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Marks the template whose details ID equals reportID, or the first template when none
        /// match. The fallback needs at least one template in the list.
        /// </summary>
        public void SetSelectedReport(string reportID)
        {
            int targetIndex = this.TemplateSettings.Details.FindIndex(t => t.Item3 == reportID);
            if (-1 != targetIndex)
            {
                this.TemplateSettings.Templates[targetIndex].Selected = "true";
                this.TemplateSettings.selectedIndex = targetIndex;
            }
            else 
            { 
                this.TemplateSettings.Templates[0].Selected = "true";
                this.TemplateSettings.selectedIndex = 0;
            }

            if (this.EditMode)
            {
                this.Title = this.ScheduledReport.Name;
                this.Description = this.ScheduledReport.Description;
            }
            else
            {
                // Searches top-level reports first and then every report's custom reports, taking
                // the first match. The title is formatted the same way as in LoadTemplateSettings.
                ReportData repdata = this.reportsDatas.ReportsList.Find(p => p.ID == reportID);
                if (repdata == null)
                {
                    repdata = this.reportsDatas.ReportsList.SelectMany(r => r.CustomReports, (r, sr) => new { r, sr }).Where(b => b.sr.ID == reportID).Select(b => b.sr).FirstOrDefault();
                }
                this.Title = String.Format(WebApp.Areas.Reports.ReportsResources.ReportFrameworkResources.IDS_ScheduledForTemplate, repdata.Name);
                this.Description = repdata.Description;
            }
        }

        /// <summary>
        /// Marks the filter with exactly this name, or else the first filter, which after
        /// LoadFilters is the None entry.
        /// </summary>
        public void SetSelectedFilter(string filterName)
        {
            ScheduledReportFilter targetFilter = this.Filters.Find(f => f.Name == filterName);
            if (targetFilter != null)
            {
                targetFilter.Selected = "true";
            }
            else if (this.Filters.Count > 0)
            {
                this.Filters[0].Selected = "true";
            }
        }

        public void LoadFilters()
        {
            this.Filters = new List<ScheduledReportFilter>();

            // None always comes first, so every fallback selection picks it.
            this.Filters.Add(new ScheduledReportFilter(Resources.Resources.IDS_None, false));


            CustomFilter customFilter = new CustomFilter();
            List<DashFiltersValue> dashFilters = customFilter.GetCustomFilters();


            foreach (DashFiltersValue dft in dashFilters)
                this.Filters.Add(new ScheduledReportFilter(dft.Name, false));

            if (this.EditMode)
            {
                // TargetFilterID is compared with filter names, so a stored name that no longer
                // matches any custom filter falls back to None.
                ScheduledReportFilter targetFilter = this.Filters.Find(f => f.Name == this.ScheduledReport.TargetFilterID);
                if (targetFilter != null)
                {
                    targetFilter.Selected = "true";
                }
                else if (this.Filters.Count > 0)
                {
                    this.Filters[0].Selected = "true";
                }
            }
        }

        public void LoadRecurrence()
        {
            if (this.EditMode)
            {
                // Edit mode uses the schedule's own recurrence. A new schedule starts with a fresh
                // RecurrenceData that has recurrence turned on.
                this.Recurrence = this.ScheduledReport.Recurrence;
            }
            else
            {

                this.Recurrence = new RecurrenceData();
                this.Recurrence.Enabled = true;
            }
        }

        public void LoadAlertingSavingSettings()
        {
            // A new schedule keeps the defaults of a fresh AlertingSavingSettings.
            this.AlertingSavingSettings = new AlertingSavingSettings();
            if (this.EditMode)
            {
                this.AlertingSavingSettings.ExportToFile = ScheduledReport.ExportToFile;
                // The target format enum is stored as its integer value.
                this.AlertingSavingSettings.ExportFormatIndex = (int)ScheduledReport.TargetFormat;
                this.AlertingSavingSettings.SendByEmail = ScheduledReport.SendMail;
                this.AlertingSavingSettings.OverrideSendEmail = ScheduledReport.OverrideExportSettings;
                this.AlertingSavingSettings.OverrideSendEmailTo = ScheduledReport.OverridenMail;
            }
        }

        /// <summary>
        /// Sets each target's image by target type. Computer, mobile device, mobile devices and
        /// entire network each get their own image. Organizational units, computer sets, groups of
        /// groups and groups share the group image, and distribution centers use the entire network
        /// image. Targets of any other type keep their current ImageUrl.
        /// </summary>
        public void SetTargetsImages()
        {
            foreach (SingleTarget target in this.ScheduledReport.Targets)
            {
                switch (target.Type)
                {
                    case TargetType.Computer:
                        target.ImageUrl = ScheduledReportsHelpers.IDS_TargetComputerImage;
                        break;

                    case TargetType.MobileDevice:
                        target.ImageUrl = ScheduledReportsHelpers.IDS_TargetMobileDeviceImage;
                        break;

                    case TargetType.EntireNetwork:
                        target.ImageUrl = ScheduledReportsHelpers.IDS_TargetEntireNetworkImage;
                        break;

                    case TargetType.MobileDevices:
                        target.ImageUrl = ScheduledReportsHelpers.IDS_TargetMobileDevicesImage;
                        break;

                    case TargetType.OrganizationalUnit:
                    case TargetType.Computers:
                    case TargetType.GroupOfGroups:
                    case TargetType.Group:
                        target.ImageUrl = ScheduledReportsHelpers.IDS_TargetGroupImage;
                        break;

                    case TargetType.DistributionCenter:
                    case TargetType.DistributionCenters:
                        target.ImageUrl = ScheduledReportsHelpers.IDS_TargetEntireNetworkImage;
                        break;
                }
            }
        }
    }

    /// <summary>
    /// One entry of the template list; a custom report's Name carries four leading spaces.
    /// </summary>
    [Serializable()]
    public class ScheduledReportTemplate
    {
        public ScheduledReportTemplate(string name, bool selected)
        {
            this.Name = name;
            this.Selected = selected ? "true" : "false";
        }
        public string Name { get; set; }
        public string Selected { get; set; }
    }

    /// <summary>
    /// Index i of Templates and index i of Details describe the same report, and selectedIndex
    /// points into both lists.
    /// </summary>
    [Serializable()]
    public class ScheduledReportTemplateSettings
    {
        public ScheduledReportTemplateSettings() 
        {
            this.Templates = new List<ScheduledReportTemplate>();
            this.Details = new List<Tuple<string, string, string>>();
            this.selectedIndex = 0;
        }

        public List<ScheduledReportTemplate> Templates { get; set; }
        public List<Tuple<string, string, string>> Details { get; set; }
        public int selectedIndex { get; set; }
    }
}
