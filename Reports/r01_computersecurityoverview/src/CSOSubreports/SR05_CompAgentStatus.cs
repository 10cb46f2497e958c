/*
 * Renders one agent-status block in a DevExpress subreport: an icon from an ImageList, a bold
 * status text, an optional deployment-attempt line and a secondary status line. Detail_BeforePrint
 * reads the current data row and turns AgentStatus, Status and ScanRecurrence into integers and
 * two timestamps into flags. It then picks the image index and status text by AgentStatus, and
 * Status and the flags choose the secondary line. Apart from the error text and timestamps taken
 * from the row, the text comes from report parameters, which InitializeComponent creates with
 * empty values. Two formatting rules on the row count switch between these controls and the
 * no-data label. The bFirstUsage field limits the filling to the first Detail print of an
 * instance.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraReports.UI;
using NorveRio;

#region V1.2_04/MAX4-8132
using System.Drawing;
using DevExpress.XtraPrinting;
using System.Windows.Forms;
#endregion V1.2_04/MAX4-8132

#endregion

namespace CSOSubreports
{
    /// <summary>
    /// The report's behaviour is split between designer setup and one BeforePrint handler on the
    /// Detail band. Every control that handler touches is a field created in InitializeComponent,
    /// so the handler must not run before construction finishes.
    /// </summary>
    public class SR05_CompAgentStatus : XtraReport
    {
        /// <summary>
        /// The only state kept between Detail prints. The constructor sets it to true, and the
        /// handler clears it once a pass finishes without an exception, so it decides whether the
        /// next row may overwrite the controls.
        /// </summary>
        private bool bFirstUsage;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrlAgentStatus;
        private DevExpress.XtraReports.UI.XRLabel lblSR03;
        private DevExpress.XtraReports.UI.XRControlStyle TitleRep1;
        private DevExpress.XtraReports.UI.XRControlStyle StandardTxt1;
        private DevExpress.XtraReports.UI.XRControlStyle NoData1;
        private DevExpress.XtraReports.Parameters.Parameter IDS_SR05_AgentStatus;
        private DevExpress.XtraReports.UI.XRControlStyle StandardTxt2;
        /// <summary>
        /// Images are looked up by position, not key. InitializeComponent names positions 0 to 3 as
        /// not installed, pending installation, pending uninstall and installed, which match the
        /// AgentStatus codes 0 to 3 used as indexes.
        /// </summary>
        private System.Windows.Forms.ImageList imglstAgentStatus;
        private DevExpress.XtraReports.UI.XRPictureBox xrpAgentStatus;
        private DevExpress.XtraReports.Parameters.Parameter IDS_SR05_AgentNotInstalled;
        private DevExpress.XtraReports.Parameters.Parameter IDS_SR05_AgentInstalled;
        private DevExpress.XtraReports.Parameters.Parameter IDS_SR05_AgentPendingInstall;
        private DevExpress.XtraReports.Parameters.Parameter IDS_SR05_AgentPendingUninstall;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NoData;
        private DevExpress.XtraReports.UI.XRLabel xrlNoData;
        /// <summary>
        /// Attached to the icon and the three status labels and hides them when the data source has
        /// zero rows. atLeastOneRecord hides xrlNoData for any positive row count, so for any row
        /// count only one of the two sets prints.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule noRecord;
        private DevExpress.XtraReports.UI.FormattingRule atLeastOneRecord;
        private DevExpress.XtraReports.UI.XRControlStyle txtTitle1;
        private DevExpress.XtraReports.UI.XRControlStyle txtNormal1;
        private DevExpress.XtraReports.UI.XRControlStyle txtNoData1;
        private DevExpress.XtraReports.UI.XRControlStyle txtNormal2;
        private DevExpress.XtraReports.UI.XRControlStyle txtRepItemName1;
        private DevExpress.XtraReports.UI.XRControlStyle tblHeader1;
        private DevExpress.XtraReports.UI.XRControlStyle tblFirstColumnItem1;
        private DevExpress.XtraReports.UI.XRControlStyle tblStandardItemEven1;
        private DevExpress.XtraReports.UI.XRControlStyle tblStandardItemOdd1;
        private DevExpress.XtraReports.UI.XRControlStyle txtHeading1;
        private DevExpress.XtraReports.UI.XRControlStyle txtHeading2;
        private DevExpress.XtraReports.UI.XRControlStyle regOdd1;
        private DevExpress.XtraReports.UI.XRControlStyle regEven1;
        private DevExpress.XtraReports.UI.XRControlStyle txtBold1;
        private DevExpress.XtraReports.UI.XRControlStyle regBordered1;
        private DevExpress.XtraReports.UI.XRControlStyle txtPageNo1;
        private DevExpress.XtraReports.UI.XRControlStyle txtHeading3;
        private DevExpress.XtraReports.UI.XRControlStyle txtSearchHeading1;
        private DevExpress.XtraReports.UI.XRControlStyle txtHeading4;
        private DevExpress.XtraReports.UI.XRControlStyle txtHeading5;
        private DevExpress.XtraReports.UI.XRControlStyle txtBoldEven1;
        private DevExpress.XtraReports.UI.XRControlStyle txtBoldOdd1;
        private DevExpress.XtraReports.UI.XRControlStyle txtNormalEven1;
        private DevExpress.XtraReports.UI.XRControlStyle txtNormalOdd1;
        private DevExpress.XtraReports.UI.XRControlStyle txtSearchNormal1;
        private DevExpress.XtraReports.UI.XRControlStyle txtBold2;
        private DevExpress.XtraReports.UI.XRControlStyle txtBold3;
        private DevExpress.XtraReports.UI.XRLabel xrlAgStatusText;
        private DevExpress.XtraReports.Parameters.Parameter IDS_LastResultReceived;
        private DevExpress.XtraReports.Parameters.Parameter IDS_AwaitFirstScan;
        private DevExpress.XtraReports.Parameters.Parameter IDS_AgentScanScheduleNotSet;
        private DevExpress.XtraReports.UI.XRLabel xrlLastDeplAttemptDate;
        private DevExpress.XtraReports.Parameters.Parameter IDS_LastDeplAttemptFormatted;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public SR05_CompAgentStatus()
        {
            // Builds the bands, controls, styles and parameters and hooks Detail_BeforePrint to
            // Detail.BeforePrint. The flag is then set so that the first Detail print fills the
            // controls.
            InitializeComponent();
            this.bFirstUsage = true;
        }

        /// <summary>
        /// Fills the status controls from the current data row. It runs only on the first Detail
        /// print of this instance, so later rows leave the controls as they are. An exception is
        /// logged by message only, and the flag stays set, so the next row tries again.
        /// </summary>
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Everything, including parameter lookups, ImageList indexing, DateTime casts and
            // string.Format, sits inside this try. Any failure stops the filling partway, and the
            // controls keep whatever was already assigned.
            try
            {
                // Cleared only at the end of the try block. A throw anywhere above the reset
                // leaves it true.
                if (bFirstUsage)
                {
                    // A null row skips all filling but still clears the flag. The icon and labels
                    // then keep their designer values.
                    DataRowView datarow = (DataRowView)this.Report.GetCurrentRow();

                    //Validate and convert agent status to an integer
                    if (datarow != null)
                    {
                        // ToString of an int column gives its digits, so a value of 3 becomes "3"
                        // and parses back to 3 below.
                        string agentStatusString = datarow.Row["AgentStatus"].ToString();
                        int agentStatus = 0;
                        // A missing or non-numeric AgentStatus (DBNull gives "") falls back to 0,
                        // which shows "Not installed".
                        if (!int.TryParse(agentStatusString, out agentStatus))
                        {
                            agentStatus = 0;
                        }
                        //Convert Agent plugin status to an integer
                        string agentPluginStatus = datarow.Row["Status"].ToString();
                        int pluginStatus = 0;

                        // A non-numeric Status falls back to 0. The nested switch then treats it
                        // like any value other than 1 and shows the error text if there is any.
                        if (!int.TryParse(agentPluginStatus, out pluginStatus))
                        {
                            pluginStatus = 0;
                        }
                        string sAgentMngrErrorText = datarow.Row["AgentManagerErrorText"].ToString() ?? "";
                        datarow.Row["AgentManagerErrorCode"].ToString();

                        // Holds the culture-formatted text of the import timestamp. It is both the
                        // emptiness test for the flag below and the {0} argument of the "last
                        // result received" text.
                        string lastscan = datarow.Row["TimestampOfLastResultsImport"].ToString() ?? "";
                        // ScanRecurrence is read as text and parsed like the status columns. A
                        // DBNull yields an empty string, which fails TryParse and becomes 0.
                        string sScheduleRecurrance = datarow.Row["ScanRecurrence"].ToString() ?? "0";
                        int nScheduleRecurrance = 0; //is there or has there ever been a schedule set ...

                        // Only the value 1 is tested further down. Any other number, or text that
                        // does not parse, ends in the "schedule not set" text.
                        if (!int.TryParse(sScheduleRecurrance, out nScheduleRecurrance))
                        {
                            nScheduleRecurrance = 0;
                        }

                        ///....and IF there is a schedule set, has it been run yet?
                        bool bNeverRun = false;
                        //lastscan in the next line represents the TimeStamp value in the data source
                        if (!string.IsNullOrEmpty(lastscan) && !string.IsNullOrEmpty(datarow.Row["TimestampOfLastResultsImport"].ToString()))
                        {
                            // The direct cast needs the column to hold a DateTime. Any other type
                            // throws and lands in the catch.
                            bNeverRun = ((DateTime)datarow.Row["TimestampOfLastResultsImport"]).ToOADate() > 1.0;
                        }
                        

                        // Culture-formatted text of the deployment-attempt timestamp. It is used
                        // as {0} in IDS_LastDeplAttemptFormatted when the attempt is valid.
                        string lastDeplAttemptDate = datarow.Row["TimestampOfLastAgentDeploymentAttempt"].ToString() ?? "";

                        // True for a date after OADate 1.0, false for an empty field or default
                        // dates. Only the "Pending install" branch reads it, and a true value shows
                        // the label.
                        bool bInstallationNeverAttempted = false;
                        //if timestamp for last deployment date is not empty and not 12:00:00AM, 01/01/0001 then it is valid
                        if (!string.IsNullOrEmpty(lastDeplAttemptDate) && !string.IsNullOrEmpty(datarow.Row["TimestampOfLastAgentDeploymentAttempt"].ToString()))
                        {
                            bInstallationNeverAttempted = ((DateTime)datarow.Row["TimestampOfLastAgentDeploymentAttempt"]).ToOADate() > 1.0;
                        }

                        #region V1.2_04/MAX4-8132
                        //set the label to invisible so that we can turn it on only if we do have a valid last deployment attempt.
                        xrlLastDeplAttemptDate.Visible = false;
                        #endregion V1.2_04/MAX4-8132

                        //Determine the agent's (overall) status and display required output
                                                  
                        switch (agentStatus)
                        {
                            // A code outside 0 to 3 matches no case. The icon, status text and
                            // secondary label then keep their designer or earlier values, and only
                            // the date label is hidden.
                            case 0: //Not installed
                                NorveRio.LANDETROLog.LogInfo("Agent not installed");
                                // Index 0 must stay the not-installed image in the ImageList
                                // order.
                                xrpAgentStatus.Image =imglstAgentStatus.Images[0];
                                // The text is the parameter's current value. The parameter is
                                // created with Value "", so the label prints empty unless that
                                // value is set before printing.
                                xrlAgentStatus.Text = Parameters["IDS_SR05_AgentNotInstalled"].Value.ToString();
                                #region V1.2_04/MAX4-8132
                                // The not-installed state has no secondary line, so the label is
                                // hidden even if an earlier status showed error text.
                                xrlAgStatusText.Visible = false;
                                #endregion V1.2_04/MAX4-8132
                                break;

                            case 1: //Pending Install
                                // Index 1 is the pending-installation image. The code value
                                // doubles as the ImageList index in every case.
                                xrpAgentStatus.Image = imglstAgentStatus.Images[1];
                                xrlAgentStatus.Text = Parameters["IDS_SR05_AgentPendingInstall"].Value.ToString();

                                #region V1.1_14/MAX4-6019
                                //if there has been an (valid) attempt to install it, show the timestamp
                                NorveRio.LANDETROLog.LogInfo("Checking if last deployment attempt date is valid");
                                // Set from the deployment timestamp above. A DBNull or default
                                // date leaves it false, so no date line appears for an agent that
                                // was never pushed.
                                if (bInstallationNeverAttempted)
                                {
                                    xrlLastDeplAttemptDate.Visible = true;
                                    // The format parameter receives the raw ToString of the
                                    // timestamp as {0}. A format string without {0} just drops the
                                    // date, and a malformed one throws into the catch.
                                    xrlLastDeplAttemptDate.Text = string.Format(Parameters["IDS_LastDeplAttemptFormatted"].Value.ToString(), lastDeplAttemptDate);
                                }
                                else // otherwise remove the current label : nothing from IDS_LastDeplAttemptFormatted and disable the label
                                {
                                    xrlLastDeplAttemptDate.Visible = false;
                                }
                                #endregion
                                // The secondary line in this branch depends on the plugin Status,
                                // not on AgentStatus or any error code.
                                NorveRio.LANDETROLog.LogInfo("Analyzing status");
                                //We're using the Agent's Plugin Status (not the type of error detected) to determine what to display
                                switch (pluginStatus)
                                {
                                    // Status 1 hides the secondary line whatever error text the
                                    // row holds.
                                    case 1: //No error to display
                                        NorveRio.LANDETROLog.LogInfo("Agent.Status is 1 - not showing any error message in agent status field");
                                        xrlAgStatusText.Visible = false;
                                        break;
                                    default: //Output error message if present
                                        // The error text comes straight from the
                                        // AgentManagerErrorText column. DBNull gives an empty
                                        // string and takes the else path.
                                        if (!string.IsNullOrEmpty(sAgentMngrErrorText))
                                        {
                                            NorveRio.LANDETROLog.LogInfo("Showing agent error message");
                                            xrlAgStatusText.Visible = true;
                                            // Red is set only here. Case 3 resets the colour to
                                            // ControlText, because the label instance is shared
                                            // across statuses.
                                            xrlAgStatusText.ForeColor = Color.Red;
                                            xrlAgStatusText.Text = sAgentMngrErrorText;
                                        }
                                        else // No error matching the agent's plugin status has been recorded
                                        {
                                            // Hidden here as well as in the case 1 branch above,
                                            // so that this row's outcome never leaves a previous
                                            // red message on screen.
                                            xrlAgStatusText.Visible = false;
                                           // A non-1 status with no recorded text hides the label
                                           // instead of printing an empty red line.
                                           LANDETROLog.LogWarning("No error to display - AgentLastErrorText is empty");
                                        }
                                        break;
                                }
                                break;

                            case 2: //Pending Uninstall
                                #region V1.2_04/MAX4-8132
                                // Index 2 is the pending-uninstall image. The secondary line is
                                // hidden, as for not installed.
                                xrpAgentStatus.Image = imglstAgentStatus.Images[2];
                                xrlAgentStatus.Text = Parameters["IDS_SR05_AgentPendingUninstall"].Value.ToString();
                                xrlAgStatusText.Visible = false;  
                                #endregion V1.2_04/MAX4-8132
                                break;

                            case 3: //Agent Installed
                                #region V1.2_04/MAX4-8132
                                // Index 3 is the installed image. This is the only status whose
                                // secondary line is always visible when rows exist.
                                xrpAgentStatus.Image = imglstAgentStatus.Images[3];
                                xrlAgentStatus.Text = Parameters["IDS_SR05_AgentInstalled"].Value.ToString();
                                // Visible is forced true here because the other cases may have
                                // hidden the label. The noRecord rule still hides it when the data
                                // source has no rows.
                                xrlAgStatusText.Visible = true;
                                // This resets a red colour that the pending-install branch may
                                // have set on the same label.
                                xrlAgStatusText.ForeColor = System.Drawing.SystemColors.ControlText;

                                // True only when TimestampOfLastResultsImport holds a real
                                // DateTime. For example, a DBNull timestamp with ScanRecurrence 1
                                // gives the "awaiting first scan" text, and with ScanRecurrence 0
                                // it gives the "schedule not set" text.
                                if (bNeverRun)
                                {
                                    // lastscan is the raw ToString of the timestamp, placed as
                                    // {0}. An empty field does not reach this branch.
                                    xrlAgStatusText.Text = string.Format(Parameters["IDS_LastResultReceived"].Value.ToString(), lastscan);
                                }
                                else
                                {
                                    // Only a recurrence value of exactly 1 counts as "awaiting
                                    // first scan". Every other value, including the 0 fallback,
                                    // counts as no schedule.
                                    if (nScheduleRecurrance == 1)
                                    {
                                        //Display information on the initial scan to take place...
                                        xrlAgStatusText.Text = Parameters["IDS_AwaitFirstScan"].Value.ToString();
                                    }
                                    else
                                    {
                                        //The schedule has never been set, also no results where ever received (e.g. service reinstall)
                                        xrlAgStatusText.Text = Parameters["IDS_AgentScanScheduleNotSet"].Value.ToString();
                                    }

                                } 
                               
                                #endregion V1.2_04/MAX4-8132
                                break;
                        }
                    }
                    
                    // Reached also when the row is null, so a null first row means this instance
                    // never fills the controls.
                    bFirstUsage = false;
                }
            }
            catch (Exception e1)
            {
                // Only the message is logged, without the stack trace. Because bFirstUsage stays
                // true, the next Detail print reruns the whole fill from the start.
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", e1.Message);
            }
        }
                /// <summary>
                /// This method returns the image of the agent status from imglstAgentStatus.
                /// </summary>
                /// <param name="nAgStatus">The agent status as an int.</param>
                /// <param name="sAgentState">The agent state as a string.</param>
                /// <returns>The image matching the agent status.</returns>
        private System.Drawing.Image AgentStatusImage(int nAgStatus, out string sAgentState)
        {
            // Starting at index 0 with an empty state means an unknown code, such as 7, returns
            // the not-installed image with an empty text.
            int index = 0;
            sAgentState = "";

            // Each case sets both outputs together, so the image index and the parameter text
            // always belong to the same code.
            switch (nAgStatus)
            {
                case 0: //Not Installed
                    index = 0;
                    sAgentState = Parameters["IDS_SR05_AgentNotInstalled"].Value.ToString();
                    break;
                case 1: //Pending Install
                    index = 1;
                    sAgentState = Parameters["IDS_SR05_AgentPendingInstall"].Value.ToString();
                    break;
                case 2: // Pending Uninstall
                    index = 2;
                    sAgentState = Parameters["IDS_SR05_AgentPendingUninstall"].Value.ToString();
                    break;
                case 3: //Agent Installed
                    index = 3;
                    sAgentState = Parameters["IDS_SR05_AgentInstalled"].Value.ToString();
                    break;
            }
            // Throws if the ImageList holds fewer than four images and a code 1 to 3 is passed.
            return imglstAgentStatus.Images[index];
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
                // Only the container-owned components, such as the ImageList, are disposed here.
                // The report's own bands and controls go through the base Dispose.
                if ((disposing) && (components != null))
                {
                    // The ImageList was created with the components container as its owner in
                    // InitializeComponent, so disposing the container releases its images.
                    components.Dispose();
                }

                // Base disposal runs on every path, even when the container is null or disposing
                // is false.
                base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SR05_CompAgentStatus));
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrlLastDeplAttemptDate = new DevExpress.XtraReports.UI.XRLabel();
            noRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrlAgStatusText = new DevExpress.XtraReports.UI.XRLabel();
            xrlAgentStatus = new DevExpress.XtraReports.UI.XRLabel();
            lblSR03 = new DevExpress.XtraReports.UI.XRLabel();
            IDS_SR05_AgentStatus = new DevExpress.XtraReports.Parameters.Parameter();
            xrpAgentStatus = new DevExpress.XtraReports.UI.XRPictureBox();
            xrlNoData = new DevExpress.XtraReports.UI.XRLabel();
            IDS_NoData = new DevExpress.XtraReports.Parameters.Parameter();
            atLeastOneRecord = new DevExpress.XtraReports.UI.FormattingRule();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            TitleRep1 = new DevExpress.XtraReports.UI.XRControlStyle();
            StandardTxt1 = new DevExpress.XtraReports.UI.XRControlStyle();
            NoData1 = new DevExpress.XtraReports.UI.XRControlStyle();
            StandardTxt2 = new DevExpress.XtraReports.UI.XRControlStyle();
            imglstAgentStatus = new System.Windows.Forms.ImageList(components);
            IDS_SR05_AgentNotInstalled = new DevExpress.XtraReports.Parameters.Parameter();
            IDS_SR05_AgentInstalled = new DevExpress.XtraReports.Parameters.Parameter();
            IDS_SR05_AgentPendingInstall = new DevExpress.XtraReports.Parameters.Parameter();
            IDS_SR05_AgentPendingUninstall = new DevExpress.XtraReports.Parameters.Parameter();
            topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            txtTitle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            txtNormal1 = new DevExpress.XtraReports.UI.XRControlStyle();
            txtNoData1 = new DevExpress.XtraReports.UI.XRControlStyle();
            txtNormal2 = new DevExpress.XtraReports.UI.XRControlStyle();
            txtRepItemName1 = new DevExpress.XtraReports.UI.XRControlStyle();
            tblHeader1 = new DevExpress.XtraReports.UI.XRControlStyle();
            tblFirstColumnItem1 = new DevExpress.XtraReports.UI.XRControlStyle();
            tblStandardItemEven1 = new DevExpress.XtraReports.UI.XRControlStyle();
            tblStandardItemOdd1 = new DevExpress.XtraReports.UI.XRControlStyle();
            txtHeading1 = new DevExpress.XtraReports.UI.XRControlStyle();
            txtHeading2 = new DevExpress.XtraReports.UI.XRControlStyle();
            regOdd1 = new DevExpress.XtraReports.UI.XRControlStyle();
            regEven1 = new DevExpress.XtraReports.UI.XRControlStyle();
            txtBold1 = new DevExpress.XtraReports.UI.XRControlStyle();
            regBordered1 = new DevExpress.XtraReports.UI.XRControlStyle();
            txtPageNo1 = new DevExpress.XtraReports.UI.XRControlStyle();
            txtHeading3 = new DevExpress.XtraReports.UI.XRControlStyle();
            txtSearchHeading1 = new DevExpress.XtraReports.UI.XRControlStyle();
            txtHeading4 = new DevExpress.XtraReports.UI.XRControlStyle();
            txtHeading5 = new DevExpress.XtraReports.UI.XRControlStyle();
            txtBoldEven1 = new DevExpress.XtraReports.UI.XRControlStyle();
            txtBoldOdd1 = new DevExpress.XtraReports.UI.XRControlStyle();
            txtNormalEven1 = new DevExpress.XtraReports.UI.XRControlStyle();
            txtNormalOdd1 = new DevExpress.XtraReports.UI.XRControlStyle();
            txtSearchNormal1 = new DevExpress.XtraReports.UI.XRControlStyle();
            txtBold2 = new DevExpress.XtraReports.UI.XRControlStyle();
            txtBold3 = new DevExpress.XtraReports.UI.XRControlStyle();
            IDS_LastResultReceived = new DevExpress.XtraReports.Parameters.Parameter();
            IDS_AwaitFirstScan = new DevExpress.XtraReports.Parameters.Parameter();
            IDS_AgentScanScheduleNotSet = new DevExpress.XtraReports.Parameters.Parameter();
            IDS_LastDeplAttemptFormatted = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlLastDeplAttemptDate,
            this.xrlAgStatusText,
            xrlAgentStatus,
            lblSR03,
            xrpAgentStatus,
            this.xrlNoData});
            Detail.HeightF = 80F;
            Detail.KeepTogether = true;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // xrlLastDeplAttemptDate
            // 
            this.xrlLastDeplAttemptDate.FormattingRules.Add(noRecord);
            this.xrlLastDeplAttemptDate.LocationFloat = new DevExpress.Utils.PointFloat(50F, 41.45834F);
            this.xrlLastDeplAttemptDate.Name = "xrlLastDeplAttemptDate";
            this.xrlLastDeplAttemptDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlLastDeplAttemptDate.SizeF = new System.Drawing.SizeF(208F, 11.54167F);
            this.xrlLastDeplAttemptDate.StyleName = "txtNormal1";
            this.xrlLastDeplAttemptDate.Text = "last deployment";
            // 
            // noRecord
            // 
            this.noRecord.Condition = "[DataSource.RowCount]==0";
            this.noRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.noRecord.Name = "noRecord";
            // 
            // xrlAgStatusText
            // 
            this.xrlAgStatusText.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrlAgStatusText.FormattingRules.Add(noRecord);
            this.xrlAgStatusText.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 57F);
            this.xrlAgStatusText.Name = "xrlAgStatusText";
            this.xrlAgStatusText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlAgStatusText.SizeF = new System.Drawing.SizeF(253F, 23F);
            this.xrlAgStatusText.StyleName = "txtNormal1";
            this.xrlAgStatusText.StylePriority.UseFont = false;
            // 
            // xrlAgentStatus
            // 
            xrlAgentStatus.FormattingRules.Add(noRecord);
            xrlAgentStatus.LocationFloat = new DevExpress.Utils.PointFloat(50F, 25F);
            xrlAgentStatus.Name = "xrlAgentStatus";
            xrlAgentStatus.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrlAgentStatus.SizeF = new System.Drawing.SizeF(208F, 11.54167F);
            xrlAgentStatus.StyleName = "txtBold1";
            xrlAgentStatus.Text = "xrlAgentStatus";
            // 
            // lblSR03
            // 
            lblSR03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            lblSR03.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(210)))), ((int)(((byte)(234)))));
            lblSR03.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | (DevExpress.XtraPrinting.BorderSide.Top | (DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)))));
            lblSR03.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_SR05_AgentStatus, "Text", "")});
            lblSR03.Font = new System.Drawing.Font("Times New Roman", 12F);
            lblSR03.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            lblSR03.Name = "lblSR03";
            lblSR03.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblSR03.SizeF = new System.Drawing.SizeF(260F, 25F);
            lblSR03.StyleName = "TitleRep1";
            // 
            // IDS_SR05_AgentStatus
            // 
            this.IDS_SR05_AgentStatus.Description = "Parameter1";
            this.IDS_SR05_AgentStatus.Name = "IDS_SR05_AgentStatus";
            this.IDS_SR05_AgentStatus.Value = "";
            // 
            // xrpAgentStatus
            // 
            xrpAgentStatus.FormattingRules.Add(noRecord);
            xrpAgentStatus.LocationFloat = new DevExpress.Utils.PointFloat(8F, 25F);
            xrpAgentStatus.Name = "xrpAgentStatus";
            xrpAgentStatus.SizeF = new System.Drawing.SizeF(32F, 32F);
            xrpAgentStatus.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrlNoData
            // 
            this.xrlNoData.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_NoData, "Text", "")});
            this.xrlNoData.FormattingRules.Add(atLeastOneRecord);
            this.xrlNoData.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrlNoData.Name = "xrlNoData";
            this.xrlNoData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlNoData.SizeF = new System.Drawing.SizeF(261F, 23F);
            this.xrlNoData.StyleName = "txtNoData1";
            this.xrlNoData.StylePriority.UseTextAlignment = false;
            this.xrlNoData.Text = "xrlNoData";
            this.xrlNoData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // IDS_NoData
            // 
            this.IDS_NoData.Name = "IDS_NoData";
            this.IDS_NoData.Value = "";
            // 
            // atLeastOneRecord
            // 
            this.atLeastOneRecord.Condition = "[DataSource.RowCount]>0";
            this.atLeastOneRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.atLeastOneRecord.Name = "atLeastOneRecord";
            // 
            // PageHeader
            // 
            PageHeader.HeightF = 0F;
            PageHeader.Name = "PageHeader";
            PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageFooter
            // 
            PageFooter.HeightF = 0F;
            PageFooter.Name = "PageFooter";
            PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TitleRep1
            // 
            TitleRep1.Font = new System.Drawing.Font("Segoe UI", 9F);
            TitleRep1.ForeColor = System.Drawing.SystemColors.ControlText;
            TitleRep1.Name = "TitleRep1";
            // 
            // StandardTxt1
            // 
            StandardTxt1.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            StandardTxt1.Name = "StandardTxt1";
            // 
            // NoData1
            // 
            NoData1.Font = new System.Drawing.Font("Arial Narrow", 9.75F);
            NoData1.Name = "NoData1";
            NoData1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // StandardTxt2
            // 
            StandardTxt2.Font = new System.Drawing.Font("Arial Narrow", 9F);
            StandardTxt2.Name = "StandardTxt2";
            // 
            // imglstAgentStatus
            // 
            imglstAgentStatus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstAgentStatus.ImageStream")));
            imglstAgentStatus.TransparentColor = System.Drawing.Color.Transparent;
            imglstAgentStatus.Images.SetKeyName(0, "LANDETRO_Not Installed.png");
            imglstAgentStatus.Images.SetKeyName(1, "LANDETRO_Pending installation.png");
            imglstAgentStatus.Images.SetKeyName(2, "LANDETRO_Pending uninstall.png");
            imglstAgentStatus.Images.SetKeyName(3, "LANDETRO_Installed.png");
            // 
            // IDS_SR05_AgentNotInstalled
            // 
            this.IDS_SR05_AgentNotInstalled.Description = "Parameter1";
            this.IDS_SR05_AgentNotInstalled.Name = "IDS_SR05_AgentNotInstalled";
            this.IDS_SR05_AgentNotInstalled.Value = "";
            // 
            // IDS_SR05_AgentInstalled
            // 
            this.IDS_SR05_AgentInstalled.Description = "Parameter1";
            this.IDS_SR05_AgentInstalled.Name = "IDS_SR05_AgentInstalled";
            this.IDS_SR05_AgentInstalled.Value = "";
            // 
            // IDS_SR05_AgentPendingInstall
            // 
            this.IDS_SR05_AgentPendingInstall.Description = "Parameter1";
            this.IDS_SR05_AgentPendingInstall.Name = "IDS_SR05_AgentPendingInstall";
            this.IDS_SR05_AgentPendingInstall.Value = "";
            // 
            // IDS_SR05_AgentPendingUninstall
            // 
            this.IDS_SR05_AgentPendingUninstall.Description = "Parameter1";
            this.IDS_SR05_AgentPendingUninstall.Name = "IDS_SR05_AgentPendingUninstall";
            this.IDS_SR05_AgentPendingUninstall.Value = "";
            // 
            // topMarginBand1
            // 
            topMarginBand1.HeightF = 0F;
            topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            bottomMarginBand1.HeightF = 0F;
            bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // txtTitle1
            // 
            txtTitle1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            txtTitle1.ForeColor = System.Drawing.Color.Silver;
            txtTitle1.Name = "txtTitle1";
            // 
            // txtNormal1
            // 
            txtNormal1.Font = new System.Drawing.Font("Arial", 8.25F);
            txtNormal1.Name = "txtNormal1";
            txtNormal1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtNoData1
            // 
            txtNoData1.Font = new System.Drawing.Font("Arial", 9.75F);
            txtNoData1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            txtNoData1.Name = "txtNoData1";
            txtNoData1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // txtNormal2
            // 
            txtNormal2.Font = new System.Drawing.Font("Arial", 9F);
            txtNormal2.Name = "txtNormal2";
            txtNormal2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtRepItemName1
            // 
            txtRepItemName1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            txtRepItemName1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            txtRepItemName1.BorderWidth = 2;
            txtRepItemName1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            txtRepItemName1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            txtRepItemName1.Name = "txtRepItemName1";
            // 
            // tblHeader1
            // 
            tblHeader1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            tblHeader1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            tblHeader1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            tblHeader1.BorderWidth = 2;
            tblHeader1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            tblHeader1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            tblHeader1.Name = "tblHeader1";
            tblHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            tblHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblFirstColumnItem1
            // 
            tblFirstColumnItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            tblFirstColumnItem1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            tblFirstColumnItem1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            tblFirstColumnItem1.BorderWidth = 1;
            tblFirstColumnItem1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            tblFirstColumnItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            tblFirstColumnItem1.Name = "tblFirstColumnItem1";
            // 
            // tblStandardItemEven1
            // 
            tblStandardItemEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            tblStandardItemEven1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            tblStandardItemEven1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            tblStandardItemEven1.Font = new System.Drawing.Font("Arial", 9F);
            tblStandardItemEven1.Name = "tblStandardItemEven1";
            tblStandardItemEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            tblStandardItemEven1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblStandardItemOdd1
            // 
            tblStandardItemOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            tblStandardItemOdd1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            tblStandardItemOdd1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            tblStandardItemOdd1.Font = new System.Drawing.Font("Arial", 9F);
            tblStandardItemOdd1.Name = "tblStandardItemOdd1";
            tblStandardItemOdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            tblStandardItemOdd1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // txtHeading1
            // 
            txtHeading1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            txtHeading1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            txtHeading1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            txtHeading1.BorderWidth = 2;
            txtHeading1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            txtHeading1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            txtHeading1.Name = "txtHeading1";
            // 
            // txtHeading2
            // 
            txtHeading2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            txtHeading2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            txtHeading2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            txtHeading2.BorderWidth = 1;
            txtHeading2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            txtHeading2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            txtHeading2.Name = "txtHeading2";
            txtHeading2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // regOdd1
            // 
            regOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            regOdd1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            regOdd1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            regOdd1.BorderWidth = 1;
            regOdd1.Name = "regOdd1";
            // 
            // regEven1
            // 
            regEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            regEven1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            regEven1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            regEven1.BorderWidth = 1;
            regEven1.Name = "regEven1";
            // 
            // txtBold1
            // 
            txtBold1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            txtBold1.Name = "txtBold1";
            txtBold1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // regBordered1
            // 
            regBordered1.BackColor = System.Drawing.Color.Empty;
            regBordered1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            regBordered1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | (DevExpress.XtraPrinting.BorderSide.Top | (DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)))));
            regBordered1.BorderWidth = 2;
            regBordered1.Name = "regBordered1";
            // 
            // txtPageNo1
            // 
            txtPageNo1.Font = new System.Drawing.Font("Arial", 9F);
            txtPageNo1.ForeColor = System.Drawing.Color.DarkGray;
            txtPageNo1.Name = "txtPageNo1";
            // 
            // txtHeading3
            // 
            txtHeading3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            txtHeading3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            txtHeading3.BorderWidth = 1;
            txtHeading3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            txtHeading3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            txtHeading3.Name = "txtHeading3";
            txtHeading3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtSearchHeading1
            // 
            txtSearchHeading1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Underline);
            txtSearchHeading1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            txtSearchHeading1.Name = "txtSearchHeading1";
            // 
            // txtHeading4
            // 
            txtHeading4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            txtHeading4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            txtHeading4.BorderWidth = 1;
            txtHeading4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            txtHeading4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            txtHeading4.Name = "txtHeading4";
            txtHeading4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtHeading5
            // 
            txtHeading5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            txtHeading5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            txtHeading5.Name = "txtHeading5";
            txtHeading5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtBoldEven1
            // 
            txtBoldEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            txtBoldEven1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            txtBoldEven1.Name = "txtBoldEven1";
            txtBoldEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtBoldOdd1
            // 
            txtBoldOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            txtBoldOdd1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            txtBoldOdd1.Name = "txtBoldOdd1";
            txtBoldOdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtNormalEven1
            // 
            txtNormalEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            txtNormalEven1.Font = new System.Drawing.Font("Arial", 8.25F);
            txtNormalEven1.Name = "txtNormalEven1";
            txtNormalEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtNormalOdd1
            // 
            txtNormalOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            txtNormalOdd1.Font = new System.Drawing.Font("Arial", 8.25F);
            txtNormalOdd1.Name = "txtNormalOdd1";
            txtNormalOdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtSearchNormal1
            // 
            txtSearchNormal1.Font = new System.Drawing.Font("Arial", 8.25F);
            txtSearchNormal1.Name = "txtSearchNormal1";
            txtSearchNormal1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtBold2
            // 
            txtBold2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            txtBold2.Name = "txtBold2";
            txtBold2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtBold3
            // 
            txtBold3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            txtBold3.Name = "txtBold3";
            txtBold3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // IDS_LastResultReceived
            // 
            this.IDS_LastResultReceived.Description = "Parameter1";
            this.IDS_LastResultReceived.Name = "IDS_LastResultReceived";
            this.IDS_LastResultReceived.Value = "";
            // 
            // IDS_AwaitFirstScan
            // 
            this.IDS_AwaitFirstScan.Description = "Parameter1";
            this.IDS_AwaitFirstScan.Name = "IDS_AwaitFirstScan";
            this.IDS_AwaitFirstScan.Value = "";
            // 
            // IDS_AgentScanScheduleNotSet
            // 
            this.IDS_AgentScanScheduleNotSet.Description = "Parameter1";
            this.IDS_AgentScanScheduleNotSet.Name = "IDS_AgentScanScheduleNotSet";
            this.IDS_AgentScanScheduleNotSet.Value = "";
            // 
            // IDS_LastDeplAttemptFormatted
            // 
            this.IDS_LastDeplAttemptFormatted.Description = "Format to output last deployment attempt date";
            this.IDS_LastDeplAttemptFormatted.Name = "IDS_LastDeplAttemptFormatted";
            this.IDS_LastDeplAttemptFormatted.Value = "";
            // 
            // SR05_CompAgentStatus
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail,
            PageHeader,
            PageFooter,
            topMarginBand1,
            bottomMarginBand1});
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            noRecord,
            atLeastOneRecord});
            this.Margins = new System.Drawing.Printing.Margins(100, 489, 0, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.IDS_SR05_AgentStatus,
            this.IDS_SR05_AgentNotInstalled,
            this.IDS_SR05_AgentInstalled,
            this.IDS_SR05_AgentPendingInstall,
            this.IDS_SR05_AgentPendingUninstall,
            this.IDS_NoData,
            this.IDS_LastResultReceived,
            this.IDS_AwaitFirstScan,
            this.IDS_AgentScanScheduleNotSet,
            this.IDS_LastDeplAttemptFormatted});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            TitleRep1,
            StandardTxt1,
            NoData1,
            StandardTxt2,
            txtTitle1,
            txtNormal1,
            txtNoData1,
            txtNormal2,
            txtRepItemName1,
            tblHeader1,
            tblFirstColumnItem1,
            tblStandardItemEven1,
            tblStandardItemOdd1,
            txtHeading1,
            txtHeading2,
            regOdd1,
            regEven1,
            txtBold1,
            regBordered1,
            txtPageNo1,
            txtHeading3,
            txtSearchHeading1,
            txtHeading4,
            txtHeading5,
            txtBoldEven1,
            txtBoldOdd1,
            txtNormalEven1,
            txtNormalOdd1,
            txtSearchNormal1,
            txtBold2,
            txtBold3});
            this.Version = "9.3";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
