/*
 * Shows the agent status of one selected computer on a dashboard panel. RefreshData starts a
 * BackgroundWorker whose DoWork handler runs a database query for the given install ID, copies the
 * first result row into private fields and then uses Invoke to run PopulateUiControls and show or
 * hide the data table on the UI thread. PopulateUiControls turns the stored agent state, status
 * and last error into label text, images and link visibility. The two link handlers and the help
 * icon handler read the same fields, so they act on whatever the last completed load stored.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using CommonUtils;
using CRMIMODULELib;
using FrameworkLib.Utils;
using NorveRio;
using CalvaTro.UI;
using StatisticsUI.Properties;
using Utils;

namespace StatisticsUI.DashboardPanels
{
    /// <summary>
    /// Dashboard panel for a single computer's agent; the fields below are written on the worker
    /// thread and read on the UI thread, and Invoke keeps those steps in order.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Resources")]
	public class ComputerAgentStatusPanel : DashboardPanel
	{
        /// <summary>
        /// Public delegate either for BGW return state or for dashboard refresh thru main thread.
        /// </summary>
        public delegate void PopulateUIDelegate();
        /// <summary>
        /// Lets the worker thread hand ShowDataPanel or ShowNoDataPanel to Invoke, which runs them
        /// on the UI thread.
        /// </summary>
        public delegate void ShowPanelDelegate();

        /// <summary>
        /// Agent state from the query's AgentStatus column; it selects the branch in
        /// PopulateUiControls and gates the deploy link handler.
        /// </summary>
        private int m_dbAgentState;
        /// <summary>
        /// Status column; in the pending install branch an Active value hides every error message.
        /// </summary>
        private int m_dbStatus = 0;
        /// <summary>
        /// Parsed ScanRecurrence value; 1 selects the awaiting first scan text when no valid import
        /// date exists.
        /// </summary>
        private int m_crmiScanRecurEnabled = 0;

        /// <summary>
        /// Last error text; empty text means no error branch is shown in the pending install state.
        /// </summary>
        private string m_dbAgentLastErrorText;
        /// <summary>
        /// Last error code; it picks the error display and also the reaction in
        /// lnklblStatus_LinkClicked.
        /// </summary>
        private int m_dbAgentLastErrorCode;

        /// <summary>
        /// Kept as the raw column text and inserted into the last result text unchanged.
        /// </summary>
        private string m_dbAgentLastImportDate;
        /// <summary>
        /// True only when the import timestamp is non-empty and converts to an OLE Automation
        /// serial above 1.0.
        /// </summary>
        private bool m_dbAgentLastImportDateIsValid = false;
        /// <summary>
        /// Holds DateTime.MinValue when the column could not be converted.
        /// </summary>
        private DateTime m_dbAgentLastDeploymentAttemptDate;
        private bool m_dbAgentLastDeploymentAttemptDateIsValid = false;
		private string m_dbAgentScanRecurrenceDisplayName;

        /// <summary>
        /// Filled from internal config in the error branch of PopulateUiControls and opened by
        /// pbHelp_Click.
        /// </summary>
        private string m_sAgentError_Help_KBArticleURL = "";

        /// <summary>
        /// Install ID handed to the query; RefreshData sets it before starting the worker, which
        /// reads it on its own thread.
        /// </summary>
        private string m_installID = null;
        /// <summary>
        /// True when the last query returned at least one row; it chooses between the data and no
        /// data views.
        /// </summary>
        private bool m_bRes = false;
        /// <summary>
        /// Single reused worker; null until the first refresh or until CancelBW clears it.
        /// </summary>
        private BackgroundWorker m_bw = null;

        /// <summary>
        /// Parent page whose Framework supplies the database connection, the computers tree and
        /// request routing to other modules.
        /// </summary>
        private CalvaTro.UI.EmptyPageControl m_epcParent = null;

        /// <summary>
        /// Agent161: valid states.
        /// </summary>
        private static class AgentState
        {
            /// <summary>
            /// Used as the state when the query returns no row, so stale state from a previous
            /// computer is not kept.
            /// </summary>
            public static int AGENT_NOT_INSTALLED = CComputer.AgentStatus.NotInstalled;
            public static int AGENT_INSTALLED = 1;
        }

        /// <summary>
        /// ctor of class ComputerAgentStatusPanel.
        /// </summary>
        /// <param name="parent">parent control</param>
        public ComputerAgentStatusPanel(EmptyPageControl parent)
		{
			// Must run first because it creates the labels whose text is set next.
			InitializeComponent();
            m_epcParent = parent;

			// Title belongs to the DashboardPanel base class.
			Title = StatisticsUI.Properties.Resources.IDS_AgentStatus;
            lblNoComputers.Text = StatisticsUI.Properties.Resources.IDS_NoData;
		}

		#region IPanel Members

		/// <summary>
		/// hides the client control panel and shows the no data label
		/// </summary>
		private void ShowNoDataPanel()
		{
            // The no data label and the table share pnlClient; BringToFront keeps the label on top
            // while the table is hidden.
            lblNoComputers.Visible = true;
			lblNoComputers.BringToFront();
			tableLayoutPanel.Visible = false;
		}

		/// <summary>
		/// show the client control panel and hides the no data label
		/// </summary>
		private void ShowDataPanel()
		{
			tableLayoutPanel.Visible = true;
			lblNoComputers.Visible = false;

        }

        /// <summary>
        /// Reset panel to get new data. 
        /// Called on selection change.
        /// </summary>
        public void RefreshData(bool isDbEmpty, string installID)
        {
            // Entry and exit markers in the log; the exit marker is skipped on the early returns.
            GFILog.LogInfo(">>");

            try
            {
                // An empty database shows the no data view right away; no worker runs and
                // m_installID keeps its previous value.
                if (isDbEmpty)
                {
                    ShowNoDataPanel();
                    return;
                }

                // Stored before RunWorkerAsync because _bw_DoWork reads this field from the worker
                // thread.
                m_installID = installID;

                // A worker from an earlier refresh may still be running, so it is cancelled before
                // a new run starts.
                if (m_bw != null)
                {
                    if (!Utils.CancelBW(ref m_bw))
                    {
                        // user preferred canceling the operation, so just return
                        return;
                    }
                }

                // A new worker is built only when none exists yet or when CancelBW cleared the
                // reference; otherwise the existing one is run again.
                if (m_bw == null)
                {
                    // (bg)Inner app start
                    m_bw = new BackgroundWorker();
                    // Required so that cancelling can set CancellationPending, which _bw_DoWork
                    // checks between its steps.
                    m_bw.WorkerSupportsCancellation = true;
                    // Attached only when the worker is created; attaching again on each refresh of
                    // a reused worker would run DoWork more than once per start.
                    m_bw.DoWork += new DoWorkEventHandler(_bw_DoWork);
                }

                // Returns at once; the query and the UI update happen in _bw_DoWork.
                m_bw.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                // Errors are only logged, so a failed refresh leaves the panel as it was.
                GFILog.LogError("Exception appeared while refreshing the Audit Status Panel : " + ex.Message);
            }

            GFILog.LogInfo("<<");
        }


        /// <summary>
        /// Creates an entirely new db connection and retrieves all data necessary to
        /// populate the panel; this way it is thread safe.
        /// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Methods called here are monitored")]
        private void _bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread; any control access from here goes through Invoke.
            GFILog.LogInfo(">>");

            try
            {
                // Runs the agent status query for m_installID; the DataSet is read only on this
                // thread.
                DataSet result = DBUtils.GetDataSet("Single_CompAgentStatus",
                                                    m_epcParent.Framework.DBConnection,
                                                    DBQueries.IDS_Single_Both_AgentStatus,
                                                    DBQueries.IDS_Single_Both_AgentStatus,
                                                    m_installID,
                                                    "");

                // Don't calculate when cancel is pending
                if (m_bw.CancellationPending)
                {
                    // Returning here skips both the field updates and the UI calls, so the panel
                    // keeps its previous content.
                    GFILog.LogWarning("Cancelled");
                    return;
                }

                //populate variables to use for populating UI
                m_bRes = false;
                // Defaults, so an empty result reports no data and a not installed state.
                m_dbAgentState = AgentState.AGENT_NOT_INSTALLED;
                // Only the first row of the first table is used; any further rows are ignored.
                if (result.Tables.Count > 0 && result.Tables[0].Rows.Count > 0)
                {
                    m_bRes = true;

                    DataRow row = result.Tables[0].Rows[0];
                    // Each column goes through Converter instead of a cast, so the stored fields
                    // get the converted values rather than raw column objects.
                    m_dbAgentState = Converter.ToInt(row.Field<object>("AgentStatus"));
                    m_dbStatus = Converter.ToInt(row.Field<object>("Status"));
                    Int32 dbComputerID = Converter.ToInt(row.Field<object>("ComputerID"));
                    m_dbAgentLastErrorText = Converter.ToString(row.Field<object>("AgentManagerErrorText"));
                    m_dbAgentLastErrorCode = Converter.ToInt(row.Field<object>("AgentManagerErrorCode"));
                    m_dbAgentLastImportDate = Converter.ToString(row.Field<object>("TimestampOfLastResultsImport"));
                    String scanRecur = Converter.ToString(row.Field<object>("ScanRecurrence"));
                    // Empty text gives 0; non-numeric text makes int.Parse throw, the catch below
                    // logs it, and no UI update is invoked.
                    m_crmiScanRecurEnabled = String.IsNullOrEmpty(scanRecur) ? 0 : int.Parse(scanRecur);

                    // EN-9156: display correct value in dashboard
                    m_dbAgentLastImportDateIsValid = false;
                    if (!string.IsNullOrEmpty(m_dbAgentLastImportDate))
                    {
                        // For example, a timestamp that converts to DateTime.MinValue has an OLE
                        // Automation serial of 0, so the flag stays false and the awaiting first
                        // scan or not set text appears instead.
                        m_dbAgentLastImportDateIsValid = Converter.ToDateTime(row.Field<object>("TimestampOfLastResultsImport"), DateTime.MinValue).ToOADate() > 1.0;
                    }
                    // DateTime.MinValue is the fallback when the column cannot be converted, which
                    // the next check treats as no attempt.
                    m_dbAgentLastDeploymentAttemptDate = Converter.ToDateTime(row.Field<object>("TimestampOfLastAgentDeploymentAttempt"), DateTime.MinValue);
                    m_dbAgentLastDeploymentAttemptDateIsValid = false;
                    if (m_dbAgentLastDeploymentAttemptDate != DateTime.MinValue)
                    {
                        // The value is already known not to be MinValue, so this comparison only
                        // rejects serials of 1.0 or less.
                        m_dbAgentLastDeploymentAttemptDateIsValid = m_dbAgentLastDeploymentAttemptDate.ToOADate() > 1.0;
                    }

                    // Shown as the recurrence text in the installed state.
                    m_dbAgentScanRecurrenceDisplayName = Converter.ToString(row.Field<object>("AgentScanRecurrenceDisplayName"));
                }
                else
                {
                    // No row means m_bRes stays false and the no data view is shown below.
                    GFILog.LogWarning("Failed to get data. Tables.Count={0}", result.Tables.Count);
                }

                // Don't calculate when cancel is pending
                if (m_bw.CancellationPending)
                {
                    // Checked again after the fields are filled so that a cancelled run does not
                    // push its values to the UI.
                    GFILog.LogWarning("Cancelled");
                    return;
                }

                // Don't calculate when cancel is pending
                if (m_bw.CancellationPending)
                {
                    GFILog.LogWarning("Cancelled");
                    return;
                }

                // Invoke blocks until the UI thread finishes, so the controls are filled before
                // the table becomes visible.
                if (m_bRes)
                {
                    Invoke(new PopulateUIDelegate(PopulateUiControls));
                    Invoke(new ShowPanelDelegate(ShowDataPanel));
                }
                else
                {
                    // Covers an empty result; the stored fields other than state and m_bRes keep
                    // their earlier values but are not displayed.
                    Invoke(new ShowPanelDelegate(ShowNoDataPanel));
                }

            }
            catch (Exception ex)
            {
                // Catches query, conversion and parse failures; the panel is then left unchanged.
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
            GFILog.LogInfo("<<");
        }
		#endregion

        #region UI Controls Management
        /// <summary>
        /// Populate the UI controls with the retrieved values.
        /// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Methods called here are monitored")]
        public void PopulateUiControls()
        {
            // Runs on the UI thread through Invoke from _bw_DoWork, after the fields were set
            // there.
            GFILog.LogInfo(">>");
            try
            {
                #region Agent Status panel
                GFILog.LogInfo("Analizing agent status");

                // preset values
                lblInactiveErrorMsg.Visible = false;
                // Every conditional control is hidden first so that nothing from the previous
                // computer stays visible.
                lnklblStatus.Visible = false;
                lblLastDeplAttemtDate.Visible = false;
                lnkDeployAgentNow.Visible = false;

                pbHelp.Visible = false;
                // Colors and font are reset because the known error branch makes lnklblStatus bold
                // and red.
                lnkDeployAgentNow.LinkColor = CONSTS.COLOR_LINK;
                lnklblStatus.ForeColor = System.Drawing.SystemColors.ControlText;
                lnklblStatus.LinkColor = CONSTS.COLOR_LINK;
                lnklblStatus.Font = new Font(lnklblStatus.Font, FontStyle.Regular);
                // The case values come from CComputer.AgentStatus; an unmatched value keeps the
                // previous state text and image.
                switch (m_dbAgentState)
                {
                    case CComputer.AgentStatus.NotInstalled:
                        GFILog.LogInfo("Agent not installed");
                        lblAgentState.Text = Resources.IDS_AgnState_NotInstalled;
                        // Indexes 0 to 3 follow the key order set on imageList1 in
                        // InitializeComponent.
                        imgState.Image = imageList1.Images[0];

                        lnklblStatus.Visible = true;
                        // lnklblStatus_LinkClicked compares this exact text to decide whether to
                        // open the agents help topic.
                        lnklblStatus.TaggedText = Resources.IDS_Agent_SuggestInstall;

                        lnkDeployAgentNow.Visible = true;
                        lnkDeployAgentNow.TaggedText = Resources.IDS_Agent_DeployNow;
                        break;
                    case CComputer.AgentStatus.PendingInstall:
                        GFILog.LogInfo("Agent install pending");
                        lblAgentState.Text = Resources.IDS_AgnState_PendingInstall;
                        imgState.Image = imageList1.Images[1];
                        
                        // The attempt date appears only when it passed the serial check in
                        // _bw_DoWork.
                        if (m_dbAgentLastDeploymentAttemptDateIsValid)
                        {
                            lblLastDeplAttemtDate.Visible = true;
                            lblLastDeplAttemtDate.Text = String.Format(Resources.IDS_LastDeplAttempt, m_dbAgentLastDeploymentAttemptDate);
                        }
                        else
                        {
                            lblLastDeplAttemtDate.Visible = false;
                        }
                        
                        // An Active status overrides any stored error, so no error text or link is
                        // shown.
                        if (m_dbStatus == CComputer.Status.Active)
                        {
                            // EN-12774: hide agent error fields
                            GFILog.LogInfo("Agent.Status is 1 - not showing any error message in agent status field");
                            lnklblStatus.Visible = false;
                            lblInactiveErrorMsg.Visible = false;                         
                        }
                        else if (!String.IsNullOrEmpty(m_dbAgentLastErrorText))
                        {
                            // Offline computers get a plain red label with an approximate retry
                            // time instead of a clickable link.
                            if (m_dbAgentLastErrorCode == (int)CComputer.AgentLastErrorCode.ComputerIsOffline)
                            {
                                GFILog.LogInfo("Default, 'Computer not online' error received. Showing inactive error message");
                                lblInactiveErrorMsg.Visible = true;
                                lnklblStatus.Visible = false;

                                GFILog.LogInfo("Getting agent skip period minutes");
                                // The skip period is read from the AgentManager section each time
                                // this branch runs.
                                SimpleConfig myConfig = new SimpleConfigClass();
                                string periodInSecondsStr = ""; // initializer needed for COM compatibility
                                myConfig.GetItem("AgentManager", // sSection As String,
                                                      "AGENT_MANAGER_COMPUTERNOTONLINE_SKIP_PERIOD_MINUTES", // sEntry As String,
                                                      ref periodInSecondsStr // sEntryValue As String
                                                      );
                                int skipPeriodMins = 0;
                                // A missing or non-numeric config value falls back to 30 minutes.
                                if (!int.TryParse(periodInSecondsStr, out skipPeriodMins))
                                {
                                    GFILog.LogWarning("Failed to parse the period into a valid number. Using 30 as default");
                                    skipPeriodMins = 30;
                                }
                                GFILog.LogInfo("Computing next attemp aproximate time");

                                // The skip period in minutes is multiplied by 60 and added as
                                // seconds to the last deployment attempt.
                                DateTime nextAttempt = m_dbAgentLastDeploymentAttemptDate.AddSeconds(skipPeriodMins * (double)60); // convert in seconds
                                TimeSpan deltaTime = nextAttempt.Subtract(DateTime.Now);
                                // Rounds up to the next multiple of 5: 18 minutes left gives 18 /
                                // 5 = 3.6, cast to 3, plus 1 is 4, times 5 is 20; exactly 15 gives
                                // 20; -7 gives -1.4, cast to -1, plus 1 is 0, so 0 is shown.
                                int nextAttemptApromimateMins = ((int)(deltaTime.TotalMinutes / 5) + 1) * 5; // nearest 5 minutes

                                // The format resource receives the rounded minute count.
                                lblInactiveErrorMsg.Text = String.Format(Resources.IDS_ComputerNotOnline_RetryingInFormat, nextAttemptApromimateMins);
                            }
                            else if (m_dbAgentLastErrorCode == (int)CComputer.AgentLastErrorCode.Default ||
                                     m_dbAgentLastErrorCode == (int)CComputer.AgentLastErrorCode.OtherError)
                            {
                                // Default and other codes have no click reaction, so the text goes
                                // to the plain label instead of the link.
                                GFILog.LogInfo("Default, Other agent error code received - disabling the error link");
                                // show/enable the label - disable the anchor but show it in normal color
                                lblInactiveErrorMsg.Visible = true;
                                lnklblStatus.Visible = false;
                                lblInactiveErrorMsg.Text = m_dbAgentLastErrorText;
                            }
                            else
                            {
                                // Remaining codes become a bold red link; lnklblStatus_LinkClicked
                                // decides what a click opens.
                                GFILog.LogInfo("Known agent error code received - enabling the error link");
                                lblInactiveErrorMsg.Visible = false;
                                lnklblStatus.Visible = true;
                                lnklblStatus.Font = new Font(lnklblStatus.Font, FontStyle.Bold);
                                lnklblStatus.LinkColor = Color.Red;

                                // The whole error text is wrapped in the LINK tag pair used by
                                // TaggedText.
                                lnklblStatus.TaggedText = String.Format("<LINK>{0}</LINK>", m_dbAgentLastErrorText);
                                GFILog.LogInfo("Showing error message: {0}", lnklblStatus.TaggedText);
                            }

                            // show the help icon if KB URL is specified
                            GFILog.LogInfo("Showing the help icon if KB url is available in internal config");
                            // Reached for every error branch with non-empty text; the URL is
                            // stored in the field that pbHelp_Click reads.
                            CRMIMODULELib.InternalConfig oInternal = new InternalConfigClass();
                            oInternal.GetUpdateOption("AgentManagerFailureKBArticle", out m_sAgentError_Help_KBArticleURL);
                            if (!String.IsNullOrEmpty(m_sAgentError_Help_KBArticleURL))
                            {
                                GFILog.LogInfo("KB article URL: '{0}' - showing the Help icon", m_sAgentError_Help_KBArticleURL);
                                pbHelp.Visible = true;
                            }
                            else
                            {
                                GFILog.LogInfo("No KB article URL is available - not showing the Help icon");
                            }
                        }
                        else
                        {
                            // An empty error text shows only the pending state, image and optional
                            // attempt date.
                            GFILog.LogWarning("No error to display - AgentLastErrorText is empty");
                        }
                        break;
                    case CComputer.AgentStatus.PendingUninstall:
                        GFILog.LogInfo("Agent removal pending");
                        lblAgentState.Text = Resources.IDS_AgnState_PendingUninstall;
                        imgState.Image = imageList1.Images[2];

                        // Pending uninstall shows just the state text and image; the reset above
                        // already hid every other control.
                        lnklblStatus.Visible = false;

                        break;
                    case CComputer.AgentStatus.Installed:
                        GFILog.LogInfo("Agent installed");
                        lblAgentState.Text = Resources.IDS_AgnState_Installed;
                        imgState.Image = imageList1.Images[3];

                        GFILog.LogInfo("Show last result receiving time");
                        lnklblStatus.Visible = true;
                        // Link color is set again here although the reset above already set it.
                        lnklblStatus.LinkColor = CONSTS.COLOR_LINK;

                        // Text priority: a valid import date first, then awaiting first scan when
                        // the recurrence value is 1, otherwise the schedule not set text.
                        if (m_dbAgentLastImportDateIsValid)
                        {
                            // The raw timestamp text is inserted unchanged into the format
                            // resource.
                            lnklblStatus.TaggedText = String.Format(Resources.IDS_Agent_LastResultTime, m_dbAgentLastImportDate);
                        }
                        else if (m_crmiScanRecurEnabled == 1)
                        {
                            lnklblStatus.TaggedText = Resources.IDS_Agent_AwaitingFirstScan;
                        }
                        else
                        {
                            lnklblStatus.TaggedText = Resources.IDS_Agent_ScanSchedNotSet;
                        }
                        
                        GFILog.LogInfo("Show recurrence pattern");
                        // The attempt date label is reused here to show the scan recurrence name.
                        lblLastDeplAttemtDate.Visible = true;
                        lblLastDeplAttemtDate.Text = m_dbAgentScanRecurrenceDisplayName;
                        break;
                    default:
                        // An unknown state leaves the state label and image from the previous
                        // load, with all optional controls hidden.
                        GFILog.LogWarning("Unexpected agent status detected");
                        break;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Failures are only logged, so the controls may be left partly updated.
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
            GFILog.LogInfo("<<");
        }
        #endregion

        #region UI Control Events Management
        /// <summary>
        /// Link clicked handler
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Methods called here are monitored")]
        private void lnklblStatus_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                GFILog.LogInfo("reacting to users action based on current error code");
                // The reaction depends only on the stored error code, not on the agent state;
                // codes without a case do nothing here.
                switch (m_dbAgentLastErrorCode)
                {
                    case (int)CComputer.AgentLastErrorCode.AccessDenied:
                        GFILog.LogInfo("Agent error code: access denied - opening properties dialog for currently selected computer");
                        // Access denied opens the properties dialog of the computer selected in
                        // the tree.
                        m_epcParent.Framework.ComputersTree.OpenPopertiesForCurrentSelection();
                        break;
                    case (int)CComputer.AgentLastErrorCode.OutOfLicenses:
                        GFILog.LogInfo("Agent error code: computer not licensed - Focusing: Configuration > General > Licensing");
                        // Sends a Show request to the licensing configuration module on behalf of
                        // this page.
                        m_epcParent.Framework.SendRequest(m_epcParent.ID, ManagedCoreOP.Utils.Mod_Config_General_Licensing.Path, "Show", true, null);
                        break;
                    case (int)CComputer.AgentLastErrorCode.Default:
                        GFILog.LogInfo("Agent error code: default - no reaction");
                        break;
                    case (int)CComputer.AgentLastErrorCode.FailedToInstallAgent:
                        GFILog.LogInfo("Agent error code: failed to install - Focusing: Remediation > RDP");
                        // EN-6757: send request to RDP remediation module instead of ScanManagement
                        m_epcParent.Framework.SendRequest(m_epcParent.ID, ManagedCoreOP.Utils.Mod_Action_Remediate_RDP.Path, "Show", true, null);
                        break;
                    case (int)CComputer.AgentLastErrorCode.FailedToUpgradeAgent:
                        GFILog.LogInfo("Agent error code: failed to upgrade - Focusing: Remediation > RDP");
                        // EN-6757: send request to RDP remediation module instead of ScanManagement
                        m_epcParent.Framework.SendRequest(m_epcParent.ID, ManagedCoreOP.Utils.Mod_Action_Remediate_RDP.Path, "Show", true, null);
                        break;
                    case (int)CComputer.AgentLastErrorCode.OtherError:
                        GFILog.LogInfo("Agent error code: other error - no reaction");
                        break;
                }

                // additional reaction for the suggested agent install link case
                if (String.Compare(lnklblStatus.TaggedText, Resources.IDS_Agent_SuggestInstall, true) == 0)
                {
                    // Opens the agents management help topic and returns.
                    ManagedCoreOP.HelpLauncher.Launch(this, "AgentsManagement_TopicID");
                    return;
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// link generic management - Deploy agent link label clicked handler
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Methods called here are monitored")]
        private void lnkDeployAgentNow_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Only the not installed state reacts, which matches the one state in which this
                // link is made visible.
                switch (m_dbAgentState)
                {
                    case CComputer.AgentStatus.NotInstalled:
                        // get the current computer name
                        TargetEntity lviCompName = m_epcParent.Framework.ComputersTree.GetOneSelected();
						// Deploys to the computer selected in the tree when the link is clicked,
						// not to the one identified by m_installID.
						var command = new Commands();//Agent 160
                        command.DeployAgent(lviCompName, m_epcParent.Framework);
                        // Reports the outcome of the deploy command through the computers tree.
                        command.InterpretLastCommandResult(m_epcParent.Framework.ComputersTree);
                        break;
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// generic management link label clicked handler.
        /// Opens a browser window to KB article if it exists.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Methods called here are monitored")]
        private void pbHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // The URL was stored by PopulateUiControls the last time an error branch ran.
                if (!String.IsNullOrEmpty(m_sAgentError_Help_KBArticleURL))
                {
                    // Process.Start with a URL hands it to the system's default handler, usually
                    // the browser.
                    Process.Start(m_sAgentError_Help_KBArticleURL);                    
                }
                else
                {
                    GFILog.LogWarning("Agent Error Help icon is visible though the KB Article URL is available. Hidding icon");
                    // Without a URL the icon has no purpose, so it is hidden.
                    pbHelp.Visible = false;
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);                
            }
        }


        #endregion

        #region Dispose and Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, which owns imageList1.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class disposes the child controls.
            base.Dispose(disposing);
        }


		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2228:ImplementISerializableCorrectly", Justification = "Compatibility")]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComputerAgentStatusPanel));
            this.lblNoComputers = new System.Windows.Forms.Label();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.middlePanel = new System.Windows.Forms.Panel();
            this.pbHelp = new System.Windows.Forms.PictureBox();
            this.lnklblStatus = new ManagedCoreUI.AutoLinkLabel();
            this.lblAgentState = new System.Windows.Forms.Label();
            this.imgState = new System.Windows.Forms.PictureBox();
            this.lblInactiveErrorMsg = new System.Windows.Forms.Label();
            this.lnkDeployAgentNow = new ManagedCoreUI.AutoLinkLabel();
            this.lblLastDeplAttemtDate = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnlClient.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.middlePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgState)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlClient
            // 
            this.pnlClient.Controls.Add(this.tableLayoutPanel);
            this.pnlClient.Controls.Add(this.lblNoComputers);
            resources.ApplyResources(this.pnlClient, "pnlClient");
            // 
            // lblNoComputers
            // 
            resources.ApplyResources(this.lblNoComputers, "lblNoComputers");
            this.lblNoComputers.Name = "lblNoComputers";
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.middlePanel, 1, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // middlePanel
            // 
            this.middlePanel.Controls.Add(this.lnklblStatus);
            this.middlePanel.Controls.Add(this.lblAgentState);
            this.middlePanel.Controls.Add(this.imgState);
            this.middlePanel.Controls.Add(this.lblInactiveErrorMsg);
            this.middlePanel.Controls.Add(this.lnkDeployAgentNow);
            this.middlePanel.Controls.Add(this.lblLastDeplAttemtDate);
            resources.ApplyResources(this.middlePanel, "middlePanel");
            this.middlePanel.Name = "middlePanel";
            // 
            // pbHelp
            // 
            resources.ApplyResources(this.pbHelp, "pbHelp");
            this.pbHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbHelp.Image = StatisticsUI.Properties.Resources.help16;
            this.pbHelp.Name = "pbHelp";
            this.pbHelp.TabStop = false;
            this.pbHelp.Click += new System.EventHandler(this.pbHelp_Click);
            // 
            // lnklblStatus
            // 
            resources.ApplyResources(this.lnklblStatus, "lnklblStatus");
            this.lnklblStatus.Name = "lnklblStatus";
            this.lnklblStatus.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblStatus_LinkClicked);
            // 
            // lblAgentState
            // 
            resources.ApplyResources(this.lblAgentState, "lblAgentState");
            this.lblAgentState.Name = "lblAgentState";
            // 
            // imgState
            // 
            resources.ApplyResources(this.imgState, "imgState");
            this.imgState.Name = "imgState";
            this.imgState.TabStop = false;
            // 
            // lblInactiveErrorMsg
            // 
            resources.ApplyResources(this.lblInactiveErrorMsg, "lblInactiveErrorMsg");
            this.lblInactiveErrorMsg.ForeColor = System.Drawing.Color.Red;
            this.lblInactiveErrorMsg.Name = "lblInactiveErrorMsg";
            // 
            // lnkDeployAgentNow
            // 
            resources.ApplyResources(this.lnkDeployAgentNow, "lnkDeployAgentNow");
            this.lnkDeployAgentNow.Name = "lnkDeployAgentNow";
            this.lnkDeployAgentNow.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDeployAgentNow_LinkClicked);
            // 
            // lblLastDeplAttemtDate
            // 
            resources.ApplyResources(this.lblLastDeplAttemtDate, "lblLastDeplAttemtDate");
            this.lblLastDeplAttemtDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLastDeplAttemtDate.Name = "lblLastDeplAttemtDate";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "GFI_Not Installed.png");
            this.imageList1.Images.SetKeyName(1, "GFI_Pending installation.png");
            this.imageList1.Images.SetKeyName(2, "GFI_Pending uninstall.png");
            this.imageList1.Images.SetKeyName(3, "GFI_Installed.png");
            // 
            // ComputerAgentStatusPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CausesValidation = false;
            this.Controls.Add(this.pbHelp);
            this.Name = "ComputerAgentStatusPanel";
            this.Controls.SetChildIndex(this.pnlClient, 0);
            this.Controls.SetChildIndex(this.pbHelp, 0);
            this.pnlClient.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.middlePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgState)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		/// <summary>
		/// Shown instead of tableLayoutPanel when there is no data.
		/// </summary>
		private System.Windows.Forms.Label lblNoComputers;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
		private System.Windows.Forms.Panel middlePanel;
		/// <summary>
		/// Displays one of the imageList1 entries chosen by the agent state.
		/// </summary>
		private System.Windows.Forms.PictureBox imgState;
		private System.Windows.Forms.Label lblAgentState;
		/// <summary>
		/// Image order is 0 not installed, 1 pending install, 2 pending uninstall, 3 installed,
		/// matching the indexes used in PopulateUiControls.
		/// </summary>
		private System.Windows.Forms.ImageList imageList1;
    /// <summary>
    /// Status or error link; its TaggedText is also read by the click handler.
    /// </summary>
    private ManagedCoreUI.AutoLinkLabel lnklblStatus;
    /// <summary>
    /// Red label for the offline retry message and for errors that have no click reaction.
    /// </summary>
    private System.Windows.Forms.Label lblInactiveErrorMsg;
    /// <summary>
    /// Shows the last deployment attempt while pending install and the scan recurrence name when
    /// installed.
    /// </summary>
    private System.Windows.Forms.Label lblLastDeplAttemtDate;
    /// <summary>
    /// Visible only in the not installed state; a click deploys the agent.
    /// </summary>
    private ManagedCoreUI.AutoLinkLabel lnkDeployAgentNow;
		#endregion

        /// <summary>
        /// Added directly to the panel rather than to middlePanel, and shown only when a KB article
        /// URL exists.
        /// </summary>
        private System.Windows.Forms.PictureBox pbHelp;
        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
    }
}
