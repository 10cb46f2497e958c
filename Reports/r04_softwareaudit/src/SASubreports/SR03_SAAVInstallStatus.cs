/*
 * Builds an antivirus summary page from a DataSet that is assigned as the report's data source. It
 * draws three charts: one 3D doughnut and two pies. Each chart's BeforePrint handler reads the
 * first table of that DataSet and counts the rows for each code in a nullable integer status
 * column. It then replaces the chart's series points with those counts, labelled with text taken
 * from string parameters. The three section labels get their text from parameters through bindings
 * and copy it into bookmarks. Two formatting rules show either the chart band or a no-data label,
 * depending on the row count. Every handler logs an exception's message and swallows it, so
 * printing goes on.
 */
namespace Reports.SASubreports
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using DevExpress.Utils;
    using DevExpress.XtraCharts;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;

    /// <summary>
    /// The report class for "Software Audit - Summary Reports" subreport number '3':
    /// "Antivirus - Installation Status Report"
    /// </summary>
    public class SR03_SAAVInstallStatus : DevExpress.XtraReports.UI.XtraReport
    {
        //// flag to indicate wheather this is the first time the data is received in this report
        private bool bFirstUsage;

        /// <summary>
        /// Container released in Dispose when disposing is true and it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        /// <summary>
        /// Typed DataSet and adapter built in InitializeComponent; the chart handlers read
        /// this.Report.DataSource instead of these fields.
        /// </summary>
        private Reports.DataBinds.SR03SAAVInstallStatusDS sR03SAAVInstallStatusDS1;
        private Reports.DataBinds.SR03SAAVInstallStatusDSTableAdapters.DataTable1TableAdapter dataTable1TableAdapter;
        private ReportHeaderBand ReportHeader;
        /// <summary>
        /// Each IDS_ parameter defaults to an empty string in InitializeComponent, so a label or
        /// chart point shows blank text unless a value is set before printing.
        /// </summary>
        private Parameter IDS_AntivirusInstStatus;
        /// <summary>
        /// Hides the PageHeader band and the section title when [DataSource.RowCount] is 0, so the
        /// charts and their headings vanish together.
        /// </summary>
        private FormattingRule noRecord;
        private Parameter IDS_AntivirusInst;
        private Parameter IDS_AntivirusNotDetected;
        /// <summary>
        /// Read into the LegendPointOptions.Pattern of each chart's first series, so one pattern
        /// string formats all three legends.
        /// </summary>
        private Parameter IDS_LegendPattern;
        /// <summary>
        /// Install-status chart, placed 25 units below the section title; its single series is
        /// rebuilt once per report instance, guarded by bFirstUsage.
        /// </summary>
        private XRChart xrcAVInstalledStatus;
        public XRLabel xrlSectionTitle;
        private XRLabel xrlNoData;
        /// <summary>
        /// Opposite of noRecord: hides the ReportHeader and xrlNoData when any row exists, so the
        /// no-data text shows only for an empty source.
        /// </summary>
        private FormattingRule atLeastOneRecord;
        private XRControlStyle txtTitle1;
        private XRControlStyle txtNormal1;
        private XRControlStyle txtNoData1;
        private XRControlStyle txtNormal2;
        private XRControlStyle txtRepItemName1;
        private XRControlStyle tblHeader1;
        private XRControlStyle tblFirstColumnItem1;
        private XRControlStyle tblStandardItemEven1;
        private XRControlStyle tblStandardItemOdd1;
        private XRControlStyle txtHeading1;
        private XRControlStyle txtHeading2;
        private XRControlStyle regOdd1;
        private XRControlStyle regEven1;
        private XRControlStyle txtBold1;
        private XRControlStyle regBordered1;
        private XRControlStyle txtPageNo1;
        private XRControlStyle txtHeading3;
        private XRControlStyle txtSearchHeading1;
        private XRControlStyle txtHeading4;
        private XRControlStyle txtHeading5;
        private XRControlStyle txtBoldEven1;
        private XRControlStyle txtBoldOdd1;
        private XRControlStyle txtNormalEven1;
        private XRControlStyle txtNormalOdd1;
        private XRControlStyle txtSearchNormal1;
        private XRControlStyle txtBold2;
        private XRControlStyle txtBold3;
        private Parameter IDS_NoData;
        private Parameter IDS_LatestUpdates;
        private Parameter IDS_AntivirusUpdatesStatus;
        private Parameter IDS_UnknownUpdatesStatus;
        public XRLabel xrlAVUpdateStatus;
        /// <summary>
        /// Update-status and RTP-status charts sit side by side at x 0 and x 325, each 315 wide.
        /// Their handlers rebuild the points on every print because they do not check bFirstUsage.
        /// </summary>
        private XRChart xrcAVUpdateStatus;
        private Parameter IDS_OldUpdates;
        private Parameter IDS_AntivirusRTP;
        private Parameter IDS_RTMOff;
        private Parameter IDS_RTMOn;
        private Parameter IDS_UnknownRTMStatus;
        public XRLabel xrlAVRTPStatus;
        private XRChart xrcAVRTMStatus;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;

        /// <summary>
        /// Default constructor
        /// </summary>
        public SR03_SAAVInstallStatus()
        {
            // InitializeComponent wires the BeforePrint handlers; the flag is then armed so the
            // first install-chart print fills its points.
            InitializeComponent();
            bFirstUsage = true;
        }

        /// <summary>
        /// Event handler called before the section title is rendered
        /// </summary>
        private void xrlSectionTitle_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Any failure while setting the bookmark is logged, and the label still prints.
            try
            {
                // Text already holds the IDS_AntivirusInstStatus value through the binding, so the
                // bookmark entry matches the visible heading.
                xrlSectionTitle.Bookmark = xrlSectionTitle.Text;
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Event handler called before the Antivirus by install status chart is rendered
        /// </summary>
        private void xrcAVInstalledStatus_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // A cast failure, a table index error or a missing Cust_HasAV column all land in the
            // catch below and are only logged.
            try
            {
                // we populate the chart only once - on the first usage
                if (bFirstUsage)
                {
                    // The direct cast throws if DataSource is not a DataSet; that exception is
                    // caught and logged.
                    DataSet ds = (DataSet)this.Report.DataSource;
                    // If the set holds no tables, Tables[0] throws rather than returning null, and
                    // the catch handles it.
                    if ((ds != null) && (ds.Tables[0] != null))
                    {
                        // we count the number of installed and (inferred) uninstalled rows in the data
                        List<int> lstStringIsInstalled =
                                (from dr in ds.Tables[0].AsEnumerable()
                                 select dr.Field<int?>("Cust_HasAV") ?? 0).ToList();

                        // Any nonzero value counts as installed. Nulls became 0 above, so they
                        // fall into months2. Example: rows 1, 0, null, 5 give months1 = 2 and
                        // months2 = 2.
                        int months1 = (from x in lstStringIsInstalled
                                       where x != 0
                                       select x).Count();
                        int months2 = (from x in lstStringIsInstalled
                                       where x == 0
                                       select x).Count();

                        ((SeriesBase)(this.xrcAVInstalledStatus.Series[0])).LegendPointOptions.Pattern =
                                                                        IDS_LegendPattern.Value.ToString();

                        // Clearing first keeps the series at exactly two points even if designer
                        // points or earlier points exist.
                        this.xrcAVInstalledStatus.Series[0].Points.Clear();
                        // Argument text comes from parameters; the value array holds the single
                        // count for that slice.
                        this.xrcAVInstalledStatus.Series[0].Points.Add(
                            new SeriesPoint(this.IDS_AntivirusInst.Value.ToString(), new double[] { months1 }));
                        this.xrcAVInstalledStatus.Series[0].Points.Add(
                            new SeriesPoint(this.IDS_AntivirusNotDetected.Value.ToString(), new double[] { months2 }));
                    }
                    else
                    {
                        NorveRio.LANDETROLog.LogWarning(
                            "Antivirus by install status resulting data table is empty - no data to display");
                    }
                    // Set inside the if, so the flag is cleared after an empty-data warning too.
                    // It stays true only when an exception skips this line.
                    bFirstUsage = false;
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Event handler called before the Antivirus by update status chart is rendered
        /// </summary>
        private void xrcAVUpdateStatus_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                // Same data access as the install chart. Without the first-usage guard, every
                // BeforePrint recomputes and replaces the points.
                DataSet ds = (DataSet)this.Report.DataSource;
                if ((ds != null) && (ds.Tables[0] != null))
                {
                    // we count the number of computers in each status category
                    List<int> lstStringIsInstalled =
                                (from dr in ds.Tables[0].AsEnumerable()
                                 select dr.Field<int?>("Cust_UpToDate") ?? 0).ToList();

                    // Each code maps to one slice: 2 to OldUpdates, 1 to UnknownUpdatesStatus, 3
                    // to LatestUpdates, and 0 or null to AntivirusNotDetected. Any other code is
                    // counted in no slice. Example: 2, 2, 3, null, 7 gives 2, 0, 1, 1, and the 7
                    // is dropped.
                    int months1 = (from x in lstStringIsInstalled
                                   where x == 2
                                   select x).Count();
                    int months2 = (from x in lstStringIsInstalled
                                   where x == 1
                                   select x).Count();
                    int months3 = (from x in lstStringIsInstalled
                                   where x == 3
                                   select x).Count();
                    int months4 = (from x in lstStringIsInstalled
                                   where x == 0
                                   select x).Count();

                    ((SeriesBase)(this.xrcAVUpdateStatus.Series[0])).LegendPointOptions.Pattern =
                                                                        IDS_LegendPattern.Value.ToString();

                    // Clear then add four points, in the order OldUpdates, Unknown, Latest,
                    // NotDetected.
                    this.xrcAVUpdateStatus.Series[0].Points.Clear();
                    this.xrcAVUpdateStatus.Series[0].Points.Add(
                        new SeriesPoint(this.IDS_OldUpdates.Value.ToString(), new double[] { months1 }));
                    this.xrcAVUpdateStatus.Series[0].Points.Add(
                        new SeriesPoint(this.IDS_UnknownUpdatesStatus.Value.ToString(), new double[] { months2 }));
                    this.xrcAVUpdateStatus.Series[0].Points.Add(
                        new SeriesPoint(this.IDS_LatestUpdates.Value.ToString(), new double[] { months3 }));
                    this.xrcAVUpdateStatus.Series[0].Points.Add(
                        new SeriesPoint(this.IDS_AntivirusNotDetected.Value.ToString(), new double[] { months4 }));
                }
                else
                {
                    // Reached only when DataSource is null or Tables[0] is null; the chart keeps
                    // whatever points it already had.
                    NorveRio.LANDETROLog.LogWarning(
                        "Antivirus by update status resulting data table is empty - no data to display");
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Event handler called before the Antivirus update status chart's title is rendered
        /// </summary>
        private void xrlAVUpdateStatus_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                // Copies the bound IDS_AntivirusUpdatesStatus text into the document-map bookmark.
                xrlAVUpdateStatus.Bookmark = xrlAVUpdateStatus.Text;
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Event handler called before the Antivirus by RTP status chart is rendered
        /// </summary>
        private void xrcAVRTMStatus_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                // Mirrors the update-status handler, but reads Cust_IsRealTime and uses the RTM
                // labels.
                DataSet ds = (DataSet)this.Report.DataSource;
                if ((ds != null) && (ds.Tables[0] != null))
                {
                    // we count the number of computers in each status category
                    List<int> lstStringIsInstalled =
                                (from dr in ds.Tables[0].AsEnumerable()
                                 select dr.Field<int?>("Cust_IsRealTime") ?? 0).ToList();

                    // Codes map as 2 to RTMOff, 1 to UnknownRTMStatus, 3 to RTMOn, and 0 or null
                    // to AntivirusNotDetected. Example: 3, 3, 1, 0 gives 0, 1, 2, 1.
                    int months1 = (from x in lstStringIsInstalled
                                   where x == 2
                                   select x).Count();
                    int months2 = (from x in lstStringIsInstalled
                                   where x == 1
                                   select x).Count();
                    int months3 = (from x in lstStringIsInstalled
                                   where x == 3
                                   select x).Count();
                    int months4 = (from x in lstStringIsInstalled
                                   where x == 0
                                   select x).Count();

                    ((SeriesBase)(this.xrcAVRTMStatus.Series[0])).LegendPointOptions.Pattern =
                                                                        IDS_LegendPattern.Value.ToString();

                    // Replacing the points on each print keeps the chart at exactly four slices.
                    this.xrcAVRTMStatus.Series[0].Points.Clear();
                    this.xrcAVRTMStatus.Series[0].Points.Add(
                        new SeriesPoint(this.IDS_RTMOff.Value.ToString(), new double[] { months1 }));
                    this.xrcAVRTMStatus.Series[0].Points.Add(
                        new SeriesPoint(this.IDS_UnknownRTMStatus.Value.ToString(), new double[] { months2 }));
                    this.xrcAVRTMStatus.Series[0].Points.Add(
                        new SeriesPoint(this.IDS_RTMOn.Value.ToString(), new double[] { months3 }));
                    this.xrcAVRTMStatus.Series[0].Points.Add(
                        new SeriesPoint(this.IDS_AntivirusNotDetected.Value.ToString(), new double[] { months4 }));
                }
                else
                {
                    // Logged as a warning only; the noRecord and atLeastOneRecord rules decide
                    // what becomes visible.
                    NorveRio.LANDETROLog.LogWarning(
                        "Antivirus by RTP status resulting data table is empty - no data to display");
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Event handler called before the Antivirus RTP status chart's title is rendered
        /// </summary>
        private void xrlAVRTPStatus_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                // Copies the bound IDS_AntivirusRTP text into the bookmark, so the RTP chart gets
                // its own document-map entry.
                xrlAVRTPStatus.Bookmark = xrlAVRTPStatus.Text;
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from a finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base XtraReport releases its bands, controls and other resources after the local
            // container.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout of the report.
        /// </summary>
        private void InitializeComponent()
        {
            SimpleDiagram3D simpleDiagram3D1 = new SimpleDiagram3D();
            Series series1 = new Series();
            Doughnut3DSeriesLabel doughnut3DSeriesLabel1 = new Doughnut3DSeriesLabel();
            PiePointOptions piePointOptions1 = new PiePointOptions();
            PiePointOptions piePointOptions2 = new PiePointOptions();
            Doughnut3DSeriesView doughnut3DSeriesView1 = new Doughnut3DSeriesView();
            Doughnut3DSeriesLabel doughnut3DSeriesLabel2 = new Doughnut3DSeriesLabel();
            PiePointOptions piePointOptions3 = new PiePointOptions();
            PiePointOptions piePointOptions4 = new PiePointOptions();
            Doughnut3DSeriesView doughnut3DSeriesView2 = new Doughnut3DSeriesView();
            Series series2 = new Series();
            PieSeriesLabel pieSeriesLabel1 = new PieSeriesLabel();
            PiePointOptions piePointOptions5 = new PiePointOptions();
            PiePointOptions piePointOptions6 = new PiePointOptions();
            PieSeriesView pieSeriesView1 = new PieSeriesView();
            PieSeriesLabel pieSeriesLabel2 = new PieSeriesLabel();
            PiePointOptions piePointOptions7 = new PiePointOptions();
            PiePointOptions piePointOptions8 = new PiePointOptions();
            PieSeriesView pieSeriesView2 = new PieSeriesView();
            Series series3 = new Series();
            PieSeriesLabel pieSeriesLabel3 = new PieSeriesLabel();
            PiePointOptions piePointOptions9 = new PiePointOptions();
            PiePointOptions piePointOptions10 = new PiePointOptions();
            PieSeriesView pieSeriesView3 = new PieSeriesView();
            PieSeriesLabel pieSeriesLabel4 = new PieSeriesLabel();
            PiePointOptions piePointOptions11 = new PiePointOptions();
            PiePointOptions piePointOptions12 = new PiePointOptions();
            PieSeriesView pieSeriesView4 = new PieSeriesView();
            this.Detail = new DetailBand();
            this.PageHeader = new PageHeaderBand();
            this.xrlSectionTitle = new XRLabel();
            this.IDS_AntivirusInstStatus = new Parameter();
            this.noRecord = new FormattingRule();
            this.xrcAVInstalledStatus = new XRChart();
            this.xrlAVUpdateStatus = new XRLabel();
            this.IDS_AntivirusUpdatesStatus = new Parameter();
            this.xrlAVRTPStatus = new XRLabel();
            this.IDS_AntivirusRTP = new Parameter();
            this.xrcAVUpdateStatus = new XRChart();
            this.xrcAVRTMStatus = new XRChart();
            this.PageFooter = new PageFooterBand();
            this.sR03SAAVInstallStatusDS1 = new Reports.DataBinds.SR03SAAVInstallStatusDS();
            this.dataTable1TableAdapter = new Reports.DataBinds.SR03SAAVInstallStatusDSTableAdapters.DataTable1TableAdapter();
            this.ReportHeader = new ReportHeaderBand();
            this.xrlNoData = new XRLabel();
            this.IDS_NoData = new Parameter();
            this.atLeastOneRecord = new FormattingRule();
            this.IDS_AntivirusInst = new Parameter();
            this.IDS_AntivirusNotDetected = new Parameter();
            this.IDS_LegendPattern = new Parameter();
            this.txtTitle1 = new XRControlStyle();
            this.txtNormal1 = new XRControlStyle();
            this.txtNoData1 = new XRControlStyle();
            this.txtNormal2 = new XRControlStyle();
            this.txtRepItemName1 = new XRControlStyle();
            this.tblHeader1 = new XRControlStyle();
            this.tblFirstColumnItem1 = new XRControlStyle();
            this.tblStandardItemEven1 = new XRControlStyle();
            this.tblStandardItemOdd1 = new XRControlStyle();
            this.txtHeading1 = new XRControlStyle();
            this.txtHeading2 = new XRControlStyle();
            this.regOdd1 = new XRControlStyle();
            this.regEven1 = new XRControlStyle();
            this.txtBold1 = new XRControlStyle();
            this.regBordered1 = new XRControlStyle();
            this.txtPageNo1 = new XRControlStyle();
            this.txtHeading3 = new XRControlStyle();
            this.txtSearchHeading1 = new XRControlStyle();
            this.txtHeading4 = new XRControlStyle();
            this.txtHeading5 = new XRControlStyle();
            this.txtBoldEven1 = new XRControlStyle();
            this.txtBoldOdd1 = new XRControlStyle();
            this.txtNormalEven1 = new XRControlStyle();
            this.txtNormalOdd1 = new XRControlStyle();
            this.txtSearchNormal1 = new XRControlStyle();
            this.txtBold2 = new XRControlStyle();
            this.txtBold3 = new XRControlStyle();
            this.IDS_LatestUpdates = new Parameter();
            this.IDS_UnknownUpdatesStatus = new Parameter();
            this.IDS_OldUpdates = new Parameter();
            this.IDS_RTMOff = new Parameter();
            this.IDS_RTMOn = new Parameter();
            this.IDS_UnknownRTMStatus = new Parameter();
            this.topMarginBand1 = new TopMarginBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            ((ISupportInitialize)(this.xrcAVInstalledStatus)).BeginInit();
            ((ISupportInitialize)(simpleDiagram3D1)).BeginInit();
            ((ISupportInitialize)(series1)).BeginInit();
            ((ISupportInitialize)(doughnut3DSeriesLabel1)).BeginInit();
            ((ISupportInitialize)(doughnut3DSeriesView1)).BeginInit();
            ((ISupportInitialize)(doughnut3DSeriesLabel2)).BeginInit();
            ((ISupportInitialize)(doughnut3DSeriesView2)).BeginInit();
            ((ISupportInitialize)(this.xrcAVUpdateStatus)).BeginInit();
            ((ISupportInitialize)(series2)).BeginInit();
            ((ISupportInitialize)(pieSeriesLabel1)).BeginInit();
            ((ISupportInitialize)(pieSeriesView1)).BeginInit();
            ((ISupportInitialize)(pieSeriesLabel2)).BeginInit();
            ((ISupportInitialize)(pieSeriesView2)).BeginInit();
            ((ISupportInitialize)(this.xrcAVRTMStatus)).BeginInit();
            ((ISupportInitialize)(series3)).BeginInit();
            ((ISupportInitialize)(pieSeriesLabel3)).BeginInit();
            ((ISupportInitialize)(pieSeriesView3)).BeginInit();
            ((ISupportInitialize)(pieSeriesLabel4)).BeginInit();
            ((ISupportInitialize)(pieSeriesView4)).BeginInit();
            ((ISupportInitialize)(this.sR03SAAVInstallStatusDS1)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
                this.xrlSectionTitle,
                this.xrcAVInstalledStatus,
                this.xrlAVUpdateStatus,
                this.xrlAVRTPStatus,
                this.xrcAVUpdateStatus,
                this.xrcAVRTMStatus});
            this.PageHeader.FormattingRules.Add(this.noRecord);
            this.PageHeader.HeightF = 467F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrlSectionTitle
            // 
            this.xrlSectionTitle.BackColor = Color.Empty;
            this.xrlSectionTitle.BorderColor = Color.FromArgb(186, 210, 234);
            this.xrlSectionTitle.Borders = BorderSide.None;
            this.xrlSectionTitle.BorderWidth = 3;
            this.xrlSectionTitle.DataBindings.AddRange(new XRBinding[] {
                new XRBinding(this.IDS_AntivirusInstStatus, "Text", "")});
            this.xrlSectionTitle.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrlSectionTitle.FormattingRules.Add(this.noRecord);
            this.xrlSectionTitle.LocationFloat = new PointFloat(0F, 0F);
            this.xrlSectionTitle.Name = "xrlSectionTitle";
            this.xrlSectionTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlSectionTitle.SizeF = new SizeF(640F, 25F);
            this.xrlSectionTitle.StyleName = "txtHeading2";
            this.xrlSectionTitle.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlSectionTitle_BeforePrint);
            // 
            // IDS_AntivirusInstStatus
            // 
            this.IDS_AntivirusInstStatus.Name = "IDS_AntivirusInstStatus";
            this.IDS_AntivirusInstStatus.Value = "";
            // 
            // noRecord
            // 
            this.noRecord.Condition = "[DataSource.RowCount]=0";
            this.noRecord.Formatting.Visible = DefaultBoolean.False;
            this.noRecord.Name = "noRecord";
            // 
            // xrcAVInstalledStatus
            // 
            this.xrcAVInstalledStatus.AnchorVertical = VerticalAnchorStyles.Top;
            this.xrcAVInstalledStatus.BorderColor = Color.FromArgb(155, 187, 89);
            this.xrcAVInstalledStatus.Borders = BorderSide.None;
            this.xrcAVInstalledStatus.BorderWidth = 0;
            simpleDiagram3D1.HorizontalScrollPercent = 2.1505376344086;
            simpleDiagram3D1.RotationAngleX = 115;
            simpleDiagram3D1.RotationOrder = RotationOrder.XYZ;
            simpleDiagram3D1.RotationType = RotationType.UseAngles;
            simpleDiagram3D1.ZoomPercent = 150;
            this.xrcAVInstalledStatus.Diagram = simpleDiagram3D1;
            this.xrcAVInstalledStatus.Legend.AlignmentVertical = LegendAlignmentVertical.Center;
            this.xrcAVInstalledStatus.Legend.BackColor = Color.White;
            this.xrcAVInstalledStatus.Legend.Border.Visible = false;
            this.xrcAVInstalledStatus.Legend.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrcAVInstalledStatus.Legend.MaxHorizontalPercentage = 60D;
            this.xrcAVInstalledStatus.Legend.MaxVerticalPercentage = 60D;
            this.xrcAVInstalledStatus.LocationFloat = new PointFloat(17F, 25F);
            this.xrcAVInstalledStatus.Name = "xrcAVInstalledStatus";
            this.xrcAVInstalledStatus.PaletteName = "landetro_GoodBad";
            this.xrcAVInstalledStatus.PaletteRepository.Add("Computer Vulnerability Distribution", new Palette("Computer Vulnerability Distribution", PaletteScaleMode.Repeat, new PaletteEntry[] {
                new PaletteEntry(Color.Red, Color.Red),
                new PaletteEntry(Color.FromArgb(255, 128, 0), Color.FromArgb(255, 128, 0)),
                new PaletteEntry(Color.FromArgb(0, 183, 46), Color.FromArgb(0, 183, 46)),
                new PaletteEntry(Color.Gray, Color.Gray)}));
            this.xrcAVInstalledStatus.PaletteRepository.Add("landetro_CompVulnDist", new Palette("landetro_CompVulnDist", PaletteScaleMode.Repeat, new PaletteEntry[] {
                new PaletteEntry(Color.Red, Color.Red),
                new PaletteEntry(Color.FromArgb(255, 128, 0), Color.FromArgb(255, 128, 0)),
                new PaletteEntry(Color.FromArgb(0, 183, 46), Color.FromArgb(0, 183, 46)),
                new PaletteEntry(Color.Gray, Color.Gray)}));
            this.xrcAVInstalledStatus.PaletteRepository.Add("landetro_GoodBad", new Palette("landetro_GoodBad", PaletteScaleMode.Repeat, new PaletteEntry[] {
                new PaletteEntry(Color.FromArgb(127, 209, 59), Color.FromArgb(127, 209, 59)),
                new PaletteEntry(Color.FromArgb(255, 74, 74), Color.FromArgb(255, 74, 74))}));
            series1.DataFiltersConjunctionMode = ConjunctionTypes.Or;
            doughnut3DSeriesLabel1.Antialiasing = true;
            doughnut3DSeriesLabel1.BackColor = Color.Transparent;
            doughnut3DSeriesLabel1.Border.Visible = false;
            doughnut3DSeriesLabel1.Font = new Font("Arial Narrow", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            doughnut3DSeriesLabel1.LineStyle.DashStyle = DashStyle.DashDotDot;
            doughnut3DSeriesLabel1.LineVisible = true;
            doughnut3DSeriesLabel1.Position = PieSeriesLabelPosition.Outside;
            doughnut3DSeriesLabel1.TextColor = Color.Black;
            series1.Label = doughnut3DSeriesLabel1;
            piePointOptions1.PercentOptions.ValueAsPercent = false;
            piePointOptions1.PointView = PointView.ArgumentAndValues;
            piePointOptions1.ValueNumericOptions.Format = NumericFormat.Number;
            piePointOptions1.ValueNumericOptions.Precision = 0;
            series1.LegendPointOptions = piePointOptions1;
            series1.Name = "Series 1";
            piePointOptions2.ValueNumericOptions.Format = NumericFormat.Percent;
            piePointOptions2.ValueNumericOptions.Precision = 0;
            series1.PointOptions = piePointOptions2;
            series1.SeriesPointsSortingKey = SeriesPointKey.Value_1;
            series1.SynchronizePointOptions = false;
            doughnut3DSeriesView1.ExplodedDistancePercentage = 5D;
            series1.View = doughnut3DSeriesView1;
            this.xrcAVInstalledStatus.SeriesSerializable = new Series[] {
                series1};
            this.xrcAVInstalledStatus.SeriesTemplate.ArgumentScaleType = ScaleType.Numerical;
            doughnut3DSeriesLabel2.Border.Color = Color.Transparent;
            doughnut3DSeriesLabel2.Font = new Font("Times New Roman", 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(1)), true);
            doughnut3DSeriesLabel2.LineVisible = true;
            this.xrcAVInstalledStatus.SeriesTemplate.Label = doughnut3DSeriesLabel2;
            piePointOptions3.ArgumentNumericOptions.Format = NumericFormat.Percent;
            piePointOptions3.PointView = PointView.ArgumentAndValues;
            piePointOptions3.ValueNumericOptions.Format = NumericFormat.Percent;
            this.xrcAVInstalledStatus.SeriesTemplate.LegendPointOptions = piePointOptions3;
            this.xrcAVInstalledStatus.SeriesTemplate.LegendText = "Legenda";
            piePointOptions4.PointView = PointView.ArgumentAndValues;
            piePointOptions4.ValueNumericOptions.Format = NumericFormat.Number;
            this.xrcAVInstalledStatus.SeriesTemplate.PointOptions = piePointOptions4;
            this.xrcAVInstalledStatus.SeriesTemplate.SeriesPointsSortingKey = SeriesPointKey.Value_1;
            this.xrcAVInstalledStatus.SeriesTemplate.SynchronizePointOptions = false;
            this.xrcAVInstalledStatus.SeriesTemplate.View = doughnut3DSeriesView2;
            this.xrcAVInstalledStatus.SizeF = new SizeF(592F, 170F);
            this.xrcAVInstalledStatus.StylePriority.UseBorders = false;
            this.xrcAVInstalledStatus.StylePriority.UseBorderWidth = false;
            this.xrcAVInstalledStatus.Tag = "4";
            this.xrcAVInstalledStatus.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrcAVInstalledStatus_BeforePrint);
            // 
            // xrlAVUpdateStatus
            // 
            this.xrlAVUpdateStatus.BackColor = Color.Empty;
            this.xrlAVUpdateStatus.BorderColor = Color.FromArgb(186, 210, 234);
            this.xrlAVUpdateStatus.Borders = BorderSide.None;
            this.xrlAVUpdateStatus.BorderWidth = 3;
            this.xrlAVUpdateStatus.DataBindings.AddRange(new XRBinding[] {
                new XRBinding(this.IDS_AntivirusUpdatesStatus, "Text", "")});
            this.xrlAVUpdateStatus.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrlAVUpdateStatus.LocationFloat = new PointFloat(0F, 202F);
            this.xrlAVUpdateStatus.Name = "xrlAVUpdateStatus";
            this.xrlAVUpdateStatus.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlAVUpdateStatus.SizeF = new SizeF(315F, 25F);
            this.xrlAVUpdateStatus.StyleName = "txtHeading2";
            this.xrlAVUpdateStatus.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlAVUpdateStatus_BeforePrint);
            // 
            // IDS_AntivirusUpdatesStatus
            // 
            this.IDS_AntivirusUpdatesStatus.Name = "IDS_AntivirusUpdatesStatus";
            this.IDS_AntivirusUpdatesStatus.Value = "";
            // 
            // xrlAVRTPStatus
            // 
            this.xrlAVRTPStatus.BackColor = Color.Empty;
            this.xrlAVRTPStatus.BorderColor = Color.FromArgb(186, 210, 234);
            this.xrlAVRTPStatus.Borders = BorderSide.None;
            this.xrlAVRTPStatus.BorderWidth = 3;
            this.xrlAVRTPStatus.DataBindings.AddRange(new XRBinding[] {
                new XRBinding(this.IDS_AntivirusRTP, "Text", "")});
            this.xrlAVRTPStatus.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrlAVRTPStatus.LocationFloat = new PointFloat(325F, 202F);
            this.xrlAVRTPStatus.Name = "xrlAVRTPStatus";
            this.xrlAVRTPStatus.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlAVRTPStatus.SizeF = new SizeF(315F, 25F);
            this.xrlAVRTPStatus.StyleName = "txtHeading2";
            this.xrlAVRTPStatus.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlAVRTPStatus_BeforePrint);
            // 
            // IDS_AntivirusRTP
            // 
            this.IDS_AntivirusRTP.Name = "IDS_AntivirusRTP";
            this.IDS_AntivirusRTP.Value = "";
            // 
            // xrcAVUpdateStatus
            // 
            this.xrcAVUpdateStatus.AnchorVertical = VerticalAnchorStyles.Top;
            this.xrcAVUpdateStatus.BorderColor = Color.FromArgb(155, 187, 89);
            this.xrcAVUpdateStatus.Borders = BorderSide.None;
            this.xrcAVUpdateStatus.BorderWidth = 0;
            this.xrcAVUpdateStatus.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
            this.xrcAVUpdateStatus.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
            this.xrcAVUpdateStatus.Legend.BackColor = Color.White;
            this.xrcAVUpdateStatus.Legend.Border.Visible = false;
            this.xrcAVUpdateStatus.Legend.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrcAVUpdateStatus.Legend.MaxVerticalPercentage = 50D;
            this.xrcAVUpdateStatus.LocationFloat = new PointFloat(0F, 227F);
            this.xrcAVUpdateStatus.Name = "xrcAVUpdateStatus";
            this.xrcAVUpdateStatus.PaletteName = "landetro_CompVulnDist";
            this.xrcAVUpdateStatus.PaletteRepository.Add("Computer Vulnerability Distribution", new Palette("Computer Vulnerability Distribution", PaletteScaleMode.Repeat, new PaletteEntry[] {
                new PaletteEntry(Color.Red, Color.Red),
                new PaletteEntry(Color.FromArgb(255, 128, 0), Color.FromArgb(255, 128, 0)),
                new PaletteEntry(Color.FromArgb(0, 183, 46), Color.FromArgb(0, 183, 46)),
                new PaletteEntry(Color.Gray, Color.Gray)}));
            this.xrcAVUpdateStatus.PaletteRepository.Add("landetro_CompVulnDist", new Palette("landetro_CompVulnDist", PaletteScaleMode.Repeat, new PaletteEntry[] {
                new PaletteEntry(Color.FromArgb(255, 74, 74), Color.FromArgb(255, 74, 74)),
                new PaletteEntry(Color.FromArgb(255, 184, 10), Color.FromArgb(255, 184, 10)),
                new PaletteEntry(Color.FromArgb(127, 209, 59), Color.FromArgb(127, 209, 59)),
                new PaletteEntry(Color.FromArgb(136, 136, 136), Color.FromArgb(136, 136, 136))}));
            this.xrcAVUpdateStatus.PaletteRepository.Add("landetro_GoodBad", new Palette("landetro_GoodBad", PaletteScaleMode.Repeat, new PaletteEntry[] {
                new PaletteEntry(Color.Red, Color.Red),
                new PaletteEntry(Color.Lime, Color.Lime)}));
            series2.DataFiltersConjunctionMode = ConjunctionTypes.Or;
            pieSeriesLabel1.Antialiasing = true;
            pieSeriesLabel1.BackColor = Color.Transparent;
            pieSeriesLabel1.Border.Visible = false;
            pieSeriesLabel1.Font = new Font("Arial Narrow", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            pieSeriesLabel1.LineStyle.DashStyle = DashStyle.DashDotDot;
            pieSeriesLabel1.LineVisible = true;
            pieSeriesLabel1.Position = PieSeriesLabelPosition.Outside;
            pieSeriesLabel1.TextColor = Color.Black;
            series2.Label = pieSeriesLabel1;
            piePointOptions5.PercentOptions.ValueAsPercent = false;
            piePointOptions5.ValueNumericOptions.Format = NumericFormat.Number;
            piePointOptions5.ValueNumericOptions.Precision = 0;
            series2.LegendPointOptions = piePointOptions5;
            series2.Name = "Series 1";
            piePointOptions6.ValueNumericOptions.Format = NumericFormat.Percent;
            piePointOptions6.ValueNumericOptions.Precision = 0;
            series2.PointOptions = piePointOptions6;
            series2.SeriesPointsSortingKey = SeriesPointKey.Value_1;
            series2.SynchronizePointOptions = false;
            pieSeriesView1.ExplodedDistancePercentage = 5D;
            pieSeriesView1.RuntimeExploding = false;
            series2.View = pieSeriesView1;
            this.xrcAVUpdateStatus.SeriesSerializable = new Series[] {
                series2};
            this.xrcAVUpdateStatus.SeriesTemplate.ArgumentScaleType = ScaleType.Numerical;
            pieSeriesLabel2.Border.Color = Color.Transparent;
            pieSeriesLabel2.Font = new Font("Times New Roman", 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(1)), true);
            pieSeriesLabel2.LineVisible = true;
            this.xrcAVUpdateStatus.SeriesTemplate.Label = pieSeriesLabel2;
            piePointOptions7.ArgumentNumericOptions.Format = NumericFormat.Percent;
            piePointOptions7.PointView = PointView.ArgumentAndValues;
            piePointOptions7.ValueNumericOptions.Format = NumericFormat.Percent;
            this.xrcAVUpdateStatus.SeriesTemplate.LegendPointOptions = piePointOptions7;
            this.xrcAVUpdateStatus.SeriesTemplate.LegendText = "Legenda";
            piePointOptions8.PointView = PointView.ArgumentAndValues;
            piePointOptions8.ValueNumericOptions.Format = NumericFormat.Number;
            this.xrcAVUpdateStatus.SeriesTemplate.PointOptions = piePointOptions8;
            this.xrcAVUpdateStatus.SeriesTemplate.SeriesPointsSortingKey = SeriesPointKey.Value_1;
            this.xrcAVUpdateStatus.SeriesTemplate.SynchronizePointOptions = false;
            pieSeriesView2.RuntimeExploding = false;
            this.xrcAVUpdateStatus.SeriesTemplate.View = pieSeriesView2;
            this.xrcAVUpdateStatus.SizeF = new SizeF(315F, 240F);
            this.xrcAVUpdateStatus.StylePriority.UseBorders = false;
            this.xrcAVUpdateStatus.StylePriority.UseBorderWidth = false;
            this.xrcAVUpdateStatus.Tag = "4";
            this.xrcAVUpdateStatus.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrcAVUpdateStatus_BeforePrint);
            // 
            // xrcAVRTMStatus
            // 
            this.xrcAVRTMStatus.AnchorVertical = VerticalAnchorStyles.Top;
            this.xrcAVRTMStatus.BorderColor = Color.FromArgb(155, 187, 89);
            this.xrcAVRTMStatus.Borders = BorderSide.None;
            this.xrcAVRTMStatus.BorderWidth = 0;
            this.xrcAVRTMStatus.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
            this.xrcAVRTMStatus.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
            this.xrcAVRTMStatus.Legend.BackColor = Color.White;
            this.xrcAVRTMStatus.Legend.Border.Visible = false;
            this.xrcAVRTMStatus.Legend.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrcAVRTMStatus.Legend.MaxVerticalPercentage = 50D;
            this.xrcAVRTMStatus.LocationFloat = new PointFloat(325F, 227F);
            this.xrcAVRTMStatus.Name = "xrcAVRTMStatus";
            this.xrcAVRTMStatus.PaletteName = "landetro_CompVulnDist";
            this.xrcAVRTMStatus.PaletteRepository.Add("Computer Vulnerability Distribution", new Palette("Computer Vulnerability Distribution", PaletteScaleMode.Repeat, new PaletteEntry[] {
                new PaletteEntry(Color.Red, Color.Red),
                new PaletteEntry(Color.FromArgb(255, 128, 0), Color.FromArgb(255, 128, 0)),
                new PaletteEntry(Color.FromArgb(0, 183, 46), Color.FromArgb(0, 183, 46)),
                new PaletteEntry(Color.Gray, Color.Gray)}));
            this.xrcAVRTMStatus.PaletteRepository.Add("landetro_CompVulnDist", new Palette("landetro_CompVulnDist", PaletteScaleMode.Repeat, new PaletteEntry[] {
                new PaletteEntry(Color.FromArgb(255, 74, 74), Color.FromArgb(255, 74, 74)),
                new PaletteEntry(Color.FromArgb(254, 184, 10), Color.FromArgb(254, 184, 10)),
                new PaletteEntry(Color.FromArgb(127, 209, 59), Color.FromArgb(127, 209, 59)),
                new PaletteEntry(Color.FromArgb(136, 136, 136), Color.FromArgb(136, 136, 136))}));
            this.xrcAVRTMStatus.PaletteRepository.Add("landetro_GoodBad", new Palette("landetro_GoodBad", PaletteScaleMode.Repeat, new PaletteEntry[] {
                new PaletteEntry(Color.Red, Color.Red),
                new PaletteEntry(Color.Lime, Color.Lime)}));
            series3.DataFiltersConjunctionMode = ConjunctionTypes.Or;
            pieSeriesLabel3.Antialiasing = true;
            pieSeriesLabel3.BackColor = Color.Transparent;
            pieSeriesLabel3.Border.Visible = false;
            pieSeriesLabel3.Font = new Font("Arial Narrow", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            pieSeriesLabel3.LineStyle.DashStyle = DashStyle.DashDotDot;
            pieSeriesLabel3.LineVisible = true;
            pieSeriesLabel3.Position = PieSeriesLabelPosition.Outside;
            pieSeriesLabel3.TextColor = Color.Black;
            series3.Label = pieSeriesLabel3;
            piePointOptions9.PercentOptions.ValueAsPercent = false;
            piePointOptions9.ValueNumericOptions.Format = NumericFormat.Number;
            piePointOptions9.ValueNumericOptions.Precision = 0;
            series3.LegendPointOptions = piePointOptions9;
            series3.Name = "Series 1";
            piePointOptions10.ValueNumericOptions.Format = NumericFormat.Percent;
            piePointOptions10.ValueNumericOptions.Precision = 0;
            series3.PointOptions = piePointOptions10;
            series3.SeriesPointsSortingKey = SeriesPointKey.Value_1;
            series3.SynchronizePointOptions = false;
            pieSeriesView3.ExplodedDistancePercentage = 5D;
            pieSeriesView3.RuntimeExploding = false;
            series3.View = pieSeriesView3;
            this.xrcAVRTMStatus.SeriesSerializable = new Series[] {
                series3};
            this.xrcAVRTMStatus.SeriesTemplate.ArgumentScaleType = ScaleType.Numerical;
            pieSeriesLabel4.Border.Color = Color.Transparent;
            pieSeriesLabel4.Font = new Font("Times New Roman", 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(1)), true);
            pieSeriesLabel4.LineVisible = true;
            this.xrcAVRTMStatus.SeriesTemplate.Label = pieSeriesLabel4;
            piePointOptions11.ArgumentNumericOptions.Format = NumericFormat.Percent;
            piePointOptions11.PointView = PointView.ArgumentAndValues;
            piePointOptions11.ValueNumericOptions.Format = NumericFormat.Percent;
            this.xrcAVRTMStatus.SeriesTemplate.LegendPointOptions = piePointOptions11;
            this.xrcAVRTMStatus.SeriesTemplate.LegendText = "Legenda";
            piePointOptions12.PointView = PointView.ArgumentAndValues;
            piePointOptions12.ValueNumericOptions.Format = NumericFormat.Number;
            this.xrcAVRTMStatus.SeriesTemplate.PointOptions = piePointOptions12;
            this.xrcAVRTMStatus.SeriesTemplate.SeriesPointsSortingKey = SeriesPointKey.Value_1;
            this.xrcAVRTMStatus.SeriesTemplate.SynchronizePointOptions = false;
            pieSeriesView4.RuntimeExploding = false;
            this.xrcAVRTMStatus.SeriesTemplate.View = pieSeriesView4;
            this.xrcAVRTMStatus.SizeF = new SizeF(315F, 240F);
            this.xrcAVRTMStatus.StylePriority.UseBorders = false;
            this.xrcAVRTMStatus.StylePriority.UseBorderWidth = false;
            this.xrcAVRTMStatus.Tag = "4";
            this.xrcAVRTMStatus.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrcAVRTMStatus_BeforePrint);
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 0F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = TextAlignment.TopLeft;
            // 
            // sR03SAAVInstallStatusDS1
            // 
            this.sR03SAAVInstallStatusDS1.DataSetName = "SR03SAAVInstallStatusDS";
            this.sR03SAAVInstallStatusDS1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // dataTable1TableAdapter
            // 
            this.dataTable1TableAdapter.ClearBeforeFill = true;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new XRControl[] {
                this.xrlNoData});
            this.ReportHeader.FormattingRules.Add(this.atLeastOneRecord);
            this.ReportHeader.HeightF = 25F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrlNoData
            // 
            this.xrlNoData.DataBindings.AddRange(new XRBinding[] {
                new XRBinding(this.IDS_NoData, "Text", "")});
            this.xrlNoData.FormattingRules.Add(this.atLeastOneRecord);
            this.xrlNoData.LocationFloat = new PointFloat(0F, 0F);
            this.xrlNoData.Name = "xrlNoData";
            this.xrlNoData.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlNoData.SizeF = new SizeF(633F, 25F);
            this.xrlNoData.StyleName = "txtNoData1";
            this.xrlNoData.Text = "xrlNoData";
            // 
            // IDS_NoData
            // 
            this.IDS_NoData.Name = "IDS_NoData";
            this.IDS_NoData.Value = "";
            // 
            // atLeastOneRecord
            // 
            this.atLeastOneRecord.Condition = "[DataSource.RowCount]!=0";
            this.atLeastOneRecord.Formatting.Visible = DefaultBoolean.False;
            this.atLeastOneRecord.Name = "atLeastOneRecord";
            // 
            // IDS_AntivirusInst
            // 
            this.IDS_AntivirusInst.Name = "IDS_AntivirusInst";
            this.IDS_AntivirusInst.Value = "";
            // 
            // IDS_AntivirusNotDetected
            // 
            this.IDS_AntivirusNotDetected.Name = "IDS_AntivirusNotDetected";
            this.IDS_AntivirusNotDetected.Value = "";
            // 
            // IDS_LegendPattern
            // 
            this.IDS_LegendPattern.Name = "IDS_LegendPattern";
            this.IDS_LegendPattern.Value = "";
            // 
            // txtTitle1
            // 
            this.txtTitle1.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtTitle1.ForeColor = Color.Silver;
            this.txtTitle1.Name = "txtTitle1";
            // 
            // txtNormal1
            // 
            this.txtNormal1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNormal1.Name = "txtNormal1";
            this.txtNormal1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtNoData1
            // 
            this.txtNoData1.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNoData1.ForeColor = Color.FromArgb(255, 0, 0);
            this.txtNoData1.Name = "txtNoData1";
            this.txtNoData1.TextAlignment = TextAlignment.TopLeft;
            // 
            // txtNormal2
            // 
            this.txtNormal2.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNormal2.Name = "txtNormal2";
            this.txtNormal2.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtRepItemName1
            // 
            this.txtRepItemName1.BorderColor = Color.FromArgb(54, 95, 145);
            this.txtRepItemName1.Borders = BorderSide.Bottom;
            this.txtRepItemName1.BorderWidth = 2;
            this.txtRepItemName1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtRepItemName1.ForeColor = Color.FromArgb(54, 95, 145);
            this.txtRepItemName1.Name = "txtRepItemName1";
            // 
            // tblHeader1
            // 
            this.tblHeader1.BackColor = Color.FromArgb(149, 179, 215);
            this.tblHeader1.BorderColor = Color.FromArgb(255, 255, 255);
            this.tblHeader1.Borders = BorderSide.Bottom;
            this.tblHeader1.BorderWidth = 2;
            this.tblHeader1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tblHeader1.ForeColor = Color.FromArgb(255, 255, 255);
            this.tblHeader1.Name = "tblHeader1";
            this.tblHeader1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.tblHeader1.TextAlignment = TextAlignment.TopLeft;
            // 
            // tblFirstColumnItem1
            // 
            this.tblFirstColumnItem1.BackColor = Color.FromArgb(149, 179, 215);
            this.tblFirstColumnItem1.BorderColor = Color.FromArgb(255, 255, 255);
            this.tblFirstColumnItem1.Borders = BorderSide.Right | BorderSide.Bottom;
            this.tblFirstColumnItem1.BorderWidth = 1;
            this.tblFirstColumnItem1.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tblFirstColumnItem1.ForeColor = Color.FromArgb(255, 255, 255);
            this.tblFirstColumnItem1.Name = "tblFirstColumnItem1";
            // 
            // tblStandardItemEven1
            // 
            this.tblStandardItemEven1.BackColor = Color.FromArgb(255, 255, 255);
            this.tblStandardItemEven1.BorderColor = Color.FromArgb(255, 255, 255);
            this.tblStandardItemEven1.Borders = BorderSide.Top | BorderSide.Right;
            this.tblStandardItemEven1.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tblStandardItemEven1.Name = "tblStandardItemEven1";
            this.tblStandardItemEven1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemEven1.TextAlignment = TextAlignment.TopLeft;
            // 
            // tblStandardItemOdd1
            // 
            this.tblStandardItemOdd1.BackColor = Color.FromArgb(232, 238, 247);
            this.tblStandardItemOdd1.BorderColor = Color.FromArgb(255, 255, 255);
            this.tblStandardItemOdd1.Borders = BorderSide.Top | BorderSide.Right;
            this.tblStandardItemOdd1.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tblStandardItemOdd1.Name = "tblStandardItemOdd1";
            this.tblStandardItemOdd1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemOdd1.TextAlignment = TextAlignment.TopLeft;
            // 
            // txtHeading1
            // 
            this.txtHeading1.BackColor = Color.FromArgb(255, 255, 255);
            this.txtHeading1.BorderColor = Color.FromArgb(54, 95, 145);
            this.txtHeading1.Borders = BorderSide.Bottom;
            this.txtHeading1.BorderWidth = 2;
            this.txtHeading1.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading1.ForeColor = Color.FromArgb(54, 95, 145);
            this.txtHeading1.Name = "txtHeading1";
            // 
            // txtHeading2
            // 
            this.txtHeading2.BackColor = Color.FromArgb(255, 255, 255);
            this.txtHeading2.BorderColor = Color.FromArgb(79, 129, 189);
            this.txtHeading2.Borders = BorderSide.Bottom;
            this.txtHeading2.BorderWidth = 1;
            this.txtHeading2.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading2.ForeColor = Color.FromArgb(79, 129, 189);
            this.txtHeading2.Name = "txtHeading2";
            this.txtHeading2.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // regOdd1
            // 
            this.regOdd1.BackColor = Color.FromArgb(255, 255, 255);
            this.regOdd1.BorderColor = Color.FromArgb(255, 255, 255);
            this.regOdd1.Borders = BorderSide.Right;
            this.regOdd1.BorderWidth = 1;
            this.regOdd1.Name = "regOdd1";
            // 
            // regEven1
            // 
            this.regEven1.BackColor = Color.FromArgb(184, 204, 228);
            this.regEven1.BorderColor = Color.FromArgb(255, 255, 255);
            this.regEven1.Borders = BorderSide.Right;
            this.regEven1.BorderWidth = 1;
            this.regEven1.Name = "regEven1";
            // 
            // txtBold1
            // 
            this.txtBold1.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtBold1.Name = "txtBold1";
            this.txtBold1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // regBordered1
            // 
            this.regBordered1.BackColor = Color.Empty;
            this.regBordered1.BorderColor = Color.FromArgb(79, 129, 189);
            this.regBordered1.Borders = BorderSide.All;
            this.regBordered1.BorderWidth = 2;
            this.regBordered1.Name = "regBordered1";
            // 
            // txtPageNo1
            // 
            this.txtPageNo1.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPageNo1.ForeColor = Color.DarkGray;
            this.txtPageNo1.Name = "txtPageNo1";
            // 
            // txtHeading3
            // 
            this.txtHeading3.BorderColor = Color.FromArgb(149, 179, 215);
            this.txtHeading3.Borders = BorderSide.Bottom;
            this.txtHeading3.BorderWidth = 1;
            this.txtHeading3.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading3.ForeColor = Color.FromArgb(149, 179, 215);
            this.txtHeading3.Name = "txtHeading3";
            this.txtHeading3.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtSearchHeading1
            // 
            this.txtSearchHeading1.Font = new Font("Arial", 9F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchHeading1.ForeColor = Color.FromArgb(54, 95, 145);
            this.txtSearchHeading1.Name = "txtSearchHeading1";
            // 
            // txtHeading4
            // 
            this.txtHeading4.BorderColor = Color.FromArgb(184, 204, 228);
            this.txtHeading4.Borders = BorderSide.Bottom;
            this.txtHeading4.BorderWidth = 1;
            this.txtHeading4.Font = new Font("Arial", 9F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading4.ForeColor = Color.FromArgb(184, 204, 228);
            this.txtHeading4.Name = "txtHeading4";
            this.txtHeading4.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtHeading5
            // 
            this.txtHeading5.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading5.ForeColor = Color.FromArgb(149, 179, 215);
            this.txtHeading5.Name = "txtHeading5";
            this.txtHeading5.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtBoldEven1
            // 
            this.txtBoldEven1.BackColor = Color.FromArgb(255, 255, 255);
            this.txtBoldEven1.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            this.txtBoldEven1.Name = "txtBoldEven1";
            this.txtBoldEven1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtBoldOdd1
            // 
            this.txtBoldOdd1.BackColor = Color.FromArgb(232, 238, 247);
            this.txtBoldOdd1.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            this.txtBoldOdd1.Name = "txtBoldOdd1";
            this.txtBoldOdd1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtNormalEven1
            // 
            this.txtNormalEven1.BackColor = Color.FromArgb(255, 255, 255);
            this.txtNormalEven1.Font = new Font("Arial", 8.25F);
            this.txtNormalEven1.Name = "txtNormalEven1";
            this.txtNormalEven1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtNormalOdd1
            // 
            this.txtNormalOdd1.BackColor = Color.FromArgb(232, 238, 247);
            this.txtNormalOdd1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNormalOdd1.Name = "txtNormalOdd1";
            this.txtNormalOdd1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtSearchNormal1
            // 
            this.txtSearchNormal1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchNormal1.Name = "txtSearchNormal1";
            this.txtSearchNormal1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtBold2
            // 
            this.txtBold2.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtBold2.Name = "txtBold2";
            this.txtBold2.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtBold3
            // 
            this.txtBold3.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtBold3.Name = "txtBold3";
            this.txtBold3.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // IDS_LatestUpdates
            // 
            this.IDS_LatestUpdates.Name = "IDS_LatestUpdates";
            this.IDS_LatestUpdates.Value = "";
            // 
            // IDS_UnknownUpdatesStatus
            // 
            this.IDS_UnknownUpdatesStatus.Name = "IDS_UnknownUpdatesStatus";
            this.IDS_UnknownUpdatesStatus.Value = "";
            // 
            // IDS_OldUpdates
            // 
            this.IDS_OldUpdates.Name = "IDS_OldUpdates";
            this.IDS_OldUpdates.Value = "";
            // 
            // IDS_RTMOff
            // 
            this.IDS_RTMOff.Name = "IDS_RTMOff";
            this.IDS_RTMOff.Value = "";
            // 
            // IDS_RTMOn
            // 
            this.IDS_RTMOn.Name = "IDS_RTMOn";
            this.IDS_RTMOn.Value = "";
            // 
            // IDS_UnknownRTMStatus
            // 
            this.IDS_UnknownRTMStatus.Name = "IDS_UnknownRTMStatus";
            this.IDS_UnknownRTMStatus.Value = "";
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 0F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 0F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // SR03_SAAVInstallStatus
            // 
            this.Bands.AddRange(new Band[] {
                this.Detail,
                this.PageHeader,
                this.PageFooter,
                this.ReportHeader,
                this.topMarginBand1,
                this.bottomMarginBand1});
            this.FormattingRuleSheet.AddRange(new FormattingRule[] {
                this.noRecord,
                this.atLeastOneRecord});
            this.Margins = new System.Drawing.Printing.Margins(100, 109, 0, 0);
            this.Parameters.AddRange(new Parameter[] {
                this.IDS_AntivirusInstStatus,
                this.IDS_AntivirusInst,
                this.IDS_AntivirusNotDetected,
                this.IDS_LegendPattern,
                this.IDS_NoData,
                this.IDS_LatestUpdates,
                this.IDS_AntivirusUpdatesStatus,
                this.IDS_UnknownUpdatesStatus,
                this.IDS_OldUpdates,
                this.IDS_AntivirusRTP,
                this.IDS_RTMOff,
                this.IDS_RTMOn,
                this.IDS_UnknownRTMStatus});
            this.StyleSheet.AddRange(new XRControlStyle[] {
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
                this.txtNormalOdd1,
                this.txtSearchNormal1,
                this.txtBold2,
                this.txtBold3});
            this.Version = "9.3";
            ((ISupportInitialize)(simpleDiagram3D1)).EndInit();
            ((ISupportInitialize)(doughnut3DSeriesLabel1)).EndInit();
            ((ISupportInitialize)(doughnut3DSeriesView1)).EndInit();
            ((ISupportInitialize)(series1)).EndInit();
            ((ISupportInitialize)(doughnut3DSeriesLabel2)).EndInit();
            ((ISupportInitialize)(doughnut3DSeriesView2)).EndInit();
            ((ISupportInitialize)(this.xrcAVInstalledStatus)).EndInit();
            ((ISupportInitialize)(pieSeriesLabel1)).EndInit();
            ((ISupportInitialize)(pieSeriesView1)).EndInit();
            ((ISupportInitialize)(series2)).EndInit();
            ((ISupportInitialize)(pieSeriesLabel2)).EndInit();
            ((ISupportInitialize)(pieSeriesView2)).EndInit();
            ((ISupportInitialize)(this.xrcAVUpdateStatus)).EndInit();
            ((ISupportInitialize)(pieSeriesLabel3)).EndInit();
            ((ISupportInitialize)(pieSeriesView3)).EndInit();
            ((ISupportInitialize)(series3)).EndInit();
            ((ISupportInitialize)(pieSeriesLabel4)).EndInit();
            ((ISupportInitialize)(pieSeriesView4)).EndInit();
            ((ISupportInitialize)(this.xrcAVRTMStatus)).EndInit();
            ((ISupportInitialize)(this.sR03SAAVInstallStatusDS1)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
