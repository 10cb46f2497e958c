/*
 * Builds a paginated scan-history report whose detail band stacks seven subreports under a
 * cover-page subreport, with a header logo and title, and a footer logo and page counter. Seven
 * boolean parameters each feed a formatting rule that hides one subreport when the parameter is
 * false. At print start the header and footer logos are loaded from path parameters. The
 * page-counter format is read from a parameter once, when the bottom margin first prints. Errors
 * in both print handlers are logged and otherwise ignored, so the report still renders.
 */
namespace Reports {
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.ComponentModel;
    using DevExpress.Data.Filtering;
    using DevExpress.XtraReports.UI;
    using System.Collections.Generic;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraPrinting.Localization;
    using DevExpress.XtraPrinting.Drawing;
    using System.Xml.Serialization;

    public class R05_ScanHistory : DevExpress.XtraReports.UI.XtraReport {
        #region Declarations
            //declare variables
            private bool bFirstUsage;

            /// <summary>
            /// Container that Dispose releases; InitializeComponent creates it.
            /// </summary>
            private IContainer components = null;
            private DevExpress.XtraReports.UI.DetailBand Detail;
            private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
            private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
            private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
            /// <summary>
            /// Bound to the Text of xrlReportName, so its value becomes the page-header title.
            /// </summary>
            private DevExpress.XtraReports.Parameters.Parameter PAR_ReportName;
            private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
            private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
            private DevExpress.XtraReports.UI.XRPictureBox xrpFooter;
            private DevExpress.XtraReports.UI.XRPageInfo xrpiPage;
            /// <summary>
            /// Holds the format string for xrpiPage; BottomMargin_BeforePrint copies it over the
            /// default "page: {0} of {1}".
            /// </summary>
            private DevExpress.XtraReports.Parameters.Parameter IDS_PageOfFormat;
            /// <summary>
            /// Each IDS_RI_ flag is a Boolean parameter defaulting to false. Because every hide_
            /// rule is Not([flag]) with Visible False, each section stays hidden unless the caller
            /// sets its flag to true.
            /// </summary>
            private DevExpress.XtraReports.Parameters.Parameter IDS_RI_ScanHistoryChart;
            private DevExpress.XtraReports.Parameters.Parameter IDS_RI_TopMostScanned;
            private DevExpress.XtraReports.Parameters.Parameter IDS_RI_TopLeastScanned;
            private DevExpress.XtraReports.Parameters.Parameter IDS_RI_AuditStatus;
            private DevExpress.XtraReports.Parameters.Parameter IDS_RI_MostUsedScanProf;
            private DevExpress.XtraReports.Parameters.Parameter IDS_RI_LastScanPerSystem;
            private DevExpress.XtraReports.Parameters.Parameter IDS_RI_ScanHistoryListing;
            /// <summary>
            /// Registered in FormattingRuleSheet and each attached to exactly one subreport
            /// container.
            /// </summary>
            private DevExpress.XtraReports.UI.FormattingRule hide_AuditStatus;
            private DevExpress.XtraReports.UI.FormattingRule hide_LastScan;
            private DevExpress.XtraReports.UI.FormattingRule hide_MostUsed;
            private DevExpress.XtraReports.UI.FormattingRule hide_SHChart;
            private DevExpress.XtraReports.UI.FormattingRule hide_SHListing;
            private DevExpress.XtraReports.UI.FormattingRule hide_TopLeast;
            private DevExpress.XtraReports.UI.FormattingRule hide_TopMost;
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
            /// <summary>
            /// Strings used as ImageUrl in R05_ScanHistory_BeforePrint; they replace the images
            /// embedded from resources.
            /// </summary>
            private DevExpress.XtraReports.Parameters.Parameter PAR_HeaderLogo;
            private DevExpress.XtraReports.Parameters.Parameter PAR_FooterLogo;
            /// <summary>
            /// Each XRSubreport field is a placeholder in the detail band, and its ReportSource is
            /// the matching report instance declared beside it.
            /// </summary>
            private DevExpress.XtraReports.UI.XRSubreport SR05_SHMostUsedProfiles;
            private SHSubreports.SR05_SHMostUsedProfiles sR05_SHMostUsedProfiles1;
            private DevExpress.XtraReports.UI.XRSubreport SR06_SHLastScanForSystem;
            private SHSubreports.SR06_SHLastScanForSystem sR06_SHLastScanForSystem1;
            private DevExpress.XtraReports.UI.XRSubreport SR07_SHListing;
            private SHSubreports.SR07_SHListing sR07_SHListing1;
            private DevExpress.XtraReports.UI.XRSubreport SR04_SHAuditStatus;
            private SHSubreports.SR04_SHAuditStatus sR04_SHAuditStatus1;
            private DevExpress.XtraReports.UI.XRSubreport SR01_SHCompsPerDay;
            private SHSubreports.SR01_SHCompsPerDay sR01_SHCompsPerDay1;
            private DevExpress.XtraReports.UI.XRSubreport SR02_SHMostScanned;
            private SHSubreports.SR02_SHMostScanned sR02_SHMostScanned1;
            private DevExpress.XtraReports.UI.XRSubreport SR03_SHLeastScanned;
            private SHSubreports.SR03_SHLeastScanned sR03_SHLeastScanned1;
            private DevExpress.XtraReports.UI.XRSubreport CoverPage;
            private Subreports.CoverPage coverPage1;
            private DevExpress.XtraReports.UI.XRPictureBox xrpHeader;
            private DevExpress.XtraReports.UI.XRLabel xrlReportName;
        #endregion
        #region Constructor

