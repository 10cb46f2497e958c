/*
 * Prints one scan's software list as a DevExpress subreport: rows of the typed DataTable1 are kept
 * by FilterString when their ScanID equals COM_ScanID, grouped by Cust_Category and shown as a
 * four-column table. Calculated fields turn raw columns into display text: empty publisher and
 * version values become IDS_NA, and the Cust_Unauthorized flag becomes IDS_Yes or IDS_No. The
 * caller supplies COM_ScanID and the localized IDS_ strings before printing. While the report
 * prints, BeforePrint handlers build a two-level document map, a section entry with one child per
 * category, and colour each unauthorized row red.
 */
using System;
using System.Data;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraPrinting;
using NorveRio;

namespace Reports.SFRSubreports {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data;
    using DevExpress.XtraReports.UI;

	///<summary>
	///<b>sr07_SFRSoftware</b> Subreport displays Software Systems Metrices reference.<br></br>
	///</summary>
    public class SR07_SFRSoftware : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Holds the components created in InitializeComponent, so Dispose can release them
        /// together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Prints tblApps once per filtered record, sorted ascending by Cust_AppName within the
        /// current category group; the noRecord rule hides it when there are no rows.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// These styles are registered in the report's StyleSheet, and controls find them by the
        /// string in StyleName, so renaming a style's Name breaks the controls that use it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle TitleRep1;
        private DevExpress.XtraReports.UI.XRControlStyle StandardTxt1;
        private DevExpress.XtraReports.UI.XRControlStyle txtTitle1;
        private DevExpress.XtraReports.UI.XRControlStyle txtNormal1;
        /// <summary>
        /// Red 9.75 pt text for xrlNoData, the notice printed when no row matches the scan.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle txtNoData1;
        private DevExpress.XtraReports.UI.XRControlStyle txtNormal2;
        private DevExpress.XtraReports.UI.XRControlStyle txtRepItemName1;
        /// <summary>
        /// Shared by all four column headers in tblHeader, with white bold text on a blue fill.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle tblHeader1;
        private DevExpress.XtraReports.UI.XRControlStyle tblFirstColumnItem1;
        /// <summary>
        /// Data cells alternate between this style and tblStandardItemOdd1 through EvenStyleName
        /// and OddStyleName, which bands the rows by background colour; tblApps_BeforePrint changes
        /// only the text colour, so the banding stays.
        /// </summary>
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
        /// <summary>
        /// The typed data set that every data binding, calculated field and both formatting rules
        /// read, always through its DataTable1 member.
        /// </summary>
        private Reports.DataBinds.SR07_SFRSoftwareDS sR07_SFRSoftwareDS1;
        /// <summary>
        /// ClearBeforeFill is true, so each fill replaces the rows in DataTable1 instead of adding
        /// to them.
        /// </summary>
        private Reports.DataBinds.SR07_SFRSoftwareDSTableAdapters.DataTable1TableAdapter dataTable1TableAdapter;
        private DevExpress.XtraReports.UI.FormattingRule noRecord;
        private DevExpress.XtraReports.UI.FormattingRule atLeastOneRecord;
        /// <summary>
        /// Example: a null or empty Cust_AppVendor gives the IDS_NA text, and any other value is
        /// printed as it is; cellPublisher shows the result.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField cfAppPublisher;
        /// <summary>
        /// Does the same for CF_AppVersion, and cellVersion shows the result; when IDS_NA is left
        /// empty, missing values print as blank cells.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField cfAppVersion;
        /// <summary>
        /// Its expression is loaded from the resource file, and xrlSoftwareType shows it as the
        /// group title, while the grouping itself uses the raw Cust_Category column.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField cfCategory;
        /// <summary>
        /// This field is public so the parent report can pass in its scan ID. At its default of 0,
        /// the filter keeps only rows whose ScanID is 0.
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter COM_ScanID;
        /// <summary>
        /// Expressions refer to parameters by their Name string as [Parameters.Name], so each Name
        /// must keep matching the expressions that use it.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_AntispywareApp;
        private DevExpress.XtraReports.Parameters.Parameter IDS_AntivirusApp;
        private DevExpress.XtraReports.Parameters.Parameter IDS_AppCat_AntiPhishing;
        private DevExpress.XtraReports.Parameters.Parameter IDS_AppCat_Antispyware;
        private DevExpress.XtraReports.Parameters.Parameter IDS_AppCat_Antivirus;
        private DevExpress.XtraReports.Parameters.Parameter IDS_AppCat_BackupClient;
        private DevExpress.XtraReports.Parameters.Parameter IDS_AppCat_DataLossPrevention;
        private DevExpress.XtraReports.Parameters.Parameter IDS_AppCat_DeviceAccessControl;
        private DevExpress.XtraReports.Parameters.Parameter IDS_AppCat_DiskEncryption;
        private DevExpress.XtraReports.Parameters.Parameter IDS_AppCat_Firewall;
        private DevExpress.XtraReports.Parameters.Parameter IDS_AppCat_GeneralSoftware;
        private DevExpress.XtraReports.Parameters.Parameter IDS_AppCat_HealthAgent;
        private DevExpress.XtraReports.Parameters.Parameter IDS_AppCat_InstantMessenger;
        private DevExpress.XtraReports.Parameters.Parameter IDS_AppCat_PatchManagement;
        private DevExpress.XtraReports.Parameters.Parameter IDS_AppCat_Peer2Peer;
        private DevExpress.XtraReports.Parameters.Parameter IDS_AppCat_URLFiltering;
        private DevExpress.XtraReports.Parameters.Parameter IDS_AppCat_VirtualMachine;
        private DevExpress.XtraReports.Parameters.Parameter IDS_AppCat_VPNClient;
        private DevExpress.XtraReports.Parameters.Parameter IDS_AppCat_WebBrowser;
        private DevExpress.XtraReports.Parameters.Parameter IDS_GeneralApp;
        /// <summary>
        /// Fallback text for cfAppPublisher and cfAppVersion.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_NA;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Name;
        /// <summary>
        /// Bound to xrlNoData's Text, the line shown in the report header when the filter leaves no
        /// rows.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_NoData;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Publisher;
        /// <summary>
        /// Bound to xrlSectionTitle, so it is the section heading and also the text of the top
        /// document-map entry.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_Software;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Version;
        /// <summary>
        /// Printed once, with the title at the top and xrlNoData 25 units below it; the band has no
        /// formatting rule, so the title prints even when there is no data.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        /// <summary>
        /// Groups ascending by Cust_Category and carries both the category label and the column
        /// headers, so the headers are printed again at the start of each category.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand grhType;
        /// <summary>
        /// Holds only an empty panel, so it adds 20 units of space after each category; noRecord
        /// hides it along with the other data bands.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand grfType;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLabel xrlNoData;
        /// <summary>
        /// Public, so code outside the class can reach it; it is also the BookmarkParent under
        /// which each category bookmark is nested.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrlSectionTitle;
        private DevExpress.XtraReports.UI.XRLabel xrlSoftwareType;
        /// <summary>
        /// cfUnauthorized yields this text when Cust_Unauthorized is 1, and tblApps_BeforePrint
        /// compares each row against it.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_Yes;
        private DevExpress.XtraReports.Parameters.Parameter IDS_No;
        /// <summary>
        /// Header text for the fourth column, which sits above cellUnauthorized.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_Unauthorized;
        /// <summary>
        /// Its one row is bound in order to Cust_AppName, cfAppPublisher, cfAppVersion and
        /// cfUnauthorized, and it sits under tblHeader's IDS_Name, IDS_Publisher, IDS_Version and
        /// IDS_Unauthorized cells.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tblApps;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell cellName;
        private DevExpress.XtraReports.UI.XRTableCell cellPublisher;
        private DevExpress.XtraReports.UI.XRTableCell cellVersion;
        private DevExpress.XtraReports.UI.XRTableCell cellUnauthorized;
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        /// <summary>
        /// Example: a Cust_Unauthorized value of 1 gives IDS_Yes, while 0, 2, null or empty all
        /// give IDS_No.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField cfUnauthorized;
        /// <summary>
        /// The rows come from DataTable1, filtered by FilterString to those whose ScanID equals
        /// COM_ScanID. They are grouped by Cust_Category in grhType and sorted by Cust_AppName
        /// within each group. When no row passes the filter, the noRecord rule hides the
        /// group and detail bands, and atLeastOneRecord hides xrlNoData whenever rows exist, so
        /// only one of the table and the IDS_NoData notice is shown. The localized IDS_ parameters
        /// all default to empty strings, so every label stays blank unless the caller sets them.
        /// </summary>
        public SR07_SFRSoftware() {
            // Creates every band, rule, parameter and style and attaches the three BeforePrint
            // handlers, so the report cannot print before this call completes.
            InitializeComponent();
        }

