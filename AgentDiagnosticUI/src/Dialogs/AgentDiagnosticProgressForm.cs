using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Localization;
using Microsoft.VisualBasic.FileIO;
using Branding;
using Logging;
using Action = AgentDiagnosticUI.Properties.Resources;

namespace AgentDiagnosticUI.Dialogs
{
    /// <summary>
    /// Diagnosis starts when the form is first shown. The pipe is read on workerPipeCommunication's
    /// thread. Every text, progress and timer update is marshalled back to the UI thread with a
    /// synchronous Invoke, so lines appear in the order the messages arrive.
    /// </summary>
    public class AgentDiagnosticProgressForm : Form
    {
        #region Constants

        private const string Dot = ".";

        #endregion

        #region Static

        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private static void GuardInvalid(object data, string paramName)
        {
            if (data == null) throw new InvalidOperationException(string.Format("{0} is null", paramName));
        }

        private static void GuardNotNull(object data, string paramName)
        {
            if (data == null) throw new ArgumentNullException(paramName);
        }

        #endregion

        // Default colors raltively Dialog form
        public Color summaryLineForeColor = Color.FromArgb(68, 114, 196);
        public Color categoryLineForeColor = Color.FromArgb(68, 114, 196);
        public Color simpleLineForeColor = Color.Black;
        public Color simpleLineForeColorSucceeded = Color.Green;

        public Color simpleLineForeColorFailed = Color.Red;

        public Color subcategoryLineForeColor = Color.Black;

        private readonly IBranding branding;
        private readonly object jobsLocker = new object();
        private readonly string messageBoxTitle;

        private readonly string installationId;
        private long _computerID;
        private CommunicationManager communicationManager;

        private string _buildNumber = string.Empty;
        private string _sessionID = string.Empty;
        private string _agentName = string.Empty;

        // Constructor
        public AgentDiagnosticProgressForm() : this(0) { }

        public AgentDiagnosticProgressForm(long computerID)
        {
            InitializeComponent();

            _computerID = computerID;

            branding = BrandingFactory.Make();
            // Throws InvalidOperationException when no branding is available, since the title,
            // installation ID and archive path depend on it.
            GuardInvalid(branding, "branding");
            messageBoxTitle = branding.GetString(BrandingID.ProductLongName);
            installationId = branding.GetString(BrandingID.InstallationID);
        }

        // Methods
        public void Init(long computerID, string computerName)
        {
            // Must be called before the form is shown, because the pipe worker reads these fields
            // once it starts.
            _computerID = computerID;
            _agentName = computerName;
        }