            /// <summary>
            /// InitializeComponent runs first so bands, parameters and handlers exist before
            /// logging starts and the flag is set.
            /// </summary>
            public R05_ScanHistory() {
                // Initialize and display details in the rpt design time
                InitializeComponent();

                //intialize log
                NorveRio.LANDETROLog.InitializeLogging("R05_ScanHistory", "reporting");

                //Initialize variables
                bFirstUsage = true;
            }

        #endregion
        #region Event handlers

            // Retrieves the page format from the parameters and applies it to the page info
            private void BottomMargin_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
                // Exceptions are caught and logged so a bad parameter never stops page rendering.
                try {
                    // Bottom margin printing fires on every page, so this flag limits the copy to
                    // one successful assignment per report instance.
                    if (bFirstUsage == true) {
                        //PageFormat contains the tags AgentPageFormat_Page and AgentPageFormat_Of
                        //-- which needs to be substituted for 'page' and 'of'
                        xrpiPage.Format = Parameters["IDS_PageOfFormat"].Value.ToString();
                        // Cleared only after the assignment succeeds. If Value is null, ToString
                        // throws first, the flag stays true, and the copy is tried again on the
                        // next page.
                        bFirstUsage = false;
                    }
                }
                catch(Exception exp) {
                    // Only the message is logged; xrpiPage keeps whatever format it had before.
                    NorveRio.LANDETROLog.LogError("Exception caught: {0}", exp.Message);
                }
            }

            /// <summary>
            /// Runs once before the document is built, ahead of any band. The parameter values
            /// default to "", so the caller must set them to show logos.
            /// </summary>
            private void R05_ScanHistory_BeforePrint(object sender, PrintEventArgs e) {
                try {
                    // Setting ImageUrl makes the picture box load from this path or URL rather
                    // than use its embedded Image.
                    xrpHeader.ImageUrl = PAR_HeaderLogo.Value.ToString();
                    xrpFooter.ImageUrl = PAR_FooterLogo.Value.ToString();
                }
                catch(Exception exp) {
                    NorveRio.LANDETROLog.LogError("Exception caught: {0}", exp.Message);
                }
            }

        #endregion
        #region Clean up

            //Clean up the resources that are being used
            protected override void Dispose(bool disposing) {
                // Managed components are released only on an explicit dispose, not during
                // finalization.
                if(disposing && (components != null)) {
                    components.Dispose();
                }
                // Lets XtraReport release the bands, controls and parameters it owns.
                base.Dispose(disposing);
            }

        #endregion
        #region Code initializer

