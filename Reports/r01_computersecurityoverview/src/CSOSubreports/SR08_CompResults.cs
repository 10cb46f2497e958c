/*
 * Renders a compact two-column list of per-category result counts as a DevExpress subreport. Each
 * data row carries a numeric category code, a count and a secondary count in columns 0, 1 and 2.
 * Before each Detail band prints, Detail_BeforePrint reads the current row and fills an icon, a
 * category label and a value label using GetImageIndex, GetCategoryName and GetFormattedValue. The
 * category code is both the index into the image list and the switch key for caption and format
 * parameters, so ReportItemCategories, the image order and the parameter names must stay in step.
 * Formatting rules hide the row controls and show a no-data label when the data source is empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;

namespace CSOSubreports
{
    /// <summary>
    /// Layout, bands, parameters and styles are built in InitializeComponent; the runtime logic is
    /// the BeforePrint handler and its three helpers.
    /// </summary>
    public class SR08_CompResults : XtraReport
    {
        #region Nested Classes
        /// <summary>
        /// Category codes as they appear in the first data column. Each value is also the position
        /// of that category's icon in imglstCategories, as the block comment lists, so adding or
        /// reordering a code means adding or reordering its image too.
        /// </summary>
        public static class ReportItemCategories
        {
            /* Category ImageList contents
             * 000	Missing Security Updates
             * 001	Other Vulnerabilities
             * 002	Potential Vulnerabilities
             * 003	Installed Applications
             * 004	Open Ports
             * 005	Shares
             * 006	USB Devices
             * 007	Network Devices
             * 008	Services
             * 009	Processes
             * 010	Logged on Users
             * 011	Installed Service Packs
             * 012	Installed Patches
            */
            public const int MISSING_SEC_UPDATES = 0;
            public const int OTHER_VULNERABILITIES = 1;
            public const int POTENTIAL_VULNERABILITIES = 2;
            public const int INSTALLED_APPLICATIONS = 3;
            public const int OPEN_PORTS = 4;
            public const int SHARES = 5;
            public const int USB_DEVICES = 6;
            public const int NETWORK_DEVICES = 7;
            public const int SERVICES = 8;
            public const int PROCESSES = 9;
            public const int LOGGED_ON_USERS = 10;
            public const int INSTALLED_SERVICE_PACKS = 11;
            public const int INSTALLED_PATCHES = 12;
        }
        #endregion

        #region Private Members
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        private XRLabel lblSR01;
        private XRControlStyle TitleRep1;
        private XRControlStyle StandardTxt1;
        private XRControlStyle NoData1;
        private XRControlStyle StandardTxt2;
        private XRLabel xrlCategory1;
        private XRLabel xrlValue1;
        /// <summary>
        /// Typed dataset and its table, created with the report; the table is named DataTable1 in
        /// InitializeComponent.
        /// </summary>
        private Reports.DataBinds.SR08CompResultsDS sR08CompResults1;
        private Reports.DataBinds.SR08CompResultsDS.DataTable1DataTable dataTable1TableAdapter;
        /// <summary>
        /// Text bound to lblSR01 in the page header. Like every parameter here its default value is
        /// an empty string, so the header stays blank unless the caller sets it before printing.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_SR08_ResultsStats;
        private XRPictureBox xrpbCategory1;
        /// <summary>
        /// Category captions looked up by name in GetCategoryName; the string passed to
        /// this.Parameters there must equal the Name assigned in InitializeComponent.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_Cat_InstalledApps;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Cat_InstalledPatches;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Cat_InstalledSPs;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Cat_LoggedUsers;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Cat_MissingUpdates;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Cat_NetDevices;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Cat_OpenPorts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Cat_OtherVulns;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Cat_PotentialVulns;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Cat_Processes;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Cat_Services;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Cat_Shares;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Cat_USBDevices;
        /// <summary>
        /// Composite format strings used by GetFormattedValue, which passes the count as {0} and
        /// the secondary count as {1}. With the empty default the formatted value is an empty
        /// string.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_SR08_Val_BlacklistedFormat;
        private DevExpress.XtraReports.Parameters.Parameter IDS_SR08_Val_CriticalHighFormat;
        private DevExpress.XtraReports.Parameters.Parameter IDS_SR08_Val_UnauthorizedFormat;
        /// <summary>
        /// Icons indexed by category code, loaded from the resource stream in InitializeComponent.
        /// </summary>
        private ImageList imglstCategories;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        /// <summary>
        /// Message bound to xrlNoData, which atLeastOneRecord hides whenever the data source has
        /// rows.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_NoData;
        private XRLabel xrlNoData;
        /// <summary>
        /// Hides the row icon and both labels when the data source has zero rows; atLeastOneRecord
        /// hides xrlNoData in the opposite case, so an empty report shows only the message.
        /// </summary>
        private FormattingRule noRecord;
        private FormattingRule atLeastOneRecord;
        /// <summary>
        /// Named styles registered in the report's StyleSheet. Controls refer to them by their
        /// StyleName string, so renaming one means changing every matching StyleName value.
        /// </summary>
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
        #endregion

        #region Constructor
        public SR08_CompResults()
        {
            InitializeComponent();
        }
        #endregion

        #region Show stats
        /// <summary>
        /// Runs once per data row before the Detail band prints. The same three controls are reused
        /// for every row, so visibility is set explicitly on both branches; otherwise a row with a
        /// zero count would inherit the visibility left by the previous row.
        /// </summary>
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                // The cast assumes the data source yields DataRowView items; any other item type
                // throws InvalidCastException, which the catch below logs.
                DataRowView row = (DataRowView)this.Report.GetCurrentRow();
                if (row != null)
                {
                    int iAux = 0;
                    // Column 1 is the count. Text that does not parse leaves iAux at 0, so an
                    // empty or "n/a" cell hides the row just as an actual zero does.
                    int.TryParse(row.Row[1].ToString(), out iAux);

                    if (iAux != 0)
                    {
                        xrpbCategory1.Visible = true;
                        xrlCategory1.Visible = true;
                        xrlValue1.Visible = true;

                        // The category code in column 0 picks the icon, caption and value text;
                        // column 2 only matters for categories whose format uses the secondary
                        // count.
                        xrpbCategory1.Image = imglstCategories.Images[GetImageIndex(row.Row[0].ToString())];
                        xrlCategory1.Text = GetCategoryName(row.Row[0].ToString());
                        xrlValue1.Text = GetFormattedValue(row.Row[0].ToString(), row.Row[1].ToString(), row.Row[2].ToString());
                    }
                    else
                    {
                        xrpbCategory1.Visible = false;
                        xrlCategory1.Visible = false;
                        xrlValue1.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from a bad row (cast, index, format) are logged and swallowed so the
                // report keeps printing; the controls keep whatever state was set before the
                // failure.
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        #endregion

        #region Helpers

        /// <summary>
        /// Maps a category code to its caption parameter. A non-numeric code parses to 0 and so
        /// gets the missing-updates caption, for example "x" → 0 → IDS_Cat_MissingUpdates; a
        /// numeric code outside 0–12, such as 13, falls to default and yields an empty string.
        /// </summary>
        private string GetCategoryName(string category)
        {
            string sReturn = "";

            int iCat = 0;
            int.TryParse(category, out iCat);

            switch (iCat)
            {
                case ReportItemCategories.MISSING_SEC_UPDATES:
                    sReturn = this.Parameters["IDS_Cat_MissingUpdates"].Value.ToString();
                    break;
                case ReportItemCategories.OTHER_VULNERABILITIES:
                    sReturn = this.Parameters["IDS_Cat_OtherVulns"].Value.ToString();
                    break;
                case ReportItemCategories.POTENTIAL_VULNERABILITIES:
                    sReturn = this.Parameters["IDS_Cat_PotentialVulns"].Value.ToString();
                    break;
                case ReportItemCategories.INSTALLED_APPLICATIONS:
                    sReturn = this.Parameters["IDS_Cat_InstalledApps"].Value.ToString();
                    break;
                case ReportItemCategories.OPEN_PORTS:
                    sReturn = this.Parameters["IDS_Cat_OpenPorts"].Value.ToString();
                    break;
                case ReportItemCategories.SHARES:
                    sReturn = this.Parameters["IDS_Cat_Shares"].Value.ToString();
                    break;
                case ReportItemCategories.USB_DEVICES:
                    sReturn = this.Parameters["IDS_Cat_USBDevices"].Value.ToString();
                    break;
                case ReportItemCategories.NETWORK_DEVICES:
                    sReturn = this.Parameters["IDS_Cat_NetDevices"].Value.ToString();
                    break;
                case ReportItemCategories.SERVICES:
                    sReturn = this.Parameters["IDS_Cat_Services"].Value.ToString();
                    break;
                case ReportItemCategories.PROCESSES:
                    sReturn = this.Parameters["IDS_Cat_Processes"].Value.ToString();
                    break;
                case ReportItemCategories.LOGGED_ON_USERS:
                    sReturn = this.Parameters["IDS_Cat_LoggedUsers"].Value.ToString();
                    break;
                case ReportItemCategories.INSTALLED_SERVICE_PACKS:
                    sReturn = this.Parameters["IDS_Cat_InstalledSPs"].Value.ToString();
                    break;
                case ReportItemCategories.INSTALLED_PATCHES:
                    sReturn = this.Parameters["IDS_Cat_InstalledPatches"].Value.ToString();
                    break;
                default:
                    sReturn = "";
                    break;
            }            

            return sReturn;
        }

        /// <summary>
        /// Uses the category code directly as an image index, clamping codes above the last image
        /// to the last one: with 13 images, code 20 gives 12. As in the other helpers, unparseable
        /// text becomes 0.
        /// </summary>
        private int GetImageIndex(string category)
        {
            int iCat = 0;
            int.TryParse(category, out iCat);

            int iIndex = (iCat > (imglstCategories.Images.Count - 1)) ? imglstCategories.Images.Count - 1 : iCat;

            return iIndex;
        }

        /// <summary>
        /// Builds the value text for a category. Missing updates and other vulnerabilities use the
        /// critical/high format, installed applications the unauthorized format, USB and network
        /// devices the blacklisted format; the remaining known codes show the raw count text. With
        /// a format of "{0} ({1})", count "7" and specialCount "2" yield "7 (2)". Unknown codes
        /// return an empty string.
        /// </summary>
        private string GetFormattedValue(string category, string count, string specialCount)
        {
            string sReturn = "";

            int iCat = 0;
            int.TryParse(category, out iCat);

            switch (iCat)
            {
                case ReportItemCategories.MISSING_SEC_UPDATES:
                    // string.Format throws FormatException if the parameter text refers to an
                    // index above {1} or is malformed; the exception reaches the catch in
                    // Detail_BeforePrint.
                    sReturn = string.Format(this.Parameters["IDS_SR08_Val_CriticalHighFormat"].Value.ToString(), count, specialCount);
                    break;
                case ReportItemCategories.OTHER_VULNERABILITIES:
                    sReturn = string.Format(this.Parameters["IDS_SR08_Val_CriticalHighFormat"].Value.ToString(), count, specialCount);
                    break;
                case ReportItemCategories.POTENTIAL_VULNERABILITIES:
                    // Passed through as text with no parsing, so the label shows the count exactly
                    // as it appears in the row.
                    sReturn = count;
                    break;
                case ReportItemCategories.INSTALLED_APPLICATIONS:
                    sReturn = string.Format(this.Parameters["IDS_SR08_Val_UnauthorizedFormat"].Value.ToString(), count, specialCount);
                    break;
                case ReportItemCategories.OPEN_PORTS:
                    sReturn = count;
                    break;
                case ReportItemCategories.SHARES:
                    sReturn = count;
                    break;
                case ReportItemCategories.USB_DEVICES:
                    sReturn = string.Format(this.Parameters["IDS_SR08_Val_BlacklistedFormat"].Value.ToString(), count, specialCount);
                    break;
                case ReportItemCategories.NETWORK_DEVICES:
                    sReturn = string.Format(this.Parameters["IDS_SR08_Val_BlacklistedFormat"].Value.ToString(), count, specialCount);
                    break;
                case ReportItemCategories.SERVICES:
                    sReturn = count;
                    break;
                case ReportItemCategories.PROCESSES:
                    sReturn = count;
                    break;
                case ReportItemCategories.LOGGED_ON_USERS:
                    sReturn = count;
                    break;
                case ReportItemCategories.INSTALLED_SERVICE_PACKS:
                    sReturn = count;
                    break;
                case ReportItemCategories.INSTALLED_PATCHES:
                    sReturn = count;
                    break;
                default:
                    sReturn = "";
                    break;
            }
            
            return sReturn;
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns imglstCategories, which was created with this.components, so
            // disposing the container also disposes the image list.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called on both paths so the base report's own cleanup runs even when disposing is
            // false.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SR08_CompResults));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrlCategory1 = new DevExpress.XtraReports.UI.XRLabel();
            this.noRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrlValue1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrpbCategory1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrlNoData = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_NoData = new DevExpress.XtraReports.Parameters.Parameter();
            this.atLeastOneRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.lblSR01 = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_SR08_ResultsStats = new DevExpress.XtraReports.Parameters.Parameter();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.TitleRep1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.StandardTxt1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.NoData1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.StandardTxt2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.sR08CompResults1 = new Reports.DataBinds.SR08CompResultsDS();
            this.dataTable1TableAdapter = new Reports.DataBinds.SR08CompResultsDS.DataTable1DataTable();
            this.IDS_Cat_InstalledApps = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Cat_InstalledPatches = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Cat_InstalledSPs = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Cat_LoggedUsers = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Cat_MissingUpdates = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Cat_NetDevices = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Cat_OpenPorts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Cat_OtherVulns = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Cat_PotentialVulns = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Cat_Processes = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Cat_Services = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Cat_Shares = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Cat_USBDevices = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_SR08_Val_BlacklistedFormat = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_SR08_Val_CriticalHighFormat = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_SR08_Val_UnauthorizedFormat = new DevExpress.XtraReports.Parameters.Parameter();
            this.imglstCategories = new System.Windows.Forms.ImageList(this.components);
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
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
            ((System.ComponentModel.ISupportInitialize)(this.sR08CompResults1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1TableAdapter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlCategory1,
            this.xrlValue1,
            this.xrpbCategory1,
            this.xrlNoData});
            this.Detail.HeightF = 23F;
            this.Detail.MultiColumn.ColumnCount = 2;
            this.Detail.MultiColumn.Direction = DevExpress.XtraReports.UI.ColumnDirection.AcrossThenDown;
            this.Detail.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnCount;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // xrlCategory1
            // 
            this.xrlCategory1.FormattingRules.Add(this.noRecord);
            this.xrlCategory1.LocationFloat = new DevExpress.Utils.PointFloat(20F, 2F);
            this.xrlCategory1.Name = "xrlCategory1";
            this.xrlCategory1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlCategory1.SizeF = new System.Drawing.SizeF(150F, 17F);
            this.xrlCategory1.StyleName = "StandardTxt1";
            this.xrlCategory1.Text = "xrlCategory1";
            // 
            // noRecord
            // 
            this.noRecord.Condition = "[DataSource.RowCount]==0";
            this.noRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.noRecord.Name = "noRecord";
            // 
            // xrlValue1
            // 
            this.xrlValue1.FormattingRules.Add(this.noRecord);
            this.xrlValue1.LocationFloat = new DevExpress.Utils.PointFloat(170F, 2F);
            this.xrlValue1.Name = "xrlValue1";
            this.xrlValue1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlValue1.SizeF = new System.Drawing.SizeF(150F, 17F);
            this.xrlValue1.StyleName = "StandardTxt1";
            this.xrlValue1.Text = "xrlValue1";
            // 
            // xrpbCategory1
            // 
            this.xrpbCategory1.FormattingRules.Add(this.noRecord);
            this.xrpbCategory1.LocationFloat = new DevExpress.Utils.PointFloat(4F, 2F);
            this.xrpbCategory1.Name = "xrpbCategory1";
            this.xrpbCategory1.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrpbCategory1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrlNoData
            // 
            this.xrlNoData.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_NoData, "Text", "")});
            this.xrlNoData.FormattingRules.Add(this.atLeastOneRecord);
            this.xrlNoData.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrlNoData.Name = "xrlNoData";
            this.xrlNoData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlNoData.SizeF = new System.Drawing.SizeF(645F, 23F);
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
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblSR01});
            this.PageHeader.HeightF = 25F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblSR01
            // 
            this.lblSR01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.lblSR01.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(210)))), ((int)(((byte)(234)))));
            this.lblSR01.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblSR01.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_SR08_ResultsStats, "Text", "")});
            this.lblSR01.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSR01.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblSR01.Name = "lblSR01";
            this.lblSR01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSR01.SizeF = new System.Drawing.SizeF(645F, 25F);
            this.lblSR01.StyleName = "TitleRep1";
            // 
            // IDS_SR08_ResultsStats
            // 
            this.IDS_SR08_ResultsStats.Name = "IDS_SR08_ResultsStats";
            this.IDS_SR08_ResultsStats.Value = "";
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 0F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            // NoData1
            // 
            this.NoData1.Font = new System.Drawing.Font("Arial Narrow", 9.75F);
            this.NoData1.Name = "NoData1";
            this.NoData1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // StandardTxt2
            // 
            this.StandardTxt2.Font = new System.Drawing.Font("Arial Narrow", 9F);
            this.StandardTxt2.Name = "StandardTxt2";
            // 
            // sR08CompResults1
            // 
            this.sR08CompResults1.DataSetName = "SR08CompResults";
            this.sR08CompResults1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataTable1TableAdapter
            // 
            this.dataTable1TableAdapter.TableName = "DataTable1";
            // 
            // IDS_Cat_InstalledApps
            // 
            this.IDS_Cat_InstalledApps.Name = "IDS_Cat_InstalledApps";
            this.IDS_Cat_InstalledApps.Value = "";
            // 
            // IDS_Cat_InstalledPatches
            // 
            this.IDS_Cat_InstalledPatches.Name = "IDS_Cat_InstalledPatches";
            this.IDS_Cat_InstalledPatches.Value = "";
            // 
            // IDS_Cat_InstalledSPs
            // 
            this.IDS_Cat_InstalledSPs.Name = "IDS_Cat_InstalledSPs";
            this.IDS_Cat_InstalledSPs.Value = "";
            // 
            // IDS_Cat_LoggedUsers
            // 
            this.IDS_Cat_LoggedUsers.Name = "IDS_Cat_LoggedUsers";
            this.IDS_Cat_LoggedUsers.Value = "";
            // 
            // IDS_Cat_MissingUpdates
            // 
            this.IDS_Cat_MissingUpdates.Name = "IDS_Cat_MissingUpdates";
            this.IDS_Cat_MissingUpdates.Value = "";
            // 
            // IDS_Cat_NetDevices
            // 
            this.IDS_Cat_NetDevices.Name = "IDS_Cat_NetDevices";
            this.IDS_Cat_NetDevices.Value = "";
            // 
            // IDS_Cat_OpenPorts
            // 
            this.IDS_Cat_OpenPorts.Name = "IDS_Cat_OpenPorts";
            this.IDS_Cat_OpenPorts.Value = "";
            // 
            // IDS_Cat_OtherVulns
            // 
            this.IDS_Cat_OtherVulns.Name = "IDS_Cat_OtherVulns";
            this.IDS_Cat_OtherVulns.Value = "";
            // 
            // IDS_Cat_PotentialVulns
            // 
            this.IDS_Cat_PotentialVulns.Name = "IDS_Cat_PotentialVulns";
            this.IDS_Cat_PotentialVulns.Value = "";
            // 
            // IDS_Cat_Processes
            // 
            this.IDS_Cat_Processes.Name = "IDS_Cat_Processes";
            this.IDS_Cat_Processes.Value = "";
            // 
            // IDS_Cat_Services
            // 
            this.IDS_Cat_Services.Name = "IDS_Cat_Services";
            this.IDS_Cat_Services.Value = "";
            // 
            // IDS_Cat_Shares
            // 
            this.IDS_Cat_Shares.Name = "IDS_Cat_Shares";
            this.IDS_Cat_Shares.Value = "";
            // 
            // IDS_Cat_USBDevices
            // 
            this.IDS_Cat_USBDevices.Name = "IDS_Cat_USBDevices";
            this.IDS_Cat_USBDevices.Value = "";
            // 
            // IDS_SR08_Val_BlacklistedFormat
            // 
            this.IDS_SR08_Val_BlacklistedFormat.Name = "IDS_SR08_Val_BlacklistedFormat";
            this.IDS_SR08_Val_BlacklistedFormat.Value = "";
            // 
            // IDS_SR08_Val_CriticalHighFormat
            // 
            this.IDS_SR08_Val_CriticalHighFormat.Name = "IDS_SR08_Val_CriticalHighFormat";
            this.IDS_SR08_Val_CriticalHighFormat.Value = "";
            // 
            // IDS_SR08_Val_UnauthorizedFormat
            // 
            this.IDS_SR08_Val_UnauthorizedFormat.Name = "IDS_SR08_Val_UnauthorizedFormat";
            this.IDS_SR08_Val_UnauthorizedFormat.Value = "";
            // 
            // imglstCategories
            // 
            this.imglstCategories.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstCategories.ImageStream")));
            this.imglstCategories.TransparentColor = System.Drawing.Color.Transparent;
            this.imglstCategories.Images.SetKeyName(0, "00.16x16.ico");
            this.imglstCategories.Images.SetKeyName(1, "01.16x16.png");
            this.imglstCategories.Images.SetKeyName(2, "02.16x16.png");
            this.imglstCategories.Images.SetKeyName(3, "03.16x16.png");
            this.imglstCategories.Images.SetKeyName(4, "04.16x16.png");
            this.imglstCategories.Images.SetKeyName(5, "05.16x16.png");
            this.imglstCategories.Images.SetKeyName(6, "06.16x16.png");
            this.imglstCategories.Images.SetKeyName(7, "07.16x16.png");
            this.imglstCategories.Images.SetKeyName(8, "08.16x16.png");
            this.imglstCategories.Images.SetKeyName(9, "09.16x16.png");
            this.imglstCategories.Images.SetKeyName(10, "10.16x16..png");
            this.imglstCategories.Images.SetKeyName(11, "11.16x16.png");
            this.imglstCategories.Images.SetKeyName(12, "12.16x16.png");
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 100F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 100F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // txtTitle1
            // 
            this.txtTitle1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.tblFirstColumnItem1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.tblFirstColumnItem1.BorderWidth = 1;
            this.tblFirstColumnItem1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tblFirstColumnItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblFirstColumnItem1.Name = "tblFirstColumnItem1";
            // 
            // tblStandardItemEven1
            // 
            this.tblStandardItemEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.tblStandardItemEven1.Font = new System.Drawing.Font("Arial", 9F);
            this.tblStandardItemEven1.Name = "tblStandardItemEven1";
            this.tblStandardItemEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemEven1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblStandardItemOdd1
            // 
            this.tblStandardItemOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.tblStandardItemOdd1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemOdd1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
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
            this.txtHeading2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.txtHeading2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading2.BorderWidth = 1;
            this.txtHeading2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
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
            this.txtBold1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtBold1.Name = "txtBold1";
            this.txtBold1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // regBordered1
            // 
            this.regBordered1.BackColor = System.Drawing.Color.Empty;
            this.regBordered1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.regBordered1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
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
            this.txtHeading3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.txtHeading3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading3.BorderWidth = 1;
            this.txtHeading3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtHeading3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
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
            this.txtHeading4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.txtHeading4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading4.BorderWidth = 1;
            this.txtHeading4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.txtHeading4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.txtHeading4.Name = "txtHeading4";
            this.txtHeading4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtHeading5
            // 
            this.txtHeading5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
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
            // SR08_CompResults
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.noRecord,
            this.atLeastOneRecord});
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.IDS_SR08_ResultsStats,
            this.IDS_Cat_InstalledApps,
            this.IDS_Cat_InstalledPatches,
            this.IDS_Cat_InstalledSPs,
            this.IDS_Cat_LoggedUsers,
            this.IDS_Cat_MissingUpdates,
            this.IDS_Cat_NetDevices,
            this.IDS_Cat_OpenPorts,
            this.IDS_Cat_OtherVulns,
            this.IDS_Cat_PotentialVulns,
            this.IDS_Cat_Processes,
            this.IDS_Cat_Services,
            this.IDS_Cat_Shares,
            this.IDS_Cat_USBDevices,
            this.IDS_SR08_Val_BlacklistedFormat,
            this.IDS_SR08_Val_CriticalHighFormat,
            this.IDS_SR08_Val_UnauthorizedFormat,
            this.IDS_NoData});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.TitleRep1,
            this.StandardTxt1,
            this.NoData1,
            this.StandardTxt2,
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
            ((System.ComponentModel.ISupportInitialize)(this.sR08CompResults1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1TableAdapter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
