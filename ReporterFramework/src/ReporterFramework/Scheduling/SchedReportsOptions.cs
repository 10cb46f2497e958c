/*
 * A two-column settings panel pairs each label with an editor and reloads its values from a new
 * ScheduledOptions every time it becomes visible. The Save button copies each editor back through
 * ScheduledReportsConfig.SetGeneralOption under a fixed option name. Any exception during saving
 * is logged and not rethrown.
 */
using System;
using System.Windows.Forms;
using CalvaTro;
using CRMIMODULELib;
using NorveRio;
using ReporterOP.Scheduling;

namespace ReporterFramework.Scheduling
{
    /// <summary>
    /// The options of scheduled reports: the folder and format reports are exported to, and the
    /// daily digest (on or off, its time and format). Shown with the options read from the
    /// scheduled reports store; Save writes them back as its general options.
    /// </summary>
    public class SchedReportsOptions : UserControl
    {
        public IFramework DlgFramework { get; set; }

        private readonly TextBox txtFolder = new TextBox { Width = 300 };
        /// <summary>
        /// The items are the FileFormat enum values, so saving writes the selected value's enum
        /// name.
        /// </summary>
        private readonly ComboBox cmbFormat = new ComboBox { Width = 140, DropDownStyle = ComboBoxStyle.DropDownList, DataSource = Enum.GetValues(typeof(FileFormat)) };
        private readonly CheckBox chkDigest = new CheckBox { AutoSize = true };
        /// <summary>
        /// The picker shows only hours and minutes, and its date part is not saved.
        /// </summary>
        private readonly DateTimePicker dtpDigestTime = new DateTimePicker { Width = 100, Format = DateTimePickerFormat.Custom, CustomFormat = "HH:mm", ShowUpDown = true };
        private readonly ComboBox cmbDigestFormat = new ComboBox { Width = 140, DropDownStyle = ComboBoxStyle.DropDownList, DataSource = Enum.GetValues(typeof(FileFormat)) };

        public SchedReportsOptions()
        {
            chkDigest.Text = Properties.Resources.IDS_DailyDigest;
            Button btnSave = new Button { Text = Properties.Resources.IDS_Save };
            btnSave.Click += (s, e) => SaveOptions();
            // With two columns the panel fills row by row, so the controls alternate label,
            // editor; empty Labels keep the check box and the button in the editor column.
            TableLayoutPanel layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            layout.Controls.AddRange(new Control[] {
                new Label { Text = Properties.Resources.IDS_TargetFolder, AutoSize = true }, txtFolder,
                new Label { Text = Properties.Resources.IDS_TargetFormat, AutoSize = true }, cmbFormat,
                new Label(), chkDigest,
                new Label { Text = Properties.Resources.IDS_StartAt, AutoSize = true }, dtpDigestTime,
                new Label { Text = Properties.Resources.IDS_TargetFormat, AutoSize = true }, cmbDigestFormat,
                new Label(), btnSave });
            Controls.Add(layout);
            // Loading happens only when the panel turns visible, so values edited but not saved
            // are replaced on the next show.
            VisibleChanged += (s, e) => { if (Visible) LoadOptions(); };
        }

        public void LoadOptions()
        {
            ScheduledOptions options = new ScheduledOptions();
            options.LoadSchedulingOptions();
            txtFolder.Text = options.TargetFolder;
            cmbFormat.SelectedItem = options.TargetFormat;
            // Any nonzero value counts as on; saving writes only "1" or "0".
            chkDigest.Checked = options.DailyDigest != 0;
            DateTime time;
            // An unparsable or empty time falls back to midnight, and "14:30" gives today at
            // 14:30.
            dtpDigestTime.Value = DateTime.Today + (DateTime.TryParse(options.DailyDigestTime, out time) ? time.TimeOfDay : TimeSpan.Zero);
            cmbDigestFormat.SelectedItem = options.DailyDigestReportFormat;
        }

        public void SaveOptions()
        {
            // An exception stops the options after it from being set; the user sees nothing.
            try
            {
                ScheduledReportsConfig config = new ScheduledReportsConfig();
                config.SetGeneralOption("TargetFolder", txtFolder.Text);
                config.SetGeneralOption("TargetFormat", cmbFormat.SelectedItem.ToString());
                config.SetGeneralOption("DailyDigest", chkDigest.Checked ? "1" : "0");
                // LoadOptions reads this back with DateTime.TryParse, so TIME_FORMAT must stay
                // parsable by it.
                config.SetGeneralOption("DailyDigestTime", dtpDigestTime.Value.ToString(CommonUtils.Recurrency.DateFormats.TIME_FORMAT));
                config.SetGeneralOption("DailyDigestReportFormat", cmbDigestFormat.SelectedItem.ToString());
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
    }
}