            /// <summary>
            /// Designer layout code. Subreports sit in the detail band at 31.95833 spacing: chart
            /// at 0, most-scanned at 31.96, least-scanned at 63.92, audit at 95.875, profiles at
            /// 127.83, last scan at 159.79 and listing at 191.75. The detail height of 223.7083
            /// equals 191.75 + 31.95833. The BeginInit/EndInit pairs put the child reports and this
            /// report into initialization mode while properties are set.
            /// </summary>
            private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(R05_ScanHistory));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.SR05_SHMostUsedProfiles = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_MostUsed = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR05_SHMostUsedProfiles1 = new SHSubreports.SR05_SHMostUsedProfiles();
            this.SR06_SHLastScanForSystem = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_LastScan = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR06_SHLastScanForSystem1 = new SHSubreports.SR06_SHLastScanForSystem();
            this.SR07_SHListing = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_SHListing = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR07_SHListing1 = new SHSubreports.SR07_SHListing();
            this.SR04_SHAuditStatus = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_AuditStatus = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR04_SHAuditStatus1 = new SHSubreports.SR04_SHAuditStatus();
            this.SR01_SHCompsPerDay = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_SHChart = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR01_SHCompsPerDay1 = new SHSubreports.SR01_SHCompsPerDay();
            this.SR02_SHMostScanned = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_TopMost = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR02_SHMostScanned1 = new SHSubreports.SR02_SHMostScanned();
            this.SR03_SHLeastScanned = new DevExpress.XtraReports.UI.XRSubreport();
            this.hide_TopLeast = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR03_SHLeastScanned1 = new SHSubreports.SR03_SHLeastScanned();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrpHeader = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrlReportName = new DevExpress.XtraReports.UI.XRLabel();
            this.PAR_ReportName = new DevExpress.XtraReports.Parameters.Parameter();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrpFooter = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrpiPage = new DevExpress.XtraReports.UI.XRPageInfo();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.CoverPage = new DevExpress.XtraReports.UI.XRSubreport();
            this.coverPage1 = new Subreports.CoverPage();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.IDS_PageOfFormat = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_ScanHistoryChart = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_TopMostScanned = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_TopLeastScanned = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_AuditStatus = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_MostUsedScanProf = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_LastScanPerSystem = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_RI_ScanHistoryListing = new DevExpress.XtraReports.Parameters.Parameter();
            this.txtTitle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtNormal1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtNoData1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtNormal2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtRepItemName1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.tblHeader1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.tblFirstColumnItem1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.tblStandardItemEven1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.tblStandardItemOdd1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtHeading1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtHeading2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.regOdd1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.regEven1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtBold1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.regBordered1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtPageNo1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtHeading3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtSearchHeading1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtHeading4 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtHeading5 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtBoldEven1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtBoldOdd1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtNormalEven1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtNormalOdd1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.PAR_HeaderLogo = new DevExpress.XtraReports.Parameters.Parameter();
            this.PAR_FooterLogo = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.sR05_SHMostUsedProfiles1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR06_SHLastScanForSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR07_SHListing1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR04_SHAuditStatus1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR01_SHCompsPerDay1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR02_SHMostScanned1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR03_SHLeastScanned1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coverPage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.SR05_SHMostUsedProfiles,
            this.SR06_SHLastScanForSystem,
            this.SR07_SHListing,
            this.SR04_SHAuditStatus,
            this.SR01_SHCompsPerDay,
            this.SR02_SHMostScanned,
            this.SR03_SHLeastScanned});
            this.Detail.HeightF = 223.7083F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // SR05_SHMostUsedProfiles
            // 
            this.SR05_SHMostUsedProfiles.FormattingRules.Add(this.hide_MostUsed);
            this.SR05_SHMostUsedProfiles.LocationFloat = new DevExpress.Utils.PointFloat(0F, 127.8333F);
            this.SR05_SHMostUsedProfiles.Name = "SR05_SHMostUsedProfiles";
            this.SR05_SHMostUsedProfiles.ReportSource = this.sR05_SHMostUsedProfiles1;
            this.SR05_SHMostUsedProfiles.SizeF = new System.Drawing.SizeF(650F, 31.95833F);
            // 
            // hide_MostUsed
            // 
            this.hide_MostUsed.Condition = "Not([Parameters.IDS_RI_MostUsedScanProf])";
            this.hide_MostUsed.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_MostUsed.Name = "hide_MostUsed";
            // 
            // SR06_SHLastScanForSystem
            // 
            this.SR06_SHLastScanForSystem.FormattingRules.Add(this.hide_LastScan);
            this.SR06_SHLastScanForSystem.LocationFloat = new DevExpress.Utils.PointFloat(0F, 159.7917F);
            this.SR06_SHLastScanForSystem.Name = "SR06_SHLastScanForSystem";
            this.SR06_SHLastScanForSystem.ReportSource = this.sR06_SHLastScanForSystem1;
            this.SR06_SHLastScanForSystem.SizeF = new System.Drawing.SizeF(650F, 31.95833F);
            // 
            // hide_LastScan
            // 
            this.hide_LastScan.Condition = " Not ([Parameters.IDS_RI_LastScanPerSystem])";
            this.hide_LastScan.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_LastScan.Name = "hide_LastScan";
            // 
            // SR07_SHListing
            // 
            this.SR07_SHListing.FormattingRules.Add(this.hide_SHListing);
            this.SR07_SHListing.LocationFloat = new DevExpress.Utils.PointFloat(0F, 191.75F);
            this.SR07_SHListing.Name = "SR07_SHListing";
            this.SR07_SHListing.ReportSource = this.sR07_SHListing1;
            this.SR07_SHListing.SizeF = new System.Drawing.SizeF(650F, 31.95833F);
            // 
            // hide_SHListing
            // 
            this.hide_SHListing.Condition = "Not([Parameters.IDS_RI_ScanHistoryListing])";
            this.hide_SHListing.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_SHListing.Name = "hide_SHListing";
            // 
            // SR04_SHAuditStatus
            // 
            this.SR04_SHAuditStatus.FormattingRules.Add(this.hide_AuditStatus);
            this.SR04_SHAuditStatus.LocationFloat = new DevExpress.Utils.PointFloat(0F, 95.875F);
            this.SR04_SHAuditStatus.Name = "SR04_SHAuditStatus";
            this.SR04_SHAuditStatus.ReportSource = this.sR04_SHAuditStatus1;
            this.SR04_SHAuditStatus.SizeF = new System.Drawing.SizeF(650F, 31.95833F);
            // 
            // hide_AuditStatus
            // 
            this.hide_AuditStatus.Condition = " Not ([Parameters.IDS_RI_AuditStatus])";
            this.hide_AuditStatus.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_AuditStatus.Name = "hide_AuditStatus";
            // 
            // SR01_SHCompsPerDay
            // 
            this.SR01_SHCompsPerDay.FormattingRules.Add(this.hide_SHChart);
            this.SR01_SHCompsPerDay.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.SR01_SHCompsPerDay.Name = "SR01_SHCompsPerDay";
            this.SR01_SHCompsPerDay.ReportSource = this.sR01_SHCompsPerDay1;
            this.SR01_SHCompsPerDay.SizeF = new System.Drawing.SizeF(650F, 31.95833F);
            // 
            // hide_SHChart
            // 
            this.hide_SHChart.Condition = "Not([Parameters.IDS_RI_ScanHistoryChart])";
            this.hide_SHChart.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_SHChart.Name = "hide_SHChart";
            // 
            // SR02_SHMostScanned
            // 
            this.SR02_SHMostScanned.FormattingRules.Add(this.hide_TopMost);
            this.SR02_SHMostScanned.LocationFloat = new DevExpress.Utils.PointFloat(0F, 31.95833F);
            this.SR02_SHMostScanned.Name = "SR02_SHMostScanned";
            this.SR02_SHMostScanned.ReportSource = this.sR02_SHMostScanned1;
            this.SR02_SHMostScanned.SizeF = new System.Drawing.SizeF(650F, 31.95833F);
            // 
            // hide_TopMost
            // 
            this.hide_TopMost.Condition = "Not([Parameters.IDS_RI_TopMostScanned])";
            this.hide_TopMost.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_TopMost.Name = "hide_TopMost";
            // 
            // SR03_SHLeastScanned
            // 
            this.SR03_SHLeastScanned.FormattingRules.Add(this.hide_TopLeast);
            this.SR03_SHLeastScanned.LocationFloat = new DevExpress.Utils.PointFloat(0F, 63.91667F);
            this.SR03_SHLeastScanned.Name = "SR03_SHLeastScanned";
            this.SR03_SHLeastScanned.ReportSource = this.sR03_SHLeastScanned1;
            this.SR03_SHLeastScanned.SizeF = new System.Drawing.SizeF(650F, 31.95833F);
            // 
            // hide_TopLeast
            // 
            this.hide_TopLeast.Condition = "Not([Parameters.IDS_RI_TopLeastScanned])";
            this.hide_TopLeast.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.hide_TopLeast.Name = "hide_TopLeast";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrpHeader,
            this.xrlReportName});
            this.PageHeader.HeightF = 30F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.PrintOn = DevExpress.XtraReports.UI.PrintOnPages.NotWithReportFooter;
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrpHeader
            // 
            this.xrpHeader.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.xrpHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrpHeader.BorderWidth = 0;
            this.xrpHeader.Image = ((System.Drawing.Image)(resources.GetObject("xrpHeader.Image")));
            this.xrpHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrpHeader.Name = "xrpHeader";
            this.xrpHeader.SizeF = new System.Drawing.SizeF(650F, 25F);
            this.xrpHeader.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrpHeader.StylePriority.UseBorderColor = false;
            this.xrpHeader.StylePriority.UseBorders = false;
            this.xrpHeader.StylePriority.UseBorderWidth = false;
            // 
            // xrlReportName
            // 
            this.xrlReportName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlReportName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.PAR_ReportName, "Text", "")});
            this.xrlReportName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrlReportName.Name = "xrlReportName";
            this.xrlReportName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlReportName.SizeF = new System.Drawing.SizeF(525F, 25F);
            this.xrlReportName.StyleName = "txtTitle1";
            this.xrlReportName.StylePriority.UseBorders = false;
            this.xrlReportName.Text = "xrlReportName";
            // 
            // PAR_ReportName
            // 
            this.PAR_ReportName.Name = "PAR_ReportName";
            this.PAR_ReportName.Value = "";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrpFooter,
            this.xrpiPage});
            this.PageFooter.HeightF = 99F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.PrintOn = DevExpress.XtraReports.UI.PrintOnPages.NotWithReportFooter;
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrpFooter
            // 
            this.xrpFooter.Image = ((System.Drawing.Image)(resources.GetObject("xrpFooter.Image")));
            this.xrpFooter.LocationFloat = new DevExpress.Utils.PointFloat(162.0417F, 0F);
            this.xrpFooter.Name = "xrpFooter";
            this.xrpFooter.SizeF = new System.Drawing.SizeF(325F, 99F);
            this.xrpFooter.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
            // 
            // xrpiPage
            // 
            this.xrpiPage.Format = "page: {0} of {1}";
            this.xrpiPage.LocationFloat = new DevExpress.Utils.PointFloat(549.0417F, 0F);
            this.xrpiPage.Name = "xrpiPage";
            this.xrpiPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrpiPage.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrpiPage.StyleName = "txtPageNo1";
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.CoverPage});
            this.ReportHeader.HeightF = 75F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // CoverPage
            // 
            this.CoverPage.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.CoverPage.Name = "CoverPage";
            this.CoverPage.ReportSource = this.coverPage1;
            this.CoverPage.SizeF = new System.Drawing.SizeF(650F, 75F);
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.BottomMargin_BeforePrint);
            // 
            // IDS_PageOfFormat
            // 
            this.IDS_PageOfFormat.Name = "IDS_PageOfFormat";
            this.IDS_PageOfFormat.Value = "";
            // 
            // IDS_RI_ScanHistoryChart
            // 
            this.IDS_RI_ScanHistoryChart.Name = "IDS_RI_ScanHistoryChart";
            this.IDS_RI_ScanHistoryChart.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_ScanHistoryChart.Value = false;
            // 
            // IDS_RI_TopMostScanned
            // 
            this.IDS_RI_TopMostScanned.Name = "IDS_RI_TopMostScanned";
            this.IDS_RI_TopMostScanned.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_TopMostScanned.Value = false;
            // 
            // IDS_RI_TopLeastScanned
            // 
            this.IDS_RI_TopLeastScanned.Name = "IDS_RI_TopLeastScanned";
            this.IDS_RI_TopLeastScanned.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_TopLeastScanned.Value = false;
            // 
            // IDS_RI_AuditStatus
            // 
            this.IDS_RI_AuditStatus.Name = "IDS_RI_AuditStatus";
            this.IDS_RI_AuditStatus.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_AuditStatus.Value = false;
            // 
            // IDS_RI_MostUsedScanProf
            // 
            this.IDS_RI_MostUsedScanProf.Name = "IDS_RI_MostUsedScanProf";
            this.IDS_RI_MostUsedScanProf.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_MostUsedScanProf.Value = false;
            // 
            // IDS_RI_LastScanPerSystem
            // 
            this.IDS_RI_LastScanPerSystem.Name = "IDS_RI_LastScanPerSystem";
            this.IDS_RI_LastScanPerSystem.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_LastScanPerSystem.Value = false;
            // 
            // IDS_RI_ScanHistoryListing
            // 
            this.IDS_RI_ScanHistoryListing.Name = "IDS_RI_ScanHistoryListing";
            this.IDS_RI_ScanHistoryListing.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Boolean;
            this.IDS_RI_ScanHistoryListing.Value = false;
            // 
            // txtTitle1
            // 
            this.txtTitle1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTitle1.ForeColor = System.Drawing.Color.Silver;
            this.txtTitle1.Name = "txtTitle1";
            // 
            // txtNormal1
            // 
            this.txtNormal1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNormal1.Name = "txtNormal1";
            this.txtNormal1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtNoData1
            // 
            this.txtNoData1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoData1.Name = "txtNoData1";
            this.txtNoData1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // txtNormal2
            // 
            this.txtNormal2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNormal2.Name = "txtNormal2";
            this.txtNormal2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtRepItemName1
            // 
            this.txtRepItemName1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtRepItemName1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtRepItemName1.BorderWidth = 2;
            this.txtRepItemName1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRepItemName1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtRepItemName1.Name = "txtRepItemName1";
            // 
            // tblHeader1
            // 
            this.tblHeader1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.tblHeader1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblHeader1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblHeader1.BorderWidth = 2;
            this.tblHeader1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblHeader1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblHeader1.Name = "tblHeader1";
            this.tblHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblFirstColumnItem1
            // 
            this.tblFirstColumnItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.tblFirstColumnItem1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblFirstColumnItem1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tblFirstColumnItem1.BorderWidth = 1;
            this.tblFirstColumnItem1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblFirstColumnItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblFirstColumnItem1.Name = "tblFirstColumnItem1";
            // 
            // tblStandardItemEven1
            // 
            this.tblStandardItemEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemEven1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblStandardItemEven1.Name = "tblStandardItemEven1";
            this.tblStandardItemEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemEven1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblStandardItemOdd1
            // 
            this.tblStandardItemOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.tblStandardItemOdd1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemOdd1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemOdd1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblStandardItemOdd1.Name = "tblStandardItemOdd1";
            this.tblStandardItemOdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemOdd1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // txtHeading1
            // 
            this.txtHeading1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtHeading1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading1.BorderWidth = 2;
            this.txtHeading1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading1.Name = "txtHeading1";
            // 
            // txtHeading2
            // 
            this.txtHeading2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtHeading2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.txtHeading2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading2.BorderWidth = 1;
            this.txtHeading2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.txtHeading2.Name = "txtHeading2";
            this.txtHeading2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // regOdd1
            // 
            this.regOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.regOdd1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.regOdd1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.regOdd1.BorderWidth = 1;
            this.regOdd1.Name = "regOdd1";
            // 
            // regEven1
            // 
            this.regEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.regEven1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.regEven1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.regEven1.BorderWidth = 1;
            this.regEven1.Name = "regEven1";
            // 
            // txtBold1
            // 
            this.txtBold1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBold1.Name = "txtBold1";
            this.txtBold1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // regBordered1
            // 
            this.regBordered1.BackColor = System.Drawing.Color.Empty;
            this.regBordered1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.regBordered1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.regBordered1.BorderWidth = 2;
            this.regBordered1.Name = "regBordered1";
            // 
            // txtPageNo1
            // 
            this.txtPageNo1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPageNo1.ForeColor = System.Drawing.Color.DarkGray;
            this.txtPageNo1.Name = "txtPageNo1";
            // 
            // txtHeading3
            // 
            this.txtHeading3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.txtHeading3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading3.BorderWidth = 1;
            this.txtHeading3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.txtHeading3.Name = "txtHeading3";
            this.txtHeading3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtSearchHeading1
            // 
            this.txtSearchHeading1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchHeading1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtSearchHeading1.Name = "txtSearchHeading1";
            // 
            // txtHeading4
            // 
            this.txtHeading4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.txtHeading4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading4.BorderWidth = 1;
            this.txtHeading4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.txtHeading4.Name = "txtHeading4";
            this.txtHeading4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtHeading5
            // 
            this.txtHeading5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.txtHeading5.Name = "txtHeading5";
            this.txtHeading5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtBoldEven1
            // 
            this.txtBoldEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtBoldEven1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtBoldEven1.Name = "txtBoldEven1";
            this.txtBoldEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtBoldOdd1
            // 
            this.txtBoldOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.txtBoldOdd1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtBoldOdd1.Name = "txtBoldOdd1";
            this.txtBoldOdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtNormalEven1
            // 
            this.txtNormalEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtNormalEven1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtNormalEven1.Name = "txtNormalEven1";
            this.txtNormalEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtNormalOdd1
            // 
            this.txtNormalOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.txtNormalOdd1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNormalOdd1.Name = "txtNormalOdd1";
            this.txtNormalOdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // PAR_HeaderLogo
            // 
            this.PAR_HeaderLogo.Name = "PAR_HeaderLogo";
            this.PAR_HeaderLogo.Value = "";
            // 
            // PAR_FooterLogo
            // 
            this.PAR_FooterLogo.Name = "PAR_FooterLogo";
            this.PAR_FooterLogo.Value = "";
            // 
            // R05_ScanHistory
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.TopMargin,
            this.ReportHeader,
            this.BottomMargin});
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.hide_AuditStatus,
            this.hide_LastScan,
            this.hide_MostUsed,
            this.hide_SHChart,
            this.hide_SHListing,
            this.hide_TopLeast,
            this.hide_TopMost});
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 0, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.PAR_ReportName,
            this.IDS_PageOfFormat,
            this.IDS_RI_ScanHistoryChart,
            this.IDS_RI_TopMostScanned,
            this.IDS_RI_TopLeastScanned,
            this.IDS_RI_AuditStatus,
            this.IDS_RI_MostUsedScanProf,
            this.IDS_RI_LastScanPerSystem,
            this.IDS_RI_ScanHistoryListing,
            this.PAR_HeaderLogo,
            this.PAR_FooterLogo});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.txtTitle1,
            this.txtNormal1,
            this.txtNoData1,
            this.txtNormal2,
            this.txtRepItemName1,
            this.tblHeader1,
            this.tblFirstColumnItem1,
            this.tblStandardItemEven1,
            this.tblStandardItemOdd1,
            this.txtHeading1,
            this.txtHeading2,
            this.regOdd1,
            this.regEven1,
            this.txtBold1,
            this.regBordered1,
            this.txtPageNo1,
            this.txtHeading3,
            this.txtSearchHeading1,
            this.txtHeading4,
            this.txtHeading5,
            this.txtBoldEven1,
            this.txtBoldOdd1,
            this.txtNormalEven1,
            this.txtNormalOdd1});
            this.Version = "9.3";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.R05_ScanHistory_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.sR05_SHMostUsedProfiles1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR06_SHLastScanForSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR07_SHListing1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR04_SHAuditStatus1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR01_SHCompsPerDay1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR02_SHMostScanned1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR03_SHLeastScanned1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coverPage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

            }

        #endregion
    }
}
