/*
 * Edits one scheduled report through a two-column table of labelled fields. InitForAdd or
 * InitForEdit fills the source list and copies a ScheduledReport into the fields through Show.
 * Save reads the fields back through GetScheduledReport and raises AddScheduled or EditScheduled.
 * m_editedReport, set by both Init methods, decides between adding and editing and what the saved
 * report keeps from the edited one. The recurrence combo's items and the Recurrences array are
 * matched by index, so their order must stay the same.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonUtils.Recurrency;
using RecurrenceType = HubBetweenProducts.Interfaces.RecurrenceType;
using NorveRio;
using ReporterOP;
using ReporterOP.Scheduling;

namespace ReporterFramework.Scheduling
{
    /// <summary>
    /// The form of the scheduled reports list that adds or edits a scheduled report: its name and
    /// description, the report it runs, when it runs (once, daily or weekly at a time), and whether
    /// it is exported to a folder and mailed. A new one runs for the computers selected in the tree.
    /// </summary>
    public class AddEditSchedReport : UserControl
    {
        public delegate void CancelAddDelegate();
        public delegate void ScheduleAddEditDelegate(ScheduledReport schedReport);
        public event CancelAddDelegate CancelAdd;
        public event ScheduleAddEditDelegate AddScheduled;
        public event ScheduleAddEditDelegate EditScheduled;

        /// <summary>The reports page, whose tree selection a new scheduled report runs for.</summary>
        public RepFramework Framework { get; set; }

        /// <summary>
        /// The order matches the items the constructor adds to cmbRecurrence (once, daily, weekly).
        /// Show and GetScheduledReport convert between combo index and recurrence type through this
        /// array, so a new type must be added to both in the same place.
        /// </summary>
        private static readonly RecurrenceType[] Recurrences = { RecurrenceType.RUN_ONCE, RecurrenceType.DAILY, RecurrenceType.WEEKLY };

        private readonly TextBox txtName = new TextBox { Width = 300 };
        private readonly TextBox txtDescription = new TextBox { Width = 300 };
        private readonly ComboBox cmbSource = new ComboBox { Width = 300, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Name" };
        private readonly ComboBox cmbRecurrence = new ComboBox { Width = 140, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly DateTimePicker dtpWhen = new DateTimePicker { Width = 160, Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm" };
        private readonly CheckBox chkExport = new CheckBox { AutoSize = true };
        private readonly TextBox txtFolder = new TextBox { Width = 300 };
        /// <summary>
        /// Bound to the enum's values, so SelectedItem is a boxed FileFormat, which Show sets
        /// directly and GetScheduledReport casts back.
        /// </summary>
        private readonly ComboBox cmbFormat = new ComboBox { Width = 140, DropDownStyle = ComboBoxStyle.DropDownList, DataSource = Enum.GetValues(typeof(FileFormat)) };
        private readonly CheckBox chkSendMail = new CheckBox { AutoSize = true };
        /// <summary>
        /// Null while adding, the report being edited otherwise; GetScheduledReport and Save test
        /// it to choose between add and edit.
        /// </summary>
        private ScheduledReport m_editedReport;

        public AddEditSchedReport()
        {
            chkExport.Text = Properties.Resources.IDS_ExportToFolder;
            chkSendMail.Text = Properties.Resources.IDS_SendByMail;
            cmbRecurrence.Items.AddRange(new object[] { Properties.Resources.IDS_RecurrenceOnce, Properties.Resources.IDS_RecurrenceDaily, Properties.Resources.IDS_RecurrenceWeekly });
            Button btnOK = new Button { Text = "OK" };
            Button btnCancel = new Button { Text = Properties.Resources.IDS_Cancel };
            // OK builds the report from the fields and raises AddScheduled or EditScheduled;
            // Cancel only raises CancelAdd and leaves the fields as they are.
            btnOK.Click += (s, e) => Save();
            btnCancel.Click += (s, e) => CancelAdd?.Invoke();
            TableLayoutPanel layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            AddRow(layout, Properties.Resources.IDS_ReportName, txtName);
            AddRow(layout, Properties.Resources.IDS_ReportDescription, txtDescription);
            AddRow(layout, Properties.Resources.IDS_SourceReport, cmbSource);
            AddRow(layout, Properties.Resources.IDS_Recurrence, cmbRecurrence);
            AddRow(layout, Properties.Resources.IDS_StartAt, dtpWhen);
            AddRow(layout, "", chkExport);
            AddRow(layout, Properties.Resources.IDS_TargetFolder, txtFolder);
            AddRow(layout, Properties.Resources.IDS_TargetFormat, cmbFormat);
            AddRow(layout, "", chkSendMail);
            FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true };
            buttons.Controls.AddRange(new Control[] { btnOK, btnCancel });
            AddRow(layout, "", buttons);
            Controls.Add(layout);
        }

        /// <summary>
        /// Each call adds two controls, which in a two-column layout fill one row: the label on the
        /// left, the field on the right. An empty label leaves the left cell blank.
        /// </summary>
        private static void AddRow(TableLayoutPanel layout, string label, Control control)
        {
            layout.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
            layout.Controls.Add(control);
        }

        /// <summary>A new scheduled report of the report with this ID (none chosen when it is empty or unknown).</summary>
        public void InitForAdd(string sourceReportID, Data reportsDatas)
        {
            // Cleared so that a form reused after an edit saves as a new report, not as an update.
            m_editedReport = null;
            // A new report starts with the stored default export folder and format.
            ScheduledOptions options = new ScheduledOptions();
            options.LoadSchedulingOptions();
            ReportData source = FillSources(reportsDatas, sourceReportID);
            // Recurrence = { ... } sets properties on the Recurrence object the new
            // ScheduledReport already holds. RunOnce.date is not set here, so Show uses today
            // unless that value parses.
            Show(new ScheduledReport
            {
                Name = source == null ? "" : source.Name,
                Description = "",
                SourceID = sourceReportID,
                Recurrence = { Enabled = true, RecType = RecurrenceType.DAILY, Time = DateTime.Now.ToString(DateFormats.TIME_FORMAT) },
                TargetFolder = options.TargetFolder,
                TargetFormat = options.TargetFormat
            });
        }

        public void InitForEdit(ScheduledReport schedReport, Data reportsDatas)
        {
            m_editedReport = schedReport;
            // The return value is not needed: an edited report keeps its SourceID, and cmbSource
            // shows no selection if that report is no longer in the list.
            FillSources(reportsDatas, schedReport.SourceID);
            Show(schedReport);
        }

        private ReportData FillSources(Data reportsDatas, string sourceID)
        {
            // Lists each visible standard report that is not scan based, each followed by its
            // visible custom reports, so a custom report sits right under its parent. A null
            // CustomReports list adds nothing.
            List<ReportData> reports = reportsDatas.ReportsList.Where(r => !r.Hidden && r.Config != null && r.Config.Type == (int)UtilsOP.ReportType.Standard && !UtilsOP.IsScanBasedReport(r))
                .SelectMany(r => new[] { r }.Concat((r.CustomReports ?? new List<ReportData>()).Where(c => !c.Hidden))).ToList();
            cmbSource.Items.Clear();
            cmbSource.Items.AddRange(reports.ToArray());
            // IDs are matched ignoring case. No match, including an empty or null ID, gives null,
            // which also clears the combo's selection.
            ReportData source = reports.FirstOrDefault(r => string.Compare(r.ID, sourceID, true) == 0);
            cmbSource.SelectedItem = source;
            return source;
        }

        private void Show(ScheduledReport report)
        {
            txtName.Text = report.Name;
            txtDescription.Text = report.Description;
            int recurrence = Array.IndexOf(Recurrences, report.Recurrence.RecType);
            // A recurrence type not in Recurrences shows as daily (index 1).
            cmbRecurrence.SelectedIndex = recurrence < 0 ? 1 : recurrence;
            DateTime day, time;
            // The date comes from RunOnce.date, or today if it does not parse; the time of day
            // comes from Time, or midnight if it does not parse. For example, a daily report whose
            // date does not parse and whose time reads 14:30 shows today at 14:30.
            dtpWhen.Value = (DateTime.TryParseExact(report.Recurrence.RunOnce.date, DateFormats.RUNONCE_FORMAT, null, System.Globalization.DateTimeStyles.None, out day) ? day : DateTime.Today)
                + (DateTime.TryParseExact(report.Recurrence.Time, DateFormats.TIME_FORMAT, null, System.Globalization.DateTimeStyles.None, out time) ? time.TimeOfDay : TimeSpan.Zero);
            chkExport.Checked = report.ExportToFile;
            txtFolder.Text = report.TargetFolder;
            cmbFormat.SelectedItem = report.TargetFormat;
            chkSendMail.Checked = report.SendMail;
        }

        /// <summary>
        /// The scheduled report as the form holds it: an edited one keeps its ID, targets and last
        /// run; a new one takes the computers selected in the tree.
        /// </summary>
        public ScheduledReport GetScheduledReport()
        {
            // SourceID is empty when no report is chosen, and the format is PDF when none is
            // selected.
            ScheduledReport report = new ScheduledReport
            {
                Name = txtName.Text.Trim(),
                Description = txtDescription.Text,
                SourceID = cmbSource.SelectedItem == null ? "" : ((ReportData)cmbSource.SelectedItem).ID,
                ExportToFile = chkExport.Checked,
                TargetFolder = txtFolder.Text,
                TargetFormat = cmbFormat.SelectedItem == null ? FileFormat.PDF : (FileFormat)cmbFormat.SelectedItem,
                SendMail = chkSendMail.Checked
            };
            // Every saved report is enabled. The single picker supplies both the time and the
            // run-once date, whatever the recurrence type.
            report.Recurrence.Enabled = true;
            // With no selection, SelectedIndex is -1, which Math.Max turns into index 0 (run
            // once).
            report.Recurrence.RecType = Recurrences[Math.Max(cmbRecurrence.SelectedIndex, 0)];
            report.Recurrence.Time = dtpWhen.Value.ToString(DateFormats.TIME_FORMAT);
            report.Recurrence.RunOnce.date = dtpWhen.Value.ToString(DateFormats.RUNONCE_FORMAT);
            // An edit keeps the ID, targets and last run date, so the update applies to the same
            // scheduled report.
            if (m_editedReport != null)
            {
                report.ID = m_editedReport.ID;
                report.Targets = m_editedReport.Targets;
                report.Recurrence.LastDate = m_editedReport.Recurrence.LastDate;
            }
            else if (Framework != null && Framework.Framework != null)
            {
                // A new report runs for the current tree selection, or for an empty target list
                // when that call returns null. With no Framework set, Targets stays as the new
                // ScheduledReport made it.
                report.Targets = Utils.GetCurrentSelectionTarget(Framework.Framework) ?? new List<SingleTarget>(0);
            }
            return report;
        }

        /// <summary>Hands the scheduled report on to be added (AddScheduled) or updated (EditScheduled).</summary>
        public void Save()
        {
            try
            {
                // The handlers run inside the try too. So any exception, whether from reading the
                // fields or from a handler, is only logged with its message; nothing is raised or
                // shown to the user.
                ScheduledReport report = GetScheduledReport();
                if (m_editedReport == null)
                {
                    AddScheduled?.Invoke(report);
                }
                else
                {
                    EditScheduled?.Invoke(report);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
    }
}