        #region Event Handlers
        /// <summary>
        /// Errors are logged and swallowed so that a failure while setting the bookmark does not
        /// stop the report from printing.
        /// </summary>
        private void xrlSectionTitle_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            try {
                // Each section title becomes a top-level entry in the document map, labelled with
                // the localized IDS_Software text bound to this label.
                xrlSectionTitle.Bookmark = xrlSectionTitle.Text;
            }
            catch (Exception Ex) {
                LANDETROLog.LogError("Exception caught: {0}", Ex.Message);
            }
        }

        /// <summary>
        /// Runs each time a category group header prints; errors are logged and swallowed, as in
        /// the section title handler.
        /// </summary>
        private void xrlSoftwareType_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            try {
                // The bookmark text is the value of cfCategory for the current group, so there is
                // one document map entry per Cust_Category group.
                xrlSoftwareType.Bookmark = xrlSoftwareType.Text;
                // Nesting under xrlSectionTitle puts each category entry beneath the section entry
                // in the document map instead of at the top level.
                xrlSoftwareType.BookmarkParent = xrlSectionTitle;
            }
            catch (Exception Ex) {
                LANDETROLog.LogError("Exception caught: {0}", Ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Runs before each detail row prints. The same four cell objects print every row, so the
        /// else branch has to set the colour back to ControlText; without it, the red from one
        /// unauthorized row would carry over to the rows after it.
        /// </summary>
        private void tblApps_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            try {
                // cellUnauthorized shows the text of cfUnauthorized, which yields IDS_Yes only
                // when Cust_Unauthorized equals 1 and IDS_No otherwise, including when it is null
                // or empty. Matching that text against IDS_Yes, ignoring case, is how a row is
                // found to be unauthorized. If IDS_Yes and IDS_No are given the same text, every
                // row prints red.
                if (string.Compare(cellUnauthorized.Text, IDS_Yes.Value.ToString(), true) == 0) {
                    cellName.ForeColor = Color.Red;
                    cellPublisher.ForeColor = Color.Red;
                    cellUnauthorized.ForeColor = Color.Red;
                    cellVersion.ForeColor = Color.Red;
                }
                else {
                    cellName.ForeColor = SystemColors.ControlText;
                    cellPublisher.ForeColor = SystemColors.ControlText;
                    cellUnauthorized.ForeColor = SystemColors.ControlText;
                    cellVersion.ForeColor = SystemColors.ControlText;
                }
            } catch (System.Exception Ex) {
                LANDETROLog.LogError("Exception caught: {0}", Ex.Message);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // components can be null when InitializeComponent did not complete, so it is checked
            // before being disposed.
            if (disposing && components != null) {
                components.Dispose();
            }
            // The base class still has to release the report's own resources, whether or not
            // components was disposed.
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::Reports.SFRSubreports.SR07_SFRSoftware));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.sR07_SFRSoftwareDS1 = new Reports.DataBinds.SR07_SFRSoftwareDS();
            this.noRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.TitleRep1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.StandardTxt1 = new DevExpress.XtraReports.UI.XRControlStyle();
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
            this.txtSearchNormal1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtBold2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtBold3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.dataTable1TableAdapter = new Reports.DataBinds.SR07_SFRSoftwareDSTableAdapters.DataTable1TableAdapter();
            this.atLeastOneRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.cfAppPublisher = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfAppVersion = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfCategory = new DevExpress.XtraReports.UI.CalculatedField();
            this.COM_ScanID = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_AntispywareApp = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_AntivirusApp = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_AppCat_AntiPhishing = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_AppCat_Antispyware = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_AppCat_Antivirus = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_AppCat_BackupClient = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_AppCat_DataLossPrevention = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_AppCat_DeviceAccessControl = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_AppCat_DiskEncryption = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_AppCat_Firewall = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_AppCat_GeneralSoftware = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_AppCat_HealthAgent = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_AppCat_InstantMessenger = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_AppCat_PatchManagement = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_AppCat_Peer2Peer = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_AppCat_URLFiltering = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_AppCat_VirtualMachine = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_AppCat_VPNClient = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_AppCat_WebBrowser = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_GeneralApp = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_NA = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Name = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_NoData = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Publisher = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Software = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Version = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrlNoData = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlSectionTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.grhType = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrlSoftwareType = new DevExpress.XtraReports.UI.XRLabel();
            this.grfType = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.IDS_Yes = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_No = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Unauthorized = new DevExpress.XtraReports.Parameters.Parameter();
            this.cfUnauthorized = new DevExpress.XtraReports.UI.CalculatedField();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblApps = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellName = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellPublisher = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellVersion = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellUnauthorized = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.sR07_SFRSoftwareDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblApps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblApps});
            this.Detail.FormattingRules.Add(this.noRecord);
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Cust_AppName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // sR07_SFRSoftwareDS1
            // 
            this.sR07_SFRSoftwareDS1.DataSetName = "SR07_SFRSoftwareDS";
            this.sR07_SFRSoftwareDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // noRecord
            // 
            this.noRecord.Condition = "[DataSource.RowCount]==0";
            this.noRecord.DataSource = this.sR07_SFRSoftwareDS1;
            this.noRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.noRecord.Name = "noRecord";
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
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
            // TitleRep1
            // 
            this.TitleRep1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.TitleRep1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TitleRep1.Name = "TitleRep1";
            // 
            // StandardTxt1
            // 
            this.StandardTxt1.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.StandardTxt1.Name = "StandardTxt1";
            // 
            // txtTitle1
            // 
            this.txtTitle1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.txtTitle1.ForeColor = System.Drawing.Color.Silver;
            this.txtTitle1.Name = "txtTitle1";
            // 
            // txtNormal1
            // 
            this.txtNormal1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtNormal1.Name = "txtNormal1";
            this.txtNormal1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtNoData1
            // 
            this.txtNoData1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtNoData1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtNoData1.Name = "txtNoData1";
            this.txtNoData1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // txtNormal2
            // 
            this.txtNormal2.Font = new System.Drawing.Font("Arial", 9F);
            this.txtNormal2.Name = "txtNormal2";
            this.txtNormal2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtRepItemName1
            // 
            this.txtRepItemName1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtRepItemName1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtRepItemName1.BorderWidth = 2;
            this.txtRepItemName1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtRepItemName1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtRepItemName1.Name = "txtRepItemName1";
            // 
            // tblHeader1
            // 
            this.tblHeader1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.tblHeader1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblHeader1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblHeader1.BorderWidth = 2;
            this.tblHeader1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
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
            this.tblFirstColumnItem1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tblFirstColumnItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblFirstColumnItem1.Name = "tblFirstColumnItem1";
            // 
            // tblStandardItemEven1
            // 
            this.tblStandardItemEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemEven1.Font = new System.Drawing.Font("Arial", 9F);
            this.tblStandardItemEven1.Name = "tblStandardItemEven1";
            this.tblStandardItemEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemEven1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblStandardItemOdd1
            // 
            this.tblStandardItemOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.tblStandardItemOdd1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemOdd1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemOdd1.Font = new System.Drawing.Font("Arial", 9F);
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
            this.txtHeading1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.txtHeading1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading1.Name = "txtHeading1";
            // 
            // txtHeading2
            // 
            this.txtHeading2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtHeading2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading2.BorderWidth = 1;
            this.txtHeading2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.txtHeading2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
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
            this.txtBold1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtBold1.Name = "txtBold1";
            this.txtBold1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // regBordered1
            // 
            this.regBordered1.BackColor = System.Drawing.Color.Empty;
            this.regBordered1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.regBordered1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.regBordered1.BorderWidth = 2;
            this.regBordered1.Name = "regBordered1";
            // 
            // txtPageNo1
            // 
            this.txtPageNo1.Font = new System.Drawing.Font("Arial", 9F);
            this.txtPageNo1.ForeColor = System.Drawing.Color.DarkGray;
            this.txtPageNo1.Name = "txtPageNo1";
            // 
            // txtHeading3
            // 
            this.txtHeading3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading3.BorderWidth = 1;
            this.txtHeading3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtHeading3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading3.Name = "txtHeading3";
            this.txtHeading3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtSearchHeading1
            // 
            this.txtSearchHeading1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Underline);
            this.txtSearchHeading1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtSearchHeading1.Name = "txtSearchHeading1";
            // 
            // txtHeading4
            // 
            this.txtHeading4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading4.BorderWidth = 1;
            this.txtHeading4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.txtHeading4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading4.Name = "txtHeading4";
            this.txtHeading4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtHeading5
            // 
            this.txtHeading5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtHeading5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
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
            this.txtNormalOdd1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtNormalOdd1.Name = "txtNormalOdd1";
            this.txtNormalOdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtSearchNormal1
            // 
            this.txtSearchNormal1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtSearchNormal1.Name = "txtSearchNormal1";
            this.txtSearchNormal1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtBold2
            // 
            this.txtBold2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtBold2.Name = "txtBold2";
            this.txtBold2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtBold3
            // 
            this.txtBold3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.txtBold3.Name = "txtBold3";
            this.txtBold3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // dataTable1TableAdapter
            // 
            this.dataTable1TableAdapter.ClearBeforeFill = true;
            // 
            // atLeastOneRecord
            // 
            this.atLeastOneRecord.Condition = "[DataSource.RowCount]!=0";
            this.atLeastOneRecord.DataSource = this.sR07_SFRSoftwareDS1;
            this.atLeastOneRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.atLeastOneRecord.Name = "atLeastOneRecord";
            // 
            // cfAppPublisher
            // 
            this.cfAppPublisher.DataMember = "DataTable1";
            this.cfAppPublisher.DataSource = this.sR07_SFRSoftwareDS1;
            this.cfAppPublisher.Expression = "Iif(IsNullOrEmpty([Cust_AppVendor]),[Parameters.IDS_NA],[Cust_AppVendor] )";
            this.cfAppPublisher.Name = "cfAppPublisher";
            // 
            // cfAppVersion
            // 
            this.cfAppVersion.DataMember = "DataTable1";
            this.cfAppVersion.DataSource = this.sR07_SFRSoftwareDS1;
            this.cfAppVersion.Expression = "Iif(IsNullOrEmpty([CF_AppVersion]),[Parameters.IDS_NA]  ,[CF_AppVersion] )";
            this.cfAppVersion.Name = "cfAppVersion";
            // 
            // cfCategory
            // 
            this.cfCategory.DataMember = "DataTable1";
            this.cfCategory.DataSource = this.sR07_SFRSoftwareDS1;
            this.cfCategory.Expression = resources.GetString("cfCategory.Expression");
            this.cfCategory.Name = "cfCategory";
            // 
            // COM_ScanID
            // 
            this.COM_ScanID.Name = "COM_ScanID";
            this.COM_ScanID.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Int32;
            this.COM_ScanID.Value = 0;
            // 
            // IDS_AntispywareApp
            // 
            this.IDS_AntispywareApp.Name = "IDS_AntispywareApp";
            this.IDS_AntispywareApp.Value = "";
            // 
            // IDS_AntivirusApp
            // 
            this.IDS_AntivirusApp.Name = "IDS_AntivirusApp";
            this.IDS_AntivirusApp.Value = "";
            // 
            // IDS_AppCat_AntiPhishing
            // 
            this.IDS_AppCat_AntiPhishing.Name = "IDS_AppCat_AntiPhishing";
            this.IDS_AppCat_AntiPhishing.Value = "";
            // 
            // IDS_AppCat_Antispyware
            // 
            this.IDS_AppCat_Antispyware.Name = "IDS_AppCat_Antispyware";
            this.IDS_AppCat_Antispyware.Value = "";
            // 
            // IDS_AppCat_Antivirus
            // 
            this.IDS_AppCat_Antivirus.Name = "IDS_AppCat_Antivirus";
            this.IDS_AppCat_Antivirus.Value = "";
            // 
            // IDS_AppCat_BackupClient
            // 
            this.IDS_AppCat_BackupClient.Name = "IDS_AppCat_BackupClient";
            this.IDS_AppCat_BackupClient.Value = "";
            // 
            // IDS_AppCat_DataLossPrevention
            // 
            this.IDS_AppCat_DataLossPrevention.Name = "IDS_AppCat_DataLossPrevention";
            this.IDS_AppCat_DataLossPrevention.Value = "";
            // 
            // IDS_AppCat_DeviceAccessControl
            // 
            this.IDS_AppCat_DeviceAccessControl.Name = "IDS_AppCat_DeviceAccessControl";
            this.IDS_AppCat_DeviceAccessControl.Value = "";
            // 
            // IDS_AppCat_DiskEncryption
            // 
            this.IDS_AppCat_DiskEncryption.Name = "IDS_AppCat_DiskEncryption";
            this.IDS_AppCat_DiskEncryption.Value = "";
            // 
            // IDS_AppCat_Firewall
            // 
            this.IDS_AppCat_Firewall.Name = "IDS_AppCat_Firewall";
            this.IDS_AppCat_Firewall.Value = "";
            // 
            // IDS_AppCat_GeneralSoftware
            // 
            this.IDS_AppCat_GeneralSoftware.Name = "IDS_AppCat_GeneralSoftware";
            this.IDS_AppCat_GeneralSoftware.Value = "";
            // 
            // IDS_AppCat_HealthAgent
            // 
            this.IDS_AppCat_HealthAgent.Name = "IDS_AppCat_HealthAgent";
            this.IDS_AppCat_HealthAgent.Value = "";
            // 
            // IDS_AppCat_InstantMessenger
            // 
            this.IDS_AppCat_InstantMessenger.Name = "IDS_AppCat_InstantMessenger";
            this.IDS_AppCat_InstantMessenger.Value = "";
            // 
            // IDS_AppCat_PatchManagement
            // 
            this.IDS_AppCat_PatchManagement.Name = "IDS_AppCat_PatchManagement";
            this.IDS_AppCat_PatchManagement.Value = "";
            // 
            // IDS_AppCat_Peer2Peer
            // 
            this.IDS_AppCat_Peer2Peer.Name = "IDS_AppCat_Peer2Peer";
            this.IDS_AppCat_Peer2Peer.Value = "";
            // 
            // IDS_AppCat_URLFiltering
            // 
            this.IDS_AppCat_URLFiltering.Name = "IDS_AppCat_URLFiltering";
            this.IDS_AppCat_URLFiltering.Value = "";
            // 
            // IDS_AppCat_VirtualMachine
            // 
            this.IDS_AppCat_VirtualMachine.Name = "IDS_AppCat_VirtualMachine";
            this.IDS_AppCat_VirtualMachine.Value = "";
            // 
            // IDS_AppCat_VPNClient
            // 
            this.IDS_AppCat_VPNClient.Name = "IDS_AppCat_VPNClient";
            this.IDS_AppCat_VPNClient.Value = "";
            // 
            // IDS_AppCat_WebBrowser
            // 
            this.IDS_AppCat_WebBrowser.Name = "IDS_AppCat_WebBrowser";
            this.IDS_AppCat_WebBrowser.Value = "";
            // 
            // IDS_GeneralApp
            // 
            this.IDS_GeneralApp.Name = "IDS_GeneralApp";
            this.IDS_GeneralApp.Value = "";
            // 
            // IDS_NA
            // 
            this.IDS_NA.Name = "IDS_NA";
            this.IDS_NA.Value = "";
            // 
            // IDS_Name
            // 
            this.IDS_Name.Name = "IDS_Name";
            this.IDS_Name.Value = "";
            // 
            // IDS_NoData
            // 
            this.IDS_NoData.Name = "IDS_NoData";
            this.IDS_NoData.Value = "";
            // 
            // IDS_Publisher
            // 
            this.IDS_Publisher.Name = "IDS_Publisher";
            this.IDS_Publisher.Value = "";
            // 
            // IDS_Software
            // 
            this.IDS_Software.Name = "IDS_Software";
            this.IDS_Software.Value = "";
            // 
            // IDS_Version
            // 
            this.IDS_Version.Name = "IDS_Version";
            this.IDS_Version.Value = "";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlNoData,
            this.xrlSectionTitle});
            this.ReportHeader.HeightF = 45F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrlNoData
            // 
            this.xrlNoData.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_NoData, "Text", "")});
            this.xrlNoData.FormattingRules.Add(this.atLeastOneRecord);
            this.xrlNoData.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrlNoData.Name = "xrlNoData";
            this.xrlNoData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlNoData.SizeF = new System.Drawing.SizeF(638F, 20F);
            this.xrlNoData.StyleName = "txtNoData1";
            this.xrlNoData.Text = "xrlNoData";
            // 
            // xrlSectionTitle
            // 
            this.xrlSectionTitle.BackColor = System.Drawing.Color.Empty;
            this.xrlSectionTitle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(210)))), ((int)(((byte)(234)))));
            this.xrlSectionTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlSectionTitle.BorderWidth = 3;
            this.xrlSectionTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Software, "Text", "")});
            this.xrlSectionTitle.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrlSectionTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrlSectionTitle.Name = "xrlSectionTitle";
            this.xrlSectionTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlSectionTitle.SizeF = new System.Drawing.SizeF(640F, 20F);
            this.xrlSectionTitle.StyleName = "txtHeading2";
            this.xrlSectionTitle.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlSectionTitle_BeforePrint);
            // 
            // grhType
            // 
            this.grhType.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblHeader,
            this.xrlSoftwareType});
            this.grhType.FormattingRules.Add(this.noRecord);
            this.grhType.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Cust_Category", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.grhType.HeightF = 45F;
            this.grhType.Name = "grhType";
            // 
            // xrlSoftwareType
            // 
            this.xrlSoftwareType.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR07_SFRSoftwareDS1, "DataTable1.cfCategory")});
            this.xrlSoftwareType.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrlSoftwareType.Name = "xrlSoftwareType";
            this.xrlSoftwareType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlSoftwareType.SizeF = new System.Drawing.SizeF(630F, 20F);
            this.xrlSoftwareType.StyleName = "txtHeading3";
            this.xrlSoftwareType.StylePriority.UseTextAlignment = false;
            this.xrlSoftwareType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrlSoftwareType.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlSoftwareType_BeforePrint);
            // 
            // grfType
            // 
            this.grfType.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel1});
            this.grfType.FormattingRules.Add(this.noRecord);
            this.grfType.HeightF = 20F;
            this.grfType.Name = "grfType";
            // 
            // xrPanel1
            // 
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(175F, 0F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(300F, 20F);
            // 
            // IDS_Yes
            // 
            this.IDS_Yes.Name = "IDS_Yes";
            this.IDS_Yes.Value = "";
            // 
            // IDS_No
            // 
            this.IDS_No.Name = "IDS_No";
            this.IDS_No.Value = "";
            // 
            // IDS_Unauthorized
            // 
            this.IDS_Unauthorized.Name = "IDS_Unauthorized";
            this.IDS_Unauthorized.Value = "";
            // 
            // cfUnauthorized
            // 
            this.cfUnauthorized.DataMember = "DataTable1";
            this.cfUnauthorized.DataSource = this.sR07_SFRSoftwareDS1;
            this.cfUnauthorized.Expression = "Iif(IsNullOrEmpty([Cust_Unauthorized]) OR [Cust_Unauthorized]!=1, [Parameters.IDS" +
                "_No] ,[Parameters.IDS_Yes] )";
            this.cfUnauthorized.Name = "cfUnauthorized";
            // 
            // tblHeader
            // 
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 25F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.tblHeader.SizeF = new System.Drawing.SizeF(630F, 20F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3,
            this.xrTableCell7});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 0.8D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.CanShrink = true;
            this.xrTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Name, "Text", "")});
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StyleName = "tblHeader1";
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "xrTableCell1";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell1.Weight = 2.657142982980429D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.CanShrink = true;
            this.xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Publisher, "Text", "")});
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StyleName = "tblHeader1";
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell2.Weight = 1.9682539437714097D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.CanShrink = true;
            this.xrTableCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Version, "Text", "")});
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StyleName = "tblHeader1";
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "xrTableCell3";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell3.Weight = 0.5904762067516152D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.CanShrink = true;
            this.xrTableCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Unauthorized, "Text", "")});
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StyleName = "tblHeader1";
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.Text = "xrTableCell7";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell7.Weight = 0.98412686649654602D;
            // 
            // tblApps
            // 
            this.tblApps.LocationFloat = new DevExpress.Utils.PointFloat(8.000088F, 0F);
            this.tblApps.Name = "tblApps";
            this.tblApps.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.tblApps.SizeF = new System.Drawing.SizeF(629.9999F, 20F);
            this.tblApps.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.tblApps_BeforePrint);
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellName,
            this.cellPublisher,
            this.cellVersion,
            this.cellUnauthorized});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 0.8D;
            // 
            // cellName
            // 
            this.cellName.CanShrink = true;
            this.cellName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR07_SFRSoftwareDS1, "DataTable1.Cust_AppName")});
            this.cellName.EvenStyleName = "tblStandardItemEven1";
            this.cellName.Name = "cellName";
            this.cellName.OddStyleName = "tblStandardItemOdd1";
            this.cellName.StylePriority.UseTextAlignment = false;
            this.cellName.Text = "xrTableCell1";
            this.cellName.Weight = 2.6571429983126196D;
            // 
            // cellPublisher
            // 
            this.cellPublisher.CanShrink = true;
            this.cellPublisher.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR07_SFRSoftwareDS1, "DataTable1.cfAppPublisher")});
            this.cellPublisher.EvenStyleName = "tblStandardItemEven1";
            this.cellPublisher.Name = "cellPublisher";
            this.cellPublisher.OddStyleName = "tblStandardItemOdd1";
            this.cellPublisher.StylePriority.UseTextAlignment = false;
            this.cellPublisher.Text = "xrTableCell2";
            this.cellPublisher.Weight = 1.9682541831610956D;
            // 
            // cellVersion
            // 
            this.cellVersion.CanShrink = true;
            this.cellVersion.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR07_SFRSoftwareDS1, "DataTable1.cfAppVersion")});
            this.cellVersion.EvenStyleName = "tblStandardItemEven1";
            this.cellVersion.Name = "cellVersion";
            this.cellVersion.OddStyleName = "tblStandardItemOdd1";
            this.cellVersion.StylePriority.UseTextAlignment = false;
            this.cellVersion.Text = "xrTableCell3";
            this.cellVersion.Weight = 0.7873016345119548D;
            // 
            // cellUnauthorized
            // 
            this.cellUnauthorized.CanShrink = true;
            this.cellUnauthorized.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR07_SFRSoftwareDS1, "DataTable1.cfUnauthorized")});
            this.cellUnauthorized.EvenStyleName = "tblStandardItemEven1";
            this.cellUnauthorized.Name = "cellUnauthorized";
            this.cellUnauthorized.OddStyleName = "tblStandardItemOdd1";
            this.cellUnauthorized.StylePriority.UseTextAlignment = false;
            this.cellUnauthorized.Text = "cellUnauthorized";
            this.cellUnauthorized.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellUnauthorized.Weight = 0.7873011840143291D;
            // 
            // SR07_SFRSoftware
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.grhType,
            this.grfType});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.cfAppPublisher,
            this.cfAppVersion,
            this.cfCategory,
            this.cfUnauthorized});
            this.FilterString = "[ScanID] = ?COM_ScanID";
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.noRecord,
            this.atLeastOneRecord});
            this.Margins = new System.Drawing.Printing.Margins(100, 110, 0, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.COM_ScanID,
            this.IDS_AntispywareApp,
            this.IDS_AntivirusApp,
            this.IDS_AppCat_AntiPhishing,
            this.IDS_AppCat_Antispyware,
            this.IDS_AppCat_Antivirus,
            this.IDS_AppCat_BackupClient,
            this.IDS_AppCat_DataLossPrevention,
            this.IDS_AppCat_DeviceAccessControl,
            this.IDS_AppCat_DiskEncryption,
            this.IDS_AppCat_Firewall,
            this.IDS_AppCat_GeneralSoftware,
            this.IDS_AppCat_HealthAgent,
            this.IDS_AppCat_InstantMessenger,
            this.IDS_AppCat_PatchManagement,
            this.IDS_AppCat_Peer2Peer,
            this.IDS_AppCat_URLFiltering,
            this.IDS_AppCat_VirtualMachine,
            this.IDS_AppCat_VPNClient,
            this.IDS_AppCat_WebBrowser,
            this.IDS_GeneralApp,
            this.IDS_NA,
            this.IDS_Name,
            this.IDS_NoData,
            this.IDS_Publisher,
            this.IDS_Software,
            this.IDS_Version,
            this.IDS_Yes,
            this.IDS_No,
            this.IDS_Unauthorized});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.TitleRep1,
            this.StandardTxt1,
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
            ((System.ComponentModel.ISupportInitialize)(this.sR07_SFRSoftwareDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblApps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