        public void InitDiagnosis()
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)InitDiagnosis);
                return;
            }
            Utils.AddSession(_computerID, _sessionID);
            new StatusLine(richEditControl,
                richEditControl.Document.Range.End,
                string.Format("{0}", Action.IDS_PreparingDiagnostic),
                new Font("Arial", 10F, FontStyle.Bold),
                categoryLineForeColor, string.Empty);
            Utils.AddEmptyParagraph(richEditControl);
        }

        public void PrintJobStatus(CummunicationPipeStructure item)
        {
            // Can be called from the pipe worker; Invoke blocks until the line has been written.
            if (richEditControl.InvokeRequired)
            {
                richEditControl.Invoke(
                    new PrintJobStatusDelegate(PrintJobStatus),
                    new object[] {item}
                    );
            }
            else
            {
                item = Utils.AddJobText(richEditControl, item);
            }
        }

        /// <summary>
        /// The extension must come without its dot and is matched case-insensitively. An unmatched
        /// extension still builds the report but writes nothing, and a null rich edit control
        /// returns before anything happens.
        /// </summary>
        protected void ExportToCore(string filename, string ext)
        {
            if (null == richEditControl)
            {
                return;
            }
            GuardNotNull(ext, "ext");

            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            // The report is built from a snapshot of the RTF at export time.
            var reportAgenntDiagnostics = new XtraReportAgentDiagnostics {RTFText = richEditControl.RtfText};
            reportAgenntDiagnostics.CreateDocument();

            if (ext.Equals("pdf", StringComparison.OrdinalIgnoreCase))
            {
                reportAgenntDiagnostics.ExportToPdf(filename);
            }
            else if (ext.Equals("html", StringComparison.OrdinalIgnoreCase))
            {
                reportAgenntDiagnostics.ExportToHtml(filename);
            }
            else if (ext.Equals("mht", StringComparison.OrdinalIgnoreCase))
            {
                reportAgenntDiagnostics.ExportToMht(filename);
            }
            else if (ext.Equals("rtf", StringComparison.OrdinalIgnoreCase))
            {
                reportAgenntDiagnostics.ExportToRtf(filename);
            }
            else if (ext.Equals("txt", StringComparison.OrdinalIgnoreCase))
            {
                reportAgenntDiagnostics.ExportToText(filename);
            }
            Cursor.Current = current;
        }

        private void buttonExport_Click(object sender, EventArgs eventArgs)
        {
            using (var dialog = new SaveFileDialog())
            {
                var builder = new StringBuilder();
                // Filter entries are "label|pattern" pairs joined by "|". Their extensions match
                // the five branches in ExportToCore.
                builder.Append(XtraRichEditLocalizer.GetString(XtraRichEditStringId.FileExportPdf))
                    .Append(" (*.pdf)|*.pdf").Append("|")
                    .Append(XtraRichEditLocalizer.GetString(XtraRichEditStringId.FileExportHtml))
                    .Append(" (*.html)|*.html").Append("|")
                    .Append(XtraRichEditLocalizer.GetString(XtraRichEditStringId.FileExportMht))
                    .Append(" (*.mht)|*.mht").Append("|")
                    .Append(XtraRichEditLocalizer.GetString(XtraRichEditStringId.FileExportRtf))
                    .Append(" (*.rtf)|*.rtf").Append("|")
                    .Append(XtraRichEditLocalizer.GetString(XtraRichEditStringId.FileExportTxt))
                    .Append(" (*.txt)|*.txt");

                dialog.Filter = builder.ToString();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // For "Report.PDF", GetExtension gives ".PDF" and the result is "pdf".
                    ExportToCore(dialog.FileName, Path.GetExtension(dialog.FileName).Replace(Dot, string.Empty).ToLower());
                }
            }
        }

        #region Diagnosis

        /// <summary>
        /// Called on whichever thread handles the terminal message and runs on the UI thread. The pipe teardown is handed to a
        /// second worker, so this caller does not wait for the disconnect.
        /// </summary>
        private void StopDiagnosis()
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)StopDiagnosis);
                return;
            }
            workerStopCommunication.RunWorkerAsync();
            buttonExport.Enabled = true;
            buttonTryAgain.Enabled = true;
            timerUpdateProgress.Stop();
            labelProgressCaption.Text = Action.IDS_Completed;
            UpdateProgressBar(100, 100);
        }

        private void StopCommunication()
        {
            // CancelAsync only sets CancellationPending. The read loop notices it after its
            // current pass.
            workerPipeCommunication.CancelAsync();
            Utils.RemoveSession(_computerID);
            communicationManager.DisconnectPipe();
        }

        /// <summary>
        /// Sets this thread's culture first, as localized resource strings are read here.
        /// </summary>
        private void workerPipeCommunication_DoWork(object sender, DoWorkEventArgs eventArgs)
        {
            HubBetweenProducts.LocalizationMethods.SetThreadCulture();

            communicationManager = new CommunicationManager();

            // The session ID must exist before InitDiagnosis, which registers it. It also names
            // the troubleshooting archive and goes into the summary.
            _sessionID = Utils.CreateSessionID();
            if (communicationManager.CreatePipe(_sessionID))
            {
                InitDiagnosis();

                // Each pass connects, reads one message and disconnects, reusing the same pipe. A
                // failed connect or read simply loops again. Only cancellation from
                // StopCommunication ends the loop, after which the handle is closed.
                while (!workerPipeCommunication.CancellationPending)
                {
                    CummunicationPipeStructure item;
                    if (communicationManager.ConnectPipe() &&
                        communicationManager.ReadFromPipe(out item))
                    {
                        // Serialises processing of pipe messages, which also run the synthetic
                        // messages that handlers create.
                        lock (jobsLocker)
                        {
                            ProcessPipeMessage(item);
                        }

                        // hide preparing progress bar
                        Invoke((MethodInvoker)delegate
                        {
                            if (progressPreparing.Visible)
                            {
                                progressPreparing.Visible = false;
                                progressBarControl.Position = 0;
                                progressPreparing.Properties.Paused = true;
                            }
                        });
                    }
                    communicationManager.DisconnectPipe();
                }
                communicationManager.ClosePipeHandle();
            }
        }

        /// <summary>
        /// Tag is the ceiling the timer creeps the bar toward, one unit per tick, and Interval sets
        /// the pace. For example, ImportDataStart from position 70 reaches 95 after 25 ticks of 2
        /// s, about 50 s.
        /// </summary>
        private void UpdateTimer(CummunicationPipeStructure item)
        {
            if (InvokeRequired)
            {
                Invoke(
                    new UpdateTimerDelegate(UpdateTimer),
                    new object[] { item }
                );
                return;
            }

            GuardNotNull(item.Status, "item.Status");

            timerUpdateProgress.Stop();
            switch ((AgentHealthMessageType)item.Status)
            {
                case AgentHealthMessageType.PingStart:
                    {
                        timerUpdateProgress.Tag = 5;
                        timerUpdateProgress.Interval = 500;
                    }
                    break;
                case AgentHealthMessageType.AuthenticationStarted:
                    {
                        timerUpdateProgress.Tag = 20;
                        timerUpdateProgress.Interval = 700;
                    }
                    break;
                case AgentHealthMessageType.RegistryStart:
                    {
                        timerUpdateProgress.Tag = 30;
                        timerUpdateProgress.Interval = 700;
                    }
                    break;
                case AgentHealthMessageType.ServiceStart:
                    {
                        timerUpdateProgress.Tag = 40;
                        timerUpdateProgress.Interval = 500;
                    }
                    break;
                case AgentHealthMessageType.CollectAgentDataStart:
                    {
                        timerUpdateProgress.Tag = 70;
                        timerUpdateProgress.Interval = 1000;
                    }
                    break;
                case AgentHealthMessageType.ImportDataStart:
                    {
                        timerUpdateProgress.Tag = 95;
                        timerUpdateProgress.Interval = 2000;
                    }
                    break;
                case AgentHealthMessageType.ImportDataSuccess:
                    {
                        timerUpdateProgress.Stop();
                        UpdateProgressBar(100, 100);
                    }
                    break;
                case AgentHealthMessageType.ImportDataFailed:
                    {
                        timerUpdateProgress.Stop();
                        UpdateProgressBar(100, 100);
                    } break;
                default:
                    {
                        Log.WarnFormat("Unsupported value - {0}", item.Status);
                    } break;
            }
            // The timer restarts for every status. On success or failure the bar is already at
            // 100, so later ticks change nothing because the bar only moves forward. Unlisted
            // statuses keep the previous ceiling and interval.
            timerUpdateProgress.Start();
        }

        #endregion
       
        private void AgentDiagnosticProgressForm_Shown(object sender, EventArgs eventArgs)
        {
            StartDiagnosis();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(AgentDiagnosticProgressForm));
            this.pictureBoxHeader = new System.Windows.Forms.PictureBox();
            this.labelDescription = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.richEditControl = new DevExpress.XtraRichEdit.RichEditControl();
            this.label1 = new System.Windows.Forms.Label();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.progressPreparing = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.labelProgressCaption = new System.Windows.Forms.Label();
            this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.workerPipeCommunication = new System.ComponentModel.BackgroundWorker();
            this.buttonExport = new System.Windows.Forms.Button();
            this.timerUpdateProgress = new System.Windows.Forms.Timer(this.components);
            this.buttonTryAgain = new System.Windows.Forms.Button();
            this.workerStopCommunication = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressPreparing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxHeader
            // 
            resources.ApplyResources(this.pictureBoxHeader, "pictureBoxHeader");
            this.pictureBoxHeader.Name = "pictureBoxHeader";
            this.pictureBoxHeader.TabStop = false;
            // 
            // labelDescription
            // 
            resources.ApplyResources(this.labelDescription, "labelDescription");
            this.labelDescription.Name = "labelDescription";
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // richEditControl
            // 
            this.richEditControl.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            resources.ApplyResources(this.richEditControl, "richEditControl");
            this.richEditControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.richEditControl.Name = "richEditControl";
            this.richEditControl.Options.MailMerge.KeepLastParagraph = false;
            this.richEditControl.ReadOnly = true;
            this.richEditControl.ShowCaretInReadOnly = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // groupControl1
            // 
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Controls.Add(this.richEditControl);
            this.groupControl1.LookAndFeel.SkinName = "Office 2010 Silver";
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = true;
            this.groupControl1.Name = "groupControl1";
            // 
            // groupControl2
            // 
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Controls.Add(this.progressPreparing);
            this.groupControl2.Controls.Add(this.labelProgressCaption);
            this.groupControl2.Controls.Add(this.progressBarControl);
            this.groupControl2.LookAndFeel.SkinName = "Office 2010 Silver";
            this.groupControl2.LookAndFeel.UseDefaultLookAndFeel = true;
            this.groupControl2.Name = "groupControl2";
            // 
            // progressPreparing
            // 
            resources.ApplyResources(this.progressPreparing, "progressPreparing");
            this.progressPreparing.Name = "progressPreparing";
            this.progressPreparing.Properties.LookAndFeel.SkinName = "iMaginary";
            this.progressPreparing.Properties.LookAndFeel.UseDefaultLookAndFeel = true;
            this.progressPreparing.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.progressPreparing.Properties.ShowTitle = true;
            // 
            // labelProgressCaption
            // 
            resources.ApplyResources(this.labelProgressCaption, "labelProgressCaption");
            this.labelProgressCaption.Name = "labelProgressCaption";
            // 
            // progressBarControl
            // 
            resources.ApplyResources(this.progressBarControl, "progressBarControl");
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Properties.LookAndFeel.SkinName = "iMaginary";
            this.progressBarControl.Properties.LookAndFeel.UseDefaultLookAndFeel = true;
            // 
            // workerPipeCommunication
            // 
            this.workerPipeCommunication.WorkerSupportsCancellation = true;
            this.workerPipeCommunication.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerPipeCommunication_DoWork);
            // 
            // buttonExport
            // 
            resources.ApplyResources(this.buttonExport, "buttonExport");
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.UseVisualStyleBackColor = true;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // timerUpdateProgress
            // 
            this.timerUpdateProgress.Interval = 500;
            this.timerUpdateProgress.Tick += new System.EventHandler(this.timerUpdateProgress_Tick);
            // 
            // buttonTryAgain
            // 
            resources.ApplyResources(this.buttonTryAgain, "buttonTryAgain");
            this.buttonTryAgain.Name = "buttonTryAgain";
            this.buttonTryAgain.UseVisualStyleBackColor = true;
            // 
            // workerStopCommunication
            // 
            this.workerStopCommunication.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerStopCommunication_DoWork);
            // 
            // AgentDiagnosticProgressForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonTryAgain);
            this.Controls.Add(this.buttonExport);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.pictureBoxHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AgentDiagnosticProgressForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AgentDiagnosticProgressForm_FormClosing);
            this.Shown += new System.EventHandler(this.AgentDiagnosticProgressForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressPreparing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pictureBoxHeader;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.Button buttonCancel;
        private DevExpress.XtraRichEdit.RichEditControl richEditControl;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.Label labelProgressCaption;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        private System.ComponentModel.BackgroundWorker workerPipeCommunication;
        private System.Windows.Forms.Button buttonExport;
        private System.Windows.Forms.Timer timerUpdateProgress;
        private DevExpress.XtraEditors.MarqueeProgressBarControl progressPreparing;
        private System.Windows.Forms.Button buttonTryAgain;
        private System.ComponentModel.BackgroundWorker workerStopCommunication;

        #region Common

        // обработка сообщений, полученных из pipe
        private void ProcessPipeMessage(CummunicationPipeStructure item)
        {
            // Dispatches one pipe message. The listed failure statuses stop the diagnosis, print
            // the failing line and append a summary with Load(true); the success path uses
            // Load(false). Every message, terminal ones included, then goes through UpdateTimer.
            GuardNotNull(item, "item");

            var status = (AgentHealthMessageType)item.Status;
            switch (status)
            {
                case AgentHealthMessageType.PingStart:
                    ProcessPingStartMessage(item);
                    break;
                case AgentHealthMessageType.ServiceStart:
                    ProcessServiceStartMessage(item);
                    break;
                case AgentHealthMessageType.ConnectToMainStart:
                    ProcessConnectToMainStartMessage(item);
                    break;
                case AgentHealthMessageType.RegistrySuccess:
                    PrintJobStatus(item);
                    break;
               
                // ReSharper disable RedundantCaseLabel
                case AgentHealthMessageType.CollectAgentDataFailed:
                case AgentHealthMessageType.ImportTimedOut:
                case AgentHealthMessageType.ConnectToMainTimeOut:
                case AgentHealthMessageType.Stop:
                case AgentHealthMessageType.ImportDataFailed:
                    StopDiagnosis();
                    PrintJobStatus(item);
                    var summaryError = new DiagnosticsSummary(richEditControl);
                    summaryError.Init(installationId, _sessionID, _agentName);
                    summaryError.BuildNumber = _buildNumber;
                    summaryError.Load(true);
                    break;
                // ReSharper restore RedundantCaseLabel
               
                case AgentHealthMessageType.CollectBuildNumberSuccess:
                    var encoding = Encoding.Unicode;
                    // The message bytes are UTF-16 text.
                    _buildNumber = Utils.FixStringFromEncoder(encoding.GetString(item.Message));
                    break;
                case AgentHealthMessageType.ImportDataSuccess:
                    ProcessImportDataSuccessMessage(item);
                    break;
                case AgentHealthMessageType.CollectAgentDataSuccess:
                    ProcessCollectAgentDataSuccessMessage(item);
                    break;
                case AgentHealthMessageType.ReverseConectivityTest:
                    ProcessCommunicationFromAgentMessage(item);
                    break;
                default:
                    {
                        PrintJobStatus(item);
                    }
                    break;
            }
            UpdateTimer(item);
        }
        #endregion

        #region Ping

        private void ProcessConnectToMainStartMessage(CummunicationPipeStructure item)
        {
            ProcessPingMessage(item, Action.IDS_CheckGroup4);
        }
        
        private void ProcessServiceStartMessage(CummunicationPipeStructure item)
        {
            ProcessPingMessage(item, Action.IDS_CheckGroup2);
        }

        private void ProcessPingStartMessage(CummunicationPipeStructure item)
        {
            ProcessPingMessage(item, Action.IDS_CheckGroup1);
        }

        // Выполнить проверку
        private void ProcessPingMessage(CummunicationPipeStructure item, string message)
        {
            // Writes an empty paragraph and a bold category heading, then the job line for the
            // item.
            if (richEditControl.InvokeRequired)
            {
                richEditControl.Invoke((MethodInvoker)(() => ProcessPingMessage(item, message)));
                return;
            }
            Utils.AddEmptyParagraph(richEditControl);
            new StatusLine(richEditControl,
               richEditControl.Document.Range.End,
                string.Format("{0}", message),
                new Font("Arial", 10F, FontStyle.Bold),
                categoryLineForeColor,
                string.Empty);
            PrintJobStatus(item);
        }

        #endregion

        #region Collect Data

        // Обработка сообщения CollectAgentDataSuccess, выводит сообщение о завершении сбора данных об агенте
        // и отправляет кастомный кэммандный пакет о начале импорта данных
        private void ProcessCollectAgentDataSuccessMessage(CummunicationPipeStructure item)
        {
            // After this returns, ProcessPipeMessage calls UpdateTimer with the
            // CollectAgentDataSuccess item itself. That status hits UpdateTimer's default branch,
            // which only logs a warning, so the ImportDataStart ceiling set here stays in force.
            PrintJobStatus(item);
            var cpsCustom = new CummunicationPipeStructure
            {
                Status = (int)AgentHealthMessageType.ImportDataStart
            };
            // This ImportDataStart message is created locally. It prints the start of the import
            // stage and raises the progress ceiling to 95.
            PrintJobStatus(cpsCustom);
            UpdateTimer(cpsCustom);
        }

        #endregion

        #region Import Data

        // обработка перехода к стадии импорта данных
        // выводит результаты перехода к этапу импорта и сообщение о начале генерации итогового отчета
        // отправляет кастомный кэммандный пакет на выдачу сообщения об начале генерации итогового отчета
        private void ProcessImportDataSuccessMessage(CummunicationPipeStructure item)
        {
            // Stopping first fills the bar to 100 before the final lines and the summary are
            // written.
            StopDiagnosis();

            var cpsCustom = new CummunicationPipeStructure
            {
                Status = (int)AgentHealthMessageType.GenerateReport
            };
            PrintJobStatus(item);
            PrintJobStatus(cpsCustom);

            var summary = new DiagnosticsSummary(richEditControl);
            summary.Init(installationId, _sessionID, _agentName);
            summary.BuildNumber = _buildNumber;
            summary.Load(false);
        }

        #endregion

        #region Communication from Agent to Server

        private void ProcessCommunicationFromAgentMessage(CummunicationPipeStructure item)
        {
            GuardNotNull(item, "item");

            // An agent reply of "0" counts as success. The update-check start and success lines
            // are then printed without any pipe message for them. Any other reply prints the
            // failure line carrying the agent's own text.
            if (Utils.FixStringFromEncoder(Encoding.Unicode.GetString(item.Message)).Equals("0"))
            {
                var cpsReverseSuccess = new CummunicationPipeStructure { Status = (int)AgentHealthMessageType.ReverseConectivitySuccess };
                PrintJobStatus(cpsReverseSuccess);
                var cpsUpdateStart = new CummunicationPipeStructure { Status = (int)AgentHealthMessageType.AgentUpdateCheckStar };
                PrintJobStatus(cpsUpdateStart);
                var cpsUpdateSucceeded = new CummunicationPipeStructure { Status = (int)AgentHealthMessageType.AgentUpdateCheckSucceeded };
                PrintJobStatus(cpsUpdateSucceeded);
            }
            else
            {
                var cpsReverseFailed = new CummunicationPipeStructure { Status = (int)AgentHealthMessageType.ReverseConectivityFailed, Message = item.Message };
                PrintJobStatus(cpsReverseFailed);
            }
        }

        #endregion

        /// <summary>
        /// Clamps percent to maxim and only moves forward. It steps one unit at a time with a 10 ms
        /// sleep on the UI thread. Moving from 40 to 100 runs 61 iterations, blocking the UI for
        /// about 0.6 s.
        /// </summary>
        private void UpdateProgressBar(int percent, int maxim)
        {
            if (progressBarControl.InvokeRequired)
            {
                progressBarControl.Invoke(
                    new UpdateProgressBarDelegate(UpdateProgressBar),
                    new object[] { percent, maxim });
                return;
            }

            if (percent >= maxim)
            {
                percent = maxim;
            }

            if (percent > progressBarControl.Position)
            {
                for (int i = progressBarControl.Position; i <= percent; i++)
                {
                    progressBarControl.Position = i;
                    Thread.Sleep(10);
                }
            }
        }

        // внутренний счетчик для seconds
        private void timerUpdateProgress_Tick(object sender, EventArgs eventArgs)
        {
            // Tag stays null until the first UpdateTimer call, so early ticks do nothing. Tag must
            // hold a boxed int for the cast to succeed.
            if (timerUpdateProgress.Tag != null)
            {
                var maxim = (int)timerUpdateProgress.Tag;
                UpdateProgressBar(progressBarControl.Position + 1, maxim);
            }
        }

        private void workerStopCommunication_DoWork(object sender, DoWorkEventArgs eventArgs)
        {
            HubBetweenProducts.LocalizationMethods.SetThreadCulture();
            StopCommunication();
        }

        private void StartDiagnosis()
        {
            // Export and retry stay disabled until StopDiagnosis re-enables them.
            progressBarControl.Position = 0;

            progressPreparing.Visible = true;
            progressPreparing.Properties.Paused = false;
            buttonExport.Enabled = false;
            buttonTryAgain.Enabled = false;
            workerPipeCommunication.RunWorkerAsync();
        }

        /// <summary>
        /// Stops the pipe in the background, then asks what to do with this session's archive.
        /// </summary>
        private void AgentDiagnosticProgressForm_FormClosing(object sender, FormClosingEventArgs eventArgs)
        {
            workerStopCommunication.RunWorkerAsync();
            RemoveTroubleshooterPackage();
        }

        private void RemoveTroubleshooterPackage()
        {
            // Forms the archive path from the application data folder, the installation ID and the
            // session ID. Doubled separators are collapsed, for example when AppDataDir already
            // ends with a backslash.
            string file = string.Format("{0}\\Servers\\{1}\\trouble_{2}.zip", branding.GetString(BrandingID.AppDataDir), installationId, _sessionID).Replace("\\\\", "\\");
            if (File.Exists(file))
            {
                // The archive is kept only if the user answers Yes and confirms a target.
                // Cancelling the save dialog or answering No deletes it permanently.
                if
                    (MessageBox.Show(Action.IDS_CopyTroubleshooterArchiveQuestion, messageBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                     DialogResult.Yes)
                {
                    using (var dialog = new SaveFileDialog())
                    {
                        dialog.FileName = Path.GetFileName(file);
                        if (dialog.ShowDialog(this) == DialogResult.OK)
                        {
                            FileSystem.MoveFile(file, dialog.FileName, UIOption.AllDialogs);
                        }
                        else
                        {
                            FileSystem.DeleteFile(file, UIOption.AllDialogs, RecycleOption.DeletePermanently, UICancelOption.DoNothing);
                        }
                    }
                }
                else
                {
                    FileSystem.DeleteFile(file);
                }
            }

        }
        #region Nested type: PrintJobStatusDelegate

        public delegate void PrintJobStatusDelegate(CummunicationPipeStructure item);
        private delegate void UpdateProgressBarDelegate(int percent, int maxim);
        private delegate void UpdateTimerDelegate(CummunicationPipeStructure item);

        #endregion
    }
}
