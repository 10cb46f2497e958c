/*
 * Each OnGenerate starts a new worker, whose DoWork calls Generate to read the data and build the
 * report off the UI thread. Its completion, on the UI thread, passes the result to Show, which
 * builds the document, attaches this plug-in's export and send handlers and raises the row counts.
 * The worker field decides which completion counts: OnStop, Reinitialize or a newer OnGenerate
 * replace it, and results of replaced workers are dropped. Report and the preview's printing
 * system are set only in Show and cleared only in Reinitialize.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Control;
using DevExpress.XtraReports.UI;
using NorveRio;
using ReporterFramework;
using ReporterOP;
using ReporterOP.URLReports;
using ReportPlugin.Properties;

namespace ReportPlugin
{
    /// <summary>
    /// The report display the reports page and the history page load from ReportPlugin.dll: it
    /// generates the report a ReportObject describes (its query's rows, a table per subreport, the
    /// XtraReport class its module holds, its parameters) in the background and shows it in the
    /// preview, whose export and send commands go through this plug-in's command handlers.
    /// </summary>
    public class ReportDisplayControl : ReportControl
    {
        /// <summary>
        /// These become the entries of the Export menu. Each runs through ExecCommand and reaches
        /// the handlers that Show registers.
        /// </summary>
        private static readonly PrintingSystemCommand[] ExportCommands = { PrintingSystemCommand.ExportPdf, PrintingSystemCommand.ExportHtm, PrintingSystemCommand.ExportMht, PrintingSystemCommand.ExportRtf, PrintingSystemCommand.ExportXls, PrintingSystemCommand.ExportXlsx };
        /// <summary>
        /// The entries of the Send menu, whose send command goes to sendHandler.
        /// </summary>
        private static readonly PrintingSystemCommand[] SendCommands = { PrintingSystemCommand.SendPdf, PrintingSystemCommand.SendMht, PrintingSystemCommand.SendRtf, PrintingSystemCommand.SendXls, PrintingSystemCommand.SendXlsx };

        private readonly PrintControl printControl = new PrintControl { Dock = DockStyle.Fill, BackColor = System.Drawing.Color.White };
        private readonly ToolStrip toolbar = new ToolStrip { Dock = DockStyle.Top };
        private readonly LinkLabel lnkSettings = new LinkLabel { Dock = DockStyle.Top, Text = Resources.IDS_ReportSettings };
        /// <summary>
        /// One send handler per control: OnGenerate gives it the report name and Show gives it the
        /// framework.
        /// </summary>
        private readonly SendEmailCustomCommandHandler sendHandler = new SendEmailCustomCommandHandler();
        /// <summary>
        /// The current generation; completions from any other worker are ignored.
        /// </summary>
        private BackgroundWorker worker;

        public ReportDisplayControl()
        {
            toolbar.Items.Add(CommandsMenu(Resources.IDS_Export, ExportCommands));
            toolbar.Items.Add(CommandsMenu(Resources.IDS_Send, SendCommands));
            lnkSettings.LinkClicked += (s, e) => OnConfigRequested();
            // With docking, the control added last docks first, so the toolbar sits topmost, the
            // settings link below it, and the preview fills the rest.
            Controls.Add(printControl);
            Controls.Add(lnkSettings);
            Controls.Add(toolbar);
        }

        private ToolStripDropDownButton CommandsMenu(string text, PrintingSystemCommand[] commands)
        {
            ToolStripDropDownButton menu = new ToolStripDropDownButton(text);
            foreach (PrintingSystemCommand command in commands)
            {
                // An entry's caption is the command name after its first six characters,
                // upper-cased; for the export commands, ExportPdf shows as PDF.
                menu.DropDownItems.Add(command.ToString().Substring(6).ToUpperInvariant(), null, (s, e) => ExecCommand(command));
            }
            return menu;
        }

        /// <summary>The report shown; null before a generation ends, or when it found nothing to show.</summary>
        public XtraReport Report { get; private set; }

        /// <summary>Runs a preview command (export, send) on the report shown.</summary>
        public void ExecCommand(PrintingSystemCommand command)
        {
            // Before a report is shown the preview has no printing system, so the command does
            // nothing.
            if (printControl.PrintingSystem != null)
            {
                printControl.PrintingSystem.ExecCommand(command);
            }
        }

        /// <summary>
        /// Raises Initialized and Completed with the number of rows shown when the report is shown
        /// (0 when it could not be built); the report object stays InProgress until then.
        /// </summary>
        public override void OnGenerate(ReportObject repObject, bool showToolbar, bool showConfigLink)
        {
            ID = repObject.ReportID;
            toolbar.Visible = showToolbar;
            lnkSettings.Visible = showConfigLink;
            sendHandler.ReportName = repObject.ReportName ?? "";
            repObject.InProgress = true;
            // The previous worker is not stopped here. Its result is dropped by the s == worker
            // check in the completion handler.
            worker = new BackgroundWorker { WorkerSupportsCancellation = true };
            worker.DoWork += (s, e) => e.Result = Generate(repObject);
            worker.RunWorkerCompleted += (s, e) =>
            {
                // InProgress is cleared even when the result is dropped.
                repObject.InProgress = false;
                if (!e.Cancelled && s == worker)
                {
                    // A failed worker shows as no report, which Show reports as 0 rows.
                    XtraReport report = e.Error == null ? (XtraReport)e.Result : null;
                    // A host may start the generation from its own worker thread (the history page).
                    if (IsHandleCreated && InvokeRequired)
                    {
                        // BeginInvoke needs a handle; without one, Show runs directly.
                        BeginInvoke(new Action(() => Show(report)));
                    }
                    else
                    {
                        Show(report);
                    }
                }
            };
            worker.RunWorkerAsync();
        }

        public override void OnStop()
        {
            if (worker != null)
            {
                worker.CancelAsync();
                worker = null;
            }
        }

        public override void Reinitialize()
        {
            // Stops any generation first, so a late completion cannot put a report back.
            OnStop();
            Report = null;
            printControl.PrintingSystem = null;
        }

        private static XtraReport Generate(ReportObject repObject)
        {
            try
            {
                // The query's first table is the main data; subreport tables are added beside it.
                DataSet data = repObject.DBConnection.GetDataSet(repObject.ReportQuery);
                if (data == null || data.Tables.Count == 0)
                {
                    LANDETROLog.LogWarning("No data read for report '{0}'", repObject.ReportID);
                    return null;
                }
                // Subreports with no query are skipped. Each table is copied because a DataTable
                // can belong to only one DataSet, and it is renamed to the subreport's ID.
                foreach (SubreportItem subreport in repObject.Subreports.Where(s => !string.IsNullOrEmpty(s.Query)))
                {
                    DataSet subreportData = repObject.DBConnection.GetDataSet(subreport.Query);
                    if (subreportData != null && subreportData.Tables.Count > 0)
                    {
                        DataTable table = subreportData.Tables[0].Copy();
                        table.TableName = subreport.ID;
                        data.Tables.Add(table);
                    }
                }
                XtraReport report = CreateReport(repObject);
                report.DataSource = data;
                report.DataMember = data.Tables[0].TableName;
                // Values are applied in this order: parameters, grouping and sorting, labels, then
                // the report name and PAR_IsScheduled as "False". A later value with the same ID
                // overwrites an earlier one.
                IEnumerable<ReportParam> values = repObject.Params.Concat(repObject.GroupingAndSorting)
                    .Concat(repObject.Labels.Select(l => new ReportParam(l.ID, l.Text)))
                    .Concat(new[] { new ReportParam("PAR_ReportName", repObject.ReportName), new ReportParam("PAR_IsScheduled", false.ToString()) });
                // Only parameters the report declares are set; other values are ignored.
                foreach (ReportParam value in values.Where(v => report.Parameters[v.ID] != null))
                {
                    report.Parameters[value.ID].Value = value.Value;
                }
                return report;
            }
            catch (Exception ex)
            {
                // Every failure, including a missing report class, ends as null, so the worker
                // itself never fails.
                LANDETROLog.LogError("Failed to generate report '{0}': {1}", repObject.ReportID, ex.Message);
                return null;
            }
        }

        /// <summary>
        /// The XtraReport class named as the report's module configuration (case ignored), from
        /// the module file beside the report engine.
        /// </summary>
        private static XtraReport CreateReport(ReportObject repObject)
        {
            // The module file is looked for in the folder of the assembly that holds RepOP.
            string moduleFile = Path.Combine(Path.GetDirectoryName(typeof(RepOP).Assembly.Location), repObject.ReportFile);
            string reportClass = repObject.SourceRepData.Config.ID;
            // The first XtraReport type whose name matches the configuration ID with case ignored;
            // "summary" would match a class named Summary.
            Type reportType = Assembly.LoadFrom(moduleFile).GetTypes().FirstOrDefault(t => typeof(XtraReport).IsAssignableFrom(t) && string.Equals(t.Name, reportClass, StringComparison.OrdinalIgnoreCase));
            if (reportType == null)
            {
                throw new InvalidOperationException(string.Format("'{0}' holds no report '{1}'", moduleFile, reportClass));
            }
            return (XtraReport)Activator.CreateInstance(reportType);
        }

        private void Show(XtraReport report)
        {
            // Stays 0 when there is no report.
            int rows = 0;
            Report = report;
            if (report != null)
            {
                if (report is URLXtraReport)
                {
                    ((URLXtraReport)report).LinkClicked += OnLinkClicked;
                }
                // The document is built before the handlers are attached and before the preview
                // gets the printing system.
                report.CreateDocument();
                sendHandler.ParentFramework = FindParent<RepFramework>();
                ReportHelper.AddCommandHandlersToPrintingSystem(new List<ICommandHandler> {
                    new ExportToPdfCommandHandler(), new ExportToHtmlCommandHandler(), new ExportToMhtCommandHandler(), new ExportToRtfCommandHandler(),
                    new ExportToXlsCommandHandler(), new ExportToXlsxCommandHandler(), sendHandler }, report.PrintingSystem);
                ReportHelper.SetCommandVisibilitiesToPrintingSystem(report.PrintingSystem);
                // The count is the rows of the main table that Generate set as DataMember.
                rows = ((DataSet)report.DataSource).Tables[report.DataMember].Rows.Count;
            }
            printControl.PrintingSystem = report == null ? null : report.PrintingSystem;
            // Both events get the same count, e.g. 25 rows raises (25, 25).
            OnInitialized(rows, rows);
            OnCompleted(rows, rows);
        }

        private T FindParent<T>() where T : Control
        {
            // Walks up the parent chain and returns null when no ancestor is a T.
            Control parent = Parent;
            while (parent != null && !(parent is T))
            {
                parent = parent.Parent;
            }
            return (T)parent;
        }
    }
}
