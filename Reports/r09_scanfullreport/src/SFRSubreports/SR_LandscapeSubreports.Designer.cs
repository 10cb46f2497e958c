namespace Reports.SFRSubreports
{
    public class SR_LandscapeSubreports : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrlReportName;
        private DevExpress.XtraReports.Parameters.Parameter PAR_ReportName;
        private DevExpress.XtraReports.UI.XRPageInfo xrpiPage;
        private DevExpress.XtraReports.UI.XRPictureBox xrpFooter;
        private DevExpress.XtraReports.Parameters.Parameter PAR_HeaderLogo;
        private DevExpress.XtraReports.Parameters.Parameter PAR_FooterLogo;
        private DevExpress.XtraReports.UI.FormattingRule hide_Ports;
        private DevExpress.XtraReports.UI.FormattingRule hide_Groups;
        private DevExpress.XtraReports.UI.FormattingRule hide_Users;
        private DevExpress.XtraReports.UI.FormattingRule hide_LoggedOn;
        private DevExpress.XtraReports.UI.FormattingRule hide_Processes;
        private DevExpress.XtraReports.UI.FormattingRule hide_Sessions;
        private DevExpress.XtraReports.UI.XRSubreport SR10_SFRGroups;
        private DevExpress.XtraReports.UI.XRSubreport SR11_SFRUsers;
        private DevExpress.XtraReports.UI.XRSubreport SR12_SFRLoggedOnUsers;
        private DevExpress.XtraReports.UI.XRSubreport SR15_SFRProcesses;
        private DevExpress.XtraReports.UI.XRSubreport SR16_SFRSessions;
        internal DevExpress.XtraReports.UI.XRSubreport SR05_SFRPorts;
        internal DevExpress.XtraReports.Parameters.Parameter IDS_RI_Ports;
        internal DevExpress.XtraReports.Parameters.Parameter IDS_RI_Groups;
        internal DevExpress.XtraReports.Parameters.Parameter IDS_RI_Users;
        internal DevExpress.XtraReports.Parameters.Parameter IDS_RI_LoggedOnUsers;
        internal DevExpress.XtraReports.Parameters.Parameter IDS_RI_Processes;
        internal DevExpress.XtraReports.Parameters.Parameter IDS_RI_Sessions;
        private DevExpress.XtraReports.UI.GroupHeaderBand ghComputer;
        private DevExpress.XtraReports.UI.XRLabel xrlHostName;
        private DevExpress.XtraReports.UI.FormattingRule hide_Hardware;
        private DevExpress.XtraReports.UI.XRSubreport SR06_SFRHardware;
        internal DevExpress.XtraReports.Parameters.Parameter IDS_RI_Hardware;
        private DevExpress.XtraReports.UI.FormattingRule hide_VirtMachines;
        private DevExpress.XtraReports.UI.XRSubreport SR22_SFRVirtMachines;
        internal DevExpress.XtraReports.Parameters.Parameter IDS_RI_VirtMachines;
        private DevExpress.XtraReports.UI.XRPictureBox xrpHeader;


        //////////////////////////////////////////////////////////////////////////////////
        //
        //  Class constructor.
        //
        //////////////////////////////////////////////////////////////////////////////////
        public SR_LandscapeSubreports()
        {
            InitializeComponent();
        }



        //////////////////////////////////////////////////////////////////////////////////
        //  External Parameters.
        //////////////////////////////////////////////////////////////////////////////////
        public string ReportName
        {
            get { return PAR_ReportName.Value.ToString(); }
            set { PAR_ReportName.Value = value; }
        }//public string ReportName


        public string HeaderLogoPath
        {
            get { return PAR_HeaderLogo.Value.ToString(); }
            set { PAR_HeaderLogo.Value = value; }
        }//public string HeaderLogoPath


        public string FooterLogoPath
        {
            get { return PAR_FooterLogo.Value.ToString(); }
            set { PAR_FooterLogo.Value = value; }
        }//public string FooterLogoPath


        public string ScanID { get; set; }
        public string HostName { get; set; }


        public bool ShowComputerGroup
        {
            get { return ghComputer.Visible; }
            set { ghComputer.Visible = value; }
        }//public bool ShowComputerGroup


        public DevExpress.XtraReports.Parameters.ParameterCollection Parameters_Ports
        {
            get { return SR05_SFRPorts.ReportSource.Parameters; }
            set { SetSubreportParameters(SR05_SFRPorts.ReportSource, value); }
        }//public DevExpress.XtraReports.Parameters.ParameterCollection Parameters_Ports


        public object DataSource_Ports { set { SR05_SFRPorts.ReportSource.DataSource = value; } }
        public string FilterString_Ports { set { SR05_SFRPorts.ReportSource.FilterString = value; } }


        public DevExpress.XtraReports.Parameters.ParameterCollection Parameters_Groups
        {
            get { return SR10_SFRGroups.ReportSource.Parameters; }
            set { SetSubreportParameters(SR10_SFRGroups.ReportSource, value); }
        }//public DevExpress.XtraReports.Parameters.ParameterCollection Parameters_Groups


        public object DataSource_Groups { set { SR10_SFRGroups.ReportSource.DataSource = value; } }
        public string FilterString_Groups { set { SR10_SFRGroups.ReportSource.FilterString = value; } }


        public DevExpress.XtraReports.Parameters.ParameterCollection Parameters_Users
        {
            get { return SR11_SFRUsers.ReportSource.Parameters; }
            set { SetSubreportParameters(SR11_SFRUsers.ReportSource, value); }
        }//public DevExpress.XtraReports.Parameters.ParameterCollection Parameters_Users


        public object DataSource_Users { set { SR11_SFRUsers.ReportSource.DataSource = value; } }
        public string FilterString_Users { set { SR11_SFRUsers.ReportSource.FilterString = value; } }


        public DevExpress.XtraReports.Parameters.ParameterCollection Parameters_LoggedOnUsers
        {
            get { return SR12_SFRLoggedOnUsers.ReportSource.Parameters; }
            set { SetSubreportParameters(SR12_SFRLoggedOnUsers.ReportSource, value); }
        }//public DevExpress.XtraReports.Parameters.ParameterCollection Parameters_LoggedOnUsers


        public object DataSource_LoggedOnUsers { set { SR12_SFRLoggedOnUsers.ReportSource.DataSource = value; } }
        public string FilterString_LoggedOnUsers { set { SR12_SFRLoggedOnUsers.ReportSource.FilterString = value; } }


        public DevExpress.XtraReports.Parameters.ParameterCollection Parameters_Processes
        {
            get { return SR15_SFRProcesses.ReportSource.Parameters; }
            set { SetSubreportParameters(SR15_SFRProcesses.ReportSource, value); }
        }//public DevExpress.XtraReports.Parameters.ParameterCollection Parameters_Processes


        public object DataSource_Processes { set { SR15_SFRProcesses.ReportSource.DataSource = value; } }
        public string FilterString_Processes { set { SR15_SFRProcesses.ReportSource.FilterString = value; } }


        public DevExpress.XtraReports.Parameters.ParameterCollection Parameters_Sessions
        {
            get { return SR16_SFRSessions.ReportSource.Parameters; }
            set { SetSubreportParameters(SR16_SFRSessions.ReportSource, value); }
        }//public DevExpress.XtraReports.Parameters.ParameterCollection Parameters_Sessions


        public object DataSource_Sessions { set { SR16_SFRSessions.ReportSource.DataSource = value; } }
        public string FilterString_Sessions { set { SR16_SFRSessions.ReportSource.FilterString = value; } }


        public DevExpress.XtraReports.Parameters.ParameterCollection Parameters_Hardware
        {
            get { return SR06_SFRHardware.ReportSource.Parameters; }
            set { SetSubreportParameters(SR06_SFRHardware.ReportSource, value); }
        }//public DevExpress.XtraReports.Parameters.ParameterCollection Parameters_Hardware


        public object DataSource_Hardware { set { SR06_SFRHardware.ReportSource.DataSource = value; } }
        public string FilterString_Hardware { set { SR06_SFRHardware.ReportSource.FilterString = value; } }


        public DevExpress.XtraReports.Parameters.ParameterCollection Parameters_VirtMachines
        {
            get { return SR22_SFRVirtMachines.ReportSource.Parameters; }
            set { SetSubreportParameters(SR22_SFRVirtMachines.ReportSource, value); }
        }//public DevExpress.XtraReports.Parameters.ParameterCollection Parameters_VirtMachines


        public object DataSource_VirtMachines { set { SR22_SFRVirtMachines.ReportSource.DataSource = value; } }
        public string FilterString_VirtMachines { set { SR22_SFRVirtMachines.ReportSource.FilterString = value; } }



        //////////////////////////////////////////////////////////////////////////////////
        //
        //  Event function: SR_LandscapeSubreports_BeforePrint
        // 
        //////////////////////////////////////////////////////////////////////////////////
        private void SR_LandscapeSubreports_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            //  === Set report-wide properties. ===
            xrpHeader.ImageUrl = PAR_HeaderLogo.Value.ToString();
            xrpFooter.ImageUrl = PAR_FooterLogo.Value.ToString();


            //  === Set shared parameters. ===
            ((SR05_SFRPorts)SR05_SFRPorts.ReportSource).COM_ScanID.Value = ScanID;
            ((SR10_SFRGroups)SR10_SFRGroups.ReportSource).COM_ScanID.Value = ScanID;
            ((SR11_SFRUsers)SR11_SFRUsers.ReportSource).COM_ScanID.Value = ScanID;
            ((SR12_SFRLoggedOnUsers)SR12_SFRLoggedOnUsers.ReportSource).COM_ScanID.Value = ScanID;
            ((SR15_SFRProcesses)SR15_SFRProcesses.ReportSource).COM_ScanID.Value = ScanID;
            ((SR16_SFRSessions)SR16_SFRSessions.ReportSource).COM_ScanID.Value = ScanID;
            ((SR06_SFRHardware)SR06_SFRHardware.ReportSource).COM_ScanID.Value = ScanID;
            ((SR22_SFRVirtMachines)SR22_SFRVirtMachines.ReportSource).COM_ScanID.Value = ScanID;
        }//private void SR_LandscapeSubreports_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)



        //////////////////////////////////////////////////////////////////////////////////
        //
        //  Event function: ghComputer_BeforePrint
        // 
        //  At run-time, set up the XRLabel.BookmarkParent of every subreport to point
        //  to xrlHostName.  Doing it this way, I get maximum performance in the
        //  designer and don't have to wait for all the subreports to initialize.
        //
        //////////////////////////////////////////////////////////////////////////////////
        private void ghComputer_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            //  === Set the label's text to equal the host name. ===
            xrlHostName.Text = HostName;


            //  === If the Computer group is hidden, we're done. ===
            if (ghComputer.Visible == false)
                return;


            //  === Set the XRLabel.BookmarkParent property of each subreport. ===
            ((SR05_SFRPorts)SR05_SFRPorts.ReportSource).xrlSectionTitle.BookmarkParent = xrlHostName;
            ((SR10_SFRGroups)SR10_SFRGroups.ReportSource).xrlSectionTitle.BookmarkParent = xrlHostName;
            ((SR11_SFRUsers)SR11_SFRUsers.ReportSource).xrlSectionTitle.BookmarkParent = xrlHostName;
            ((SR12_SFRLoggedOnUsers)SR12_SFRLoggedOnUsers.ReportSource).xrlSectionTitle.BookmarkParent = xrlHostName;
            ((SR15_SFRProcesses)SR15_SFRProcesses.ReportSource).xrlSectionTitle.BookmarkParent = xrlHostName;
            ((SR16_SFRSessions)SR16_SFRSessions.ReportSource).xrlSectionTitle.BookmarkParent = xrlHostName;
            ((SR06_SFRHardware)SR06_SFRHardware.ReportSource).xrlSectionTitle.BookmarkParent = xrlHostName;
            ((SR22_SFRVirtMachines)SR22_SFRVirtMachines.ReportSource).xrlSectionTitle.BookmarkParent = xrlHostName;
        }//private void ghComputer_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)



        //////////////////////////////////////////////////////////////////////////////////
        //
        //  Event function: xrlHostName_BeforePrint
        // 
        //  At run-time, set up the XRLabel.Bookmark text to equal text of xrlHostName.
        //
        //////////////////////////////////////////////////////////////////////////////////
        private void xrlHostName_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            xrlHostName.Bookmark = xrlHostName.Text;
        }//private void xrlHostName_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)



        //////////////////////////////////////////////////////////////////////////////////
        //
        //  Function: SetSubreportParameters
        //
        //  This function sets the Parameters in the subreport to matching values in the
        //  parent report.  Without this, the client UI wouldn't know how to apply the
        //  the parameters to the subreport they would be in a differnet collection.
        //
        //////////////////////////////////////////////////////////////////////////////////
        private void SetSubreportParameters(DevExpress.XtraReports.UI.XtraReport subReport, DevExpress.XtraReports.Parameters.ParameterCollection parameterCollection)
        {
            foreach (var subReportparameter in subReport.Parameters)
            {
                //  Find matching parameter by name
                var parameter = DevExpress.XtraReports.Parameters.ParameterHelper.GetByName(
                    parameterCollection, subReportparameter.Name);

                if (parameter != null)
                {
                    subReportparameter.Value = parameter.Value;
                }
            }//foreach (var subReportparameter in subReport.Parameters)
        }//private void SetSubreportParameters(...)






        #region Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /////////////////////////////////////////////////////////////////////////////
        //  This routine builds the layout of the report and subreports.
        /////////////////////////////////////////////////////////////////////////////
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SR_LandscapeSubreports));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.SR22_SFRVirtMachines = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_VirtMachines = new DevExpress.XtraReports.UI.FormattingRule();
            this.SR06_SFRHardware = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_Hardware = new DevExpress.XtraReports.UI.FormattingRule();
            this.SR16_SFRSessions = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_Sessions = new DevExpress.XtraReports.UI.FormattingRule();
            this.SR15_SFRProcesses = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_Processes = new DevExpress.XtraReports.UI.FormattingRule();
            this.SR12_SFRLoggedOnUsers = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_LoggedOn = new DevExpress.XtraReports.UI.FormattingRule();
            this.SR11_SFRUsers = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_Users = new DevExpress.XtraReports.UI.FormattingRule();
            this.SR10_SFRGroups = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_Groups = new DevExpress.XtraReports.UI.FormattingRule();
            this.SR05_SFRPorts = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_Ports = new DevExpress.XtraReports.UI.FormattingRule();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrlReportName = new DevExpress.XtraReports.UI.XRLabel();
            this.PAR_ReportName = new DevExpress.XtraReports.Parameters.Parameter();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrpFooter = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrpiPage = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PAR_HeaderLogo = new DevExpress.XtraReports.Parameters.Parameter();
            this.PAR_FooterLogo = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Ports = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Groups = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Users = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_LoggedOnUsers = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Processes = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_Sessions = new DevExpress.XtraReports.Parameters.Parameter();
            this.ghComputer = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrlHostName = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_RI_Hardware = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_VirtMachines = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrpHeader = new DevExpress.XtraReports.UI.XRPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.SR22_SFRVirtMachines,
            this.SR06_SFRHardware,
            this.SR16_SFRSessions,
            this.SR15_SFRProcesses,
            this.SR12_SFRLoggedOnUsers,
            this.SR11_SFRUsers,
            this.SR10_SFRGroups,
            this.SR05_SFRPorts});
            this.Detail.HeightF = 100F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // SR22_SFRVirtMachines
            // 
            this.SR22_SFRVirtMachines.FormattingRules.Add(this.hide_VirtMachines);
            this.SR22_SFRVirtMachines.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.SR22_SFRVirtMachines.Name = "SR22_SFRVirtMachines";
            this.SR22_SFRVirtMachines.ReportSource = new Reports.SFRSubreports.SR22_SFRVirtMachines();
            this.SR22_SFRVirtMachines.SizeF = new System.Drawing.SizeF(1000F, 0F);
            // 
            // hide_VirtMachines
            // 
            this.hide_VirtMachines.Condition = "Not ([Parameters.IDS_RI_VirtMachines])";
            this.hide_VirtMachines.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_VirtMachines.Name = "hide_VirtMachines";
            // 
            // SR06_SFRHardware
            // 
            this.SR06_SFRHardware.CanShrink = true;
            this.SR06_SFRHardware.FormattingRules.Add(this.hide_Hardware);
            this.SR06_SFRHardware.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.SR06_SFRHardware.Name = "SR06_SFRHardware";
            this.SR06_SFRHardware.ReportSource = new Reports.SFRSubreports.SR06_SFRHardware();
            this.SR06_SFRHardware.SizeF = new System.Drawing.SizeF(1000F, 0F);
            // 
            // hide_Hardware
            // 
            this.hide_Hardware.Condition = "Not ([Parameters.IDS_RI_Hardware])";
            this.hide_Hardware.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_Hardware.Name = "hide_Hardware";
            // 
            // SR16_SFRSessions
            // 
            this.SR16_SFRSessions.FormattingRules.Add(this.hide_Sessions);
            this.SR16_SFRSessions.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.SR16_SFRSessions.Name = "SR16_SFRSessions";
            this.SR16_SFRSessions.ReportSource = new Reports.SFRSubreports.SR16_SFRSessions();
            this.SR16_SFRSessions.SizeF = new System.Drawing.SizeF(1000F, 0F);
            // 
            // hide_Sessions
            // 
            this.hide_Sessions.Condition = "Not ([Parameters.IDS_RI_Sessions])";
            this.hide_Sessions.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_Sessions.Name = "hide_Sessions";
            // 
            // SR15_SFRProcesses
            // 
            this.SR15_SFRProcesses.FormattingRules.Add(this.hide_Processes);
            this.SR15_SFRProcesses.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.SR15_SFRProcesses.Name = "SR15_SFRProcesses";
            this.SR15_SFRProcesses.ReportSource = new Reports.SFRSubreports.SR15_SFRProcesses();
            this.SR15_SFRProcesses.SizeF = new System.Drawing.SizeF(1000F, 0F);
            // 
            // hide_Processes
            // 
            this.hide_Processes.Condition = "Not ([Parameters.IDS_RI_Processes])";
            this.hide_Processes.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_Processes.Name = "hide_Processes";
            // 
            // SR12_SFRLoggedOnUsers
            // 
            this.SR12_SFRLoggedOnUsers.FormattingRules.Add(this.hide_LoggedOn);
            this.SR12_SFRLoggedOnUsers.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.SR12_SFRLoggedOnUsers.Name = "SR12_SFRLoggedOnUsers";
            this.SR12_SFRLoggedOnUsers.ReportSource = new Reports.SFRSubreports.SR12_SFRLoggedOnUsers();
            this.SR12_SFRLoggedOnUsers.SizeF = new System.Drawing.SizeF(1000F, 0F);
            // 
            // hide_LoggedOn
            // 
            this.hide_LoggedOn.Condition = "Not ([Parameters.IDS_RI_LoggedOnUsers])";
            this.hide_LoggedOn.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_LoggedOn.Name = "hide_LoggedOn";
            // 
            // SR11_SFRUsers
            // 
            this.SR11_SFRUsers.FormattingRules.Add(this.hide_Users);
            this.SR11_SFRUsers.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.SR11_SFRUsers.Name = "SR11_SFRUsers";
            this.SR11_SFRUsers.ReportSource = new Reports.SFRSubreports.SR11_SFRUsers();
            this.SR11_SFRUsers.SizeF = new System.Drawing.SizeF(1000F, 0F);
            // 
            // hide_Users
            // 
            this.hide_Users.Condition = "Not ([Parameters.IDS_RI_Users])";
            this.hide_Users.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_Users.Name = "hide_Users";
            // 
            // SR10_SFRGroups
            // 
            this.SR10_SFRGroups.FormattingRules.Add(this.hide_Groups);
            this.SR10_SFRGroups.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.SR10_SFRGroups.Name = "SR10_SFRGroups";
            this.SR10_SFRGroups.ReportSource = new Reports.SFRSubreports.SR10_SFRGroups();
            this.SR10_SFRGroups.SizeF = new System.Drawing.SizeF(1000F, 0F);
            // 
            // hide_Groups
            // 
            this.hide_Groups.Condition = "Not ([Parameters.IDS_RI_Groups])";
            this.hide_Groups.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_Groups.Name = "hide_Groups";
            // 
            // SR05_SFRPorts
            // 
            this.SR05_SFRPorts.CanShrink = true;
            this.SR05_SFRPorts.FormattingRules.Add(this.hide_Ports);
            this.SR05_SFRPorts.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.SR05_SFRPorts.Name = "SR05_SFRPorts";
            this.SR05_SFRPorts.ReportSource = new Reports.SFRSubreports.SR05_SFRPorts();
            this.SR05_SFRPorts.SizeF = new System.Drawing.SizeF(1000F, 0F);
            // 
            // hide_Ports
            // 
            this.hide_Ports.Condition = "Not ([Parameters.IDS_RI_Ports])";
            this.hide_Ports.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_Ports.Name = "hide_Ports";
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 10.00001F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrpHeader,
            this.xrlReportName});
            this.PageHeader.HeightF = 40F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrlReportName
            // 
            this.xrlReportName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlReportName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.PAR_ReportName, "Text", "")});
            this.xrlReportName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.xrlReportName.ForeColor = System.Drawing.Color.Silver;
            this.xrlReportName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrlReportName.Name = "xrlReportName";
            this.xrlReportName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlReportName.SizeF = new System.Drawing.SizeF(854.1667F, 25F);
            this.xrlReportName.StylePriority.UseBorders = false;
            this.xrlReportName.StylePriority.UseForeColor = false;
            this.xrlReportName.Text = "xrlReportName";
            // 
            // PAR_ReportName
            // 
            this.PAR_ReportName.Name = "PAR_ReportName";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrpFooter,
            this.xrpiPage});
            this.PageFooter.HeightF = 76.08334F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrpFooter
            // 
            this.xrpFooter.Image = ((System.Drawing.Image)(resources.GetObject("xrpFooter.Image")));
            this.xrpFooter.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.xrpFooter.LocationFloat = new DevExpress.Utils.PointFloat(337.5F, 0F);
            this.xrpFooter.Name = "xrpFooter";
            this.xrpFooter.SizeF = new System.Drawing.SizeF(325F, 76.08334F);
            // 
            // xrpiPage
            // 
            this.xrpiPage.Font = new System.Drawing.Font("Arial", 9F);
            this.xrpiPage.ForeColor = System.Drawing.Color.Silver;
            this.xrpiPage.Format = "page: {0} of {1}";
            this.xrpiPage.LocationFloat = new DevExpress.Utils.PointFloat(850F, 0F);
            this.xrpiPage.Name = "xrpiPage";
            this.xrpiPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrpiPage.SizeF = new System.Drawing.SizeF(150F, 25F);
            this.xrpiPage.StylePriority.UseForeColor = false;
            this.xrpiPage.StylePriority.UseTextAlignment = false;
            this.xrpiPage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // PAR_HeaderLogo
            // 
            this.PAR_HeaderLogo.Name = "PAR_HeaderLogo";
            // 
            // PAR_FooterLogo
            // 
            this.PAR_FooterLogo.Name = "PAR_FooterLogo";
            // 
            // IDS_RI_Ports
            // 
            this.IDS_RI_Ports.Name = "IDS_RI_Ports";
            this.IDS_RI_Ports.Type = typeof(bool);
            this.IDS_RI_Ports.ValueInfo = "False";
            // 
            // IDS_RI_Groups
            // 
            this.IDS_RI_Groups.Name = "IDS_RI_Groups";
            this.IDS_RI_Groups.Type = typeof(bool);
            this.IDS_RI_Groups.ValueInfo = "False";
            // 
            // IDS_RI_Users
            // 
            this.IDS_RI_Users.Name = "IDS_RI_Users";
            this.IDS_RI_Users.Type = typeof(bool);
            this.IDS_RI_Users.ValueInfo = "False";
            // 
            // IDS_RI_LoggedOnUsers
            // 
            this.IDS_RI_LoggedOnUsers.Name = "IDS_RI_LoggedOnUsers";
            this.IDS_RI_LoggedOnUsers.Type = typeof(bool);
            this.IDS_RI_LoggedOnUsers.ValueInfo = "False";
            // 
            // IDS_RI_Processes
            // 
            this.IDS_RI_Processes.Name = "IDS_RI_Processes";
            this.IDS_RI_Processes.Type = typeof(bool);
            this.IDS_RI_Processes.ValueInfo = "False";
            // 
            // IDS_RI_Sessions
            // 
            this.IDS_RI_Sessions.Name = "IDS_RI_Sessions";
            this.IDS_RI_Sessions.Type = typeof(bool);
            this.IDS_RI_Sessions.ValueInfo = "False";
            // 
            // ghComputer
            // 
            this.ghComputer.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlHostName});
            this.ghComputer.HeightF = 32.29167F;
            this.ghComputer.Name = "ghComputer";
            this.ghComputer.Visible = false;
            this.ghComputer.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.ghComputer_BeforePrint);
            // 
            // xrlHostName
            // 
            this.xrlHostName.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.xrlHostName.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlHostName.BorderWidth = 2F;
            this.xrlHostName.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.xrlHostName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.xrlHostName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrlHostName.Name = "xrlHostName";
            this.xrlHostName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlHostName.SizeF = new System.Drawing.SizeF(1000F, 17F);
            this.xrlHostName.StylePriority.UseBorders = false;
            this.xrlHostName.StylePriority.UseBorderWidth = false;
            this.xrlHostName.StylePriority.UseForeColor = false;
            this.xrlHostName.StylePriority.UseTextAlignment = false;
            this.xrlHostName.Text = "xrlHostName";
            this.xrlHostName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrlHostName.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlHostName_BeforePrint);
            // 
            // IDS_RI_Hardware
            // 
            this.IDS_RI_Hardware.Name = "IDS_RI_Hardware";
            this.IDS_RI_Hardware.Type = typeof(bool);
            this.IDS_RI_Hardware.ValueInfo = "False";
            // 
            // IDS_RI_VirtMachines
            // 
            this.IDS_RI_VirtMachines.Name = "IDS_RI_VirtMachines";
            this.IDS_RI_VirtMachines.Type = typeof(bool);
            this.IDS_RI_VirtMachines.ValueInfo = "False";
            // 
            // xrpHeader
            // 
            this.xrpHeader.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.xrpHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrpHeader.BorderWidth = 0F;
            this.xrpHeader.Image = ((System.Drawing.Image)(resources.GetObject("xrpHeader.Image")));
            this.xrpHeader.LocationFloat = new DevExpress.Utils.PointFloat(875F, 0F);
            this.xrpHeader.Name = "xrpHeader";
            this.xrpHeader.SizeF = new System.Drawing.SizeF(125F, 25F);
            this.xrpHeader.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrpHeader.StylePriority.UseBorderColor = false;
            this.xrpHeader.StylePriority.UseBorders = false;
            this.xrpHeader.StylePriority.UseBorderWidth = false;
            // 
            // SR_LandscapeSubreports
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.PageFooter,
            this.ghComputer});
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.hide_Ports,
            this.hide_Groups,
            this.hide_Users,
            this.hide_LoggedOn,
            this.hide_Processes,
            this.hide_Sessions,
            this.hide_Hardware,
            this.hide_VirtMachines});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 10, 0);
            this.PageHeight = 850;
            this.PageWidth = 1100;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.PAR_ReportName,
            this.PAR_HeaderLogo,
            this.PAR_FooterLogo,
            this.IDS_RI_Ports,
            this.IDS_RI_Groups,
            this.IDS_RI_Users,
            this.IDS_RI_LoggedOnUsers,
            this.IDS_RI_Processes,
            this.IDS_RI_Sessions,
            this.IDS_RI_Hardware,
            this.IDS_RI_VirtMachines});
            this.Version = "15.1";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.SR_LandscapeSubreports_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
