/*
 * Renders search results as a subreport, grouped by ComputerID, then by Category, then by the
 * IsHistory flag and Timestamp, with detail rows sorted by Title. BeforePrint handlers fill each
 * band from the current row: the OS icon and the "name (IP)" label for the computer header, the
 * icon and caption for the category header, and RTF titles and text with PAR_SearchText
 * highlighted for each detail row. The formatting rules fromHistory and notFromHistory, keyed on
 * upper-cased IsHistory, switch between plain controls and grey boxed history controls, and
 * Detail's BeforePrint also toggles the two title controls. Clickable labels store a
 * LinkClickedData in their Tag, and item_PreviewClick passes it to OnLinkClicked. The noRecord and
 * atLeastOneRecord rules hide the result bands and show the IDS_NoData label when the data source
 * has no rows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using System.Data.SqlClient;
using DevExpress.Data.Filtering;
using ReporterOP.URLReports;
using System.Data.SqlTypes;
using System.Collections.Generic;
using NorveRio;
using DevExpress.XtraPrinting;
using DevExpress.Data.Filtering.Helpers;

namespace Reports.Subreports
{
    /// <summary>
    /// Summary description for SR02_GroupedByComp.
    /// </summary>
    public class SR02_GroupedByComp : ReporterOP.URLReports.URLXtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.GroupHeaderBand ghComputer;
        /// <summary>
        /// Shows a Count summary that restarts for each group, which gives the number of result
        /// rows under the current computer.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrlCompResCount;
        private DevExpress.XtraReports.UI.GroupHeaderBand ghCategory;
        private DevExpress.XtraReports.UI.XRLabel xrlNoResult;
        private DevExpress.XtraReports.UI.XRLabel xrlCategory;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.XRPictureBox xrpOS;
        /// <summary>
        /// Holds 29 OS icons at indexes 0 to 28. Utils.OSImageIndex must map ComputerOS onto this
        /// range.
        /// </summary>
        private System.Windows.Forms.ImageList imgListOS;
        /// <summary>
        /// Caption printed in place of an empty computer name or IP.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_NA;
        private DevExpress.XtraReports.UI.XRLabel xrlComputer;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Results;
        private DevExpress.XtraReports.UI.XRLabel xrlResults;
        /// <summary>
        /// Holds 22 category icons at indexes 0 to 21, selected by the index that
        /// Utils.CategoryInfo returns.
        /// </summary>
        private System.Windows.Forms.ImageList imgListCategories;
        private DevExpress.XtraReports.UI.XRPictureBox xrpCategory;
        /// <summary>
        /// Used in xrlFromHistory's expression text as "[Parameters.IDS_ResultFromHistory] -
        /// [Result.Timestamp]", which heads each history group.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_ResultFromHistory;
        /// <summary>
        /// Hides any band or control it is attached to when the data source has zero rows. With no
        /// data, only the page header's no-data label is left.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule noRecord;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.Parameters.Parameter IDS_ComputerInfo;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Remediations;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Drives;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Groups;
        private DevExpress.XtraReports.Parameters.Parameter IDS_HardwareDev;
        private DevExpress.XtraReports.Parameters.Parameter IDS_InstUpdates;
        private DevExpress.XtraReports.Parameters.Parameter IDS_LoggedOnUsers;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Software;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Processes;
        private DevExpress.XtraReports.Parameters.Parameter IDS_TrustedDomains;
        private DevExpress.XtraReports.Parameters.Parameter IDS_PassPol;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Sessions;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Ports;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Shares;
        private DevExpress.XtraReports.Parameters.Parameter IDS_SecAuditPol;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Users;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Registry;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Services;
        private DevExpress.XtraReports.Parameters.Parameter IDS_VirtTech;
        private DevExpress.XtraReports.Parameters.Parameter IDS_ScanErrors;
        private DevExpress.XtraReports.Parameters.Parameter IDS_MissUpdates;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Vulnerabilities;
        /// <summary>
        /// The innermost group, since it has no Level set. Its fields sort IsHistory ascending, so
        /// non-history results come before history results, and Timestamp descending, so the newest
        /// snapshot comes first.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand ghTimestamp;
        private DevExpress.XtraReports.UI.XRLabel xrlFromHistory;
        /// <summary>
        /// Hides its controls when upper-cased IsHistory equals 'TRUE'. It is attached to the plain
        /// title and the plain text.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule fromHistory;
        /// <summary>
        /// Hides its controls when upper-cased IsHistory equals 'FALSE'. It is attached to every
        /// part of the grey history box: header, title cell, text and bottom border.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule notFromHistory;
        private DevExpress.XtraReports.UI.XRPictureBox xrpHistory;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NoData;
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
        /// <summary>
        /// The counterpart of noRecord. It hides xrlNoResult as soon as the data source has at
        /// least one row.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule atLeastOneRecord;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow rowHistTitle;
        private DevExpress.XtraReports.UI.XRTableCell xrlHistoryTitle;
        /// <summary>
        /// Search text passed to the Utils RTF helpers, which highlight it in titles and text.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter PAR_SearchText;
        private DevExpress.XtraReports.Parameters.Parameter IDS_TOD;
        /// <summary>
        /// Container that owns both ImageLists. Dispose releases it.
        /// </summary>
        private IContainer components;
        private XRRichText xrtfText;
        private XRRichText xrtfTitleNonHistory;
        /// <summary>
        /// Closes each timestamp group. For history rows its rich text draws the left, bottom and
        /// right borders that finish the grey box opened by xrlFromHistory.
        /// </summary>
        private GroupFooterBand gfTimestamp;
        private XRRichText xrtfHistoryBottomBorder;
        /// <summary>
        /// History version of xrtfText. It has the same content, with a WhiteSmoke background and
        /// Gainsboro side borders so it joins the box above and below.
        /// </summary>
        private XRRichText xrtfTextHistory;

        public SR02_GroupedByComp()
        {
            InitializeComponent();
            // Logging starts only after InitializeComponent, so designer setup runs before any log
            // call from this report.
            LANDETROLog.InitializeLogging( "SR02_GroupedByComp", "reporting" );
        }

        /// <summary>
        /// Wired to the OS picture in the computer header, so it runs once per computer group and
        /// reads the current row's ComputerOS.
        /// </summary>
        private void xrpOS_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                // OSImageIndex must return an index inside imgListOS (0 to 28). Any other index
                // throws and is only logged, so no OS icon is set for that computer.
                xrpOS.Image = imgListOS.Images[Utils.OSImageIndex(GetCurrentColumnValue("ComputerOS").ToString())];
            }
            catch (Exception ex) { LANDETROLog.LogError("Exception caught: {0}", new object[] { ex.Message }); }
        }

        /// <summary>
        /// Runs once per category group, before its child labels print.
        /// </summary>
        private void ghCategory_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                int ImageIndex;
                string CategoryText;
                // CategoryInfo gives both the icon index (0 to 21 in imgListCategories) and the
                // caption text. It resolves the caption from the report Parameters, which are the
                // IDS_* strings.
                Utils.CategoryInfo(GetCurrentColumnValue("Category").ToString(), Parameters, out ImageIndex, out CategoryText);
                // The image is set before the caption. An index outside 0 to 21 throws here, which
                // leaves both the icon and xrlCategory.Text as they were.
                xrpCategory.Image = imgListCategories.Images[ImageIndex];
                xrlCategory.Text = CategoryText;
            }
            catch (Exception ex) { LANDETROLog.LogError("Exception caught: {0}", new object[] { ex.Message }); }
        }

        /// <summary>
        /// Fills the computer header label and its link data. Any throw, including ToString on a
        /// null column value, is only logged, and the label keeps text set earlier or in the
        /// designer.
        /// </summary>
        private void xrlComputer_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                string ComputerName = !string.IsNullOrEmpty(GetCurrentColumnValue("ComputerName").ToString()) ? GetCurrentColumnValue("ComputerName").ToString() : Parameters["IDS_NA"].Value.ToString();
                string ComputerIP = !string.IsNullOrEmpty(GetCurrentColumnValue("ComputerIP").ToString()) ? GetCurrentColumnValue("ComputerIP").ToString() : Parameters["IDS_NA"].Value.ToString();
                xrlComputer.Text = String.Format("{0} ({1})", ComputerName, ComputerIP);
                // The bookmark is the visible "name (IP)" text. Two computers with the same name
                // and IP get identical document map entries.
                xrlComputer.Bookmark = xrlComputer.Text;
                // Element data comes from the row's Uri and travels in the Tag, so a click can
                // identify the element as well as the computer.
                ElementDBData ItemData = Utils.GetElementDataFromUri(GetCurrentColumnValue("Uri").ToString());
                // The Tag becomes the printed brick's Value. item_PreviewClick reads it back to
                // raise OnLinkClicked with the computer ID, category and element data.
                LinkClickedData Info = new LinkClickedData(ReportLinkNotificationType.Computer, String.Empty, GetCurrentColumnValue("ComputerID").ToString(), GetCurrentColumnValue("Category").ToString(), ItemData);
                xrlComputer.Tag = Info;
            }
            catch (Exception ex) { LANDETROLog.LogError("Exception caught: {0}", new object[] { ex.Message }); }
        }
        /// <summary>
        /// Runs after ghCategory_BeforePrint for the same category, because the control's
        /// BeforePrint follows its band's.
        /// </summary>
        private void xrlCategory_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                // Category bookmarks nest under the computer bookmark in the document map. The
                // computer group header (level 2) prints before the category header (level 1), so
                // xrlComputer already holds the current computer's bookmark here.
                xrlCategory.BookmarkParent = xrlComputer;
                // ghCategory_BeforePrint sets xrlCategory.Text before this control prints, so the
                // bookmark gets the category caption rather than the designer text.
                xrlCategory.Bookmark = xrlCategory.Text;
                ElementDBData ItemData = Utils.GetElementDataFromUri(GetCurrentColumnValue("Uri").ToString());
                // Same payload as the computer link, but typed Category, so the handler of
                // OnLinkClicked can tell which header was clicked.
                LinkClickedData Info = new LinkClickedData(ReportLinkNotificationType.Category, String.Empty, GetCurrentColumnValue("ComputerID").ToString(), GetCurrentColumnValue("Category").ToString(), ItemData);
                xrlCategory.Tag = Info;
            }
            catch (Exception ex) { LANDETROLog.LogError("Exception caught: {0}", new object[] { ex.Message }); }
        }
        /// <summary>
        /// Wired to Detail.BeforePrint, so it runs before the controls inside the detail row print.
        /// </summary>
        private void rowHistTitleAnalyze_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                // IsHistory counts as history only when its text equals "True" in any case, and a
                // null value counts as not history. So "TRUE" or "true" selects the history title
                // row, while "1" or "yes" selects the plain title.
                bool isFromHistory = String.Compare((GetCurrentColumnValue("IsHistory") ?? Boolean.FalseString).ToString(), Boolean.TrueString, true) == 0;
                // This handler is wired to the detail band. It decides per detail row which
                // of the two title controls shows.
                rowHistTitle.Visible = isFromHistory;
                // The plain title and the history title row are exclusive, so exactly one title
                // prints for each detail row in this handler.
                xrtfTitleNonHistory.Visible = !isFromHistory;
            }
            catch (Exception ex) { LANDETROLog.LogError("Exception caught: {0}", new object[] { ex.Message }); }
        }
        /// <summary>
        /// Builds the clickable title for non-history rows. History rows use xrlHistoryTitle, which
        /// binds Result.Title directly and has no link.
        /// </summary>
        private void xrlNonHistoryTitle_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                ElementDBData ItemData = Utils.GetElementDataFromUri(GetCurrentColumnValue("Uri").ToString());
                // Typed Element, with the same computer, category and element data as the header
                // links.
                LinkClickedData Info = new LinkClickedData(ReportLinkNotificationType.Element, String.Empty, GetCurrentColumnValue("ComputerID").ToString(), GetCurrentColumnValue("Category").ToString(), ItemData);
                xrtfTitleNonHistory.Tag = Info;
                // The title is turned into RTF with PAR_SearchText highlighted. It is set after
                // the Tag, so a failure here still leaves the link data in place.
                xrtfTitleNonHistory.Rtf = Utils.ApplyRTFToTitleText(GetCurrentColumnValue("Title").ToString(), PAR_SearchText.Value.ToString());
            }
            catch (Exception ex) { LANDETROLog.LogError("Exception caught: {0}", new object[] { ex.Message }); }
        }

        /// <summary>
        /// This handler is shared by the computer label, the category label and the non-history
        /// title. Each of them stores a LinkClickedData in its Tag during BeforePrint.
        /// </summary>
        public void item_PreviewClick(object sender, PreviewMouseEventArgs e)
        {
            // Every clickable control here shares this path, so what a click does depends only on
            // the notification type stored in the brick's LinkClickedData.
            try
            {
                // A brick value of another type throws on the cast and is only logged. A null
                // value passes the cast and is logged as a warning instead.
                LinkClickedData Info = (LinkClickedData)(e.Brick.Value);

                // Only a non-null LinkClickedData reaches OnLinkClicked. The null case covers a
                // control whose BeforePrint threw before its Tag was set.
                if (Info != null)
                    OnLinkClicked(Info);
                else
                    LANDETROLog.LogWarning("Failed to parse element tag", new object[0]);
            }
            catch (Exception ex) { LANDETROLog.LogError("Exception caught: {0}", new object[] { ex.Message }); }
        }

        /// <summary>
        /// Unlike the other handlers, this one and xrtfTextHistory_BeforePrint have no try/catch. A
        /// null Text column or null PAR_SearchText value throws out of BeforePrint.
        /// </summary>
        private void xrtfText_BeforePrint( object sender, PrintEventArgs e )
        {
            // This runs for every row. The fromHistory formatting rule hides this control for
            // history rows, and xrtfTextHistory is its counterpart for those rows.
            xrtfText.Rtf = Utils.ApplyRTFToNormalText( GetCurrentColumnValue( "Text" ).ToString(), PAR_SearchText.Value.ToString() );
        }

        /// <summary>
        /// Fills the grey boxed text for history rows. It runs per detail row, before the group
        /// footer closes the box.
        /// </summary>
        private void xrtfTextHistory_BeforePrint( object sender, PrintEventArgs e )
        {
            // The text and highlighting are the same as in xrtfText. Only the grey boxed look
            // differs, and notFromHistory hides this control for non-history rows.
            xrtfTextHistory.Rtf = Utils.ApplyRTFToNormalText(GetCurrentColumnValue("Text").ToString(), PAR_SearchText.Value.ToString());
        }

        /// <summary>
        /// Releases the designer container when disposing is true, then lets the base report
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components check covers the case where InitializeComponent did not complete
            // before disposal.
            if (disposing && (components != null))
            {
                // components owns both ImageLists, so disposing it releases the OS and category
                // icons.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SR02_GroupedByComp));
            DevExpress.XtraReports.UI.XRSummary xrSummary10 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrtfTextHistory = new DevExpress.XtraReports.UI.XRRichText();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.rowHistTitle = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrlHistoryTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.notFromHistory = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrtfText = new DevExpress.XtraReports.UI.XRRichText();
            this.xrtfTitleNonHistory = new DevExpress.XtraReports.UI.XRRichText();
            this.fromHistory = new DevExpress.XtraReports.UI.FormattingRule();
            this.noRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrlNoResult = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_NoData = new DevExpress.XtraReports.Parameters.Parameter();
            this.atLeastOneRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrpOS = new DevExpress.XtraReports.UI.XRPictureBox();
            this.imgListOS = new System.Windows.Forms.ImageList(this.components);
            this.ghComputer = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrlCompResCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlResults = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_Results = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrlComputer = new DevExpress.XtraReports.UI.XRLabel();
            this.PAR_SearchText = new DevExpress.XtraReports.Parameters.Parameter();
            this.ghCategory = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrpCategory = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrlCategory = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.IDS_NA = new DevExpress.XtraReports.Parameters.Parameter();
            this.imgListCategories = new System.Windows.Forms.ImageList(this.components);
            this.IDS_ResultFromHistory = new DevExpress.XtraReports.Parameters.Parameter();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.IDS_ComputerInfo = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Remediations = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Drives = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Groups = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_HardwareDev = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_InstUpdates = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_LoggedOnUsers = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Software = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Processes = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_TrustedDomains = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_PassPol = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Sessions = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Ports = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Shares = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_SecAuditPol = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Users = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Registry = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Services = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_VirtTech = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_ScanErrors = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_MissUpdates = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Vulnerabilities = new DevExpress.XtraReports.Parameters.Parameter();
            this.ghTimestamp = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrpHistory = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrlFromHistory = new DevExpress.XtraReports.UI.XRLabel();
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
            this.IDS_TOD = new DevExpress.XtraReports.Parameters.Parameter();
            this.gfTimestamp = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrtfHistoryBottomBorder = new DevExpress.XtraReports.UI.XRRichText();
            ((System.ComponentModel.ISupportInitialize)(this.xrtfTextHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtfText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtfTitleNonHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtfHistoryBottomBorder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1,
            this.xrtfTitleNonHistory,
            this.xrtfTextHistory,
            this.xrtfText});
            this.Detail.FormattingRules.Add(this.noRecord);
            this.Detail.HeightF = 43.5F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Title", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrtfTextHistory
            // 
            this.xrtfTextHistory.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrtfTextHistory.BorderColor = System.Drawing.Color.Gainsboro;
            this.xrtfTextHistory.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtfTextHistory.CanShrink = true;
            this.xrtfTextHistory.FormattingRules.Add(this.notFromHistory);
            this.xrtfTextHistory.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20.5F);
            this.xrtfTextHistory.Name = "xrtfTextHistory";
            this.xrtfTextHistory.Padding = new DevExpress.XtraPrinting.PaddingInfo(60, 0, 0, 5, 100F);
            this.xrtfTextHistory.SerializableRtfString = ((string)(resources.GetObject("xrtfTextHistory.SerializableRtfString")));
            this.xrtfTextHistory.SizeF = new System.Drawing.SizeF(790F, 23F);
            this.xrtfTextHistory.StyleName = "txtSearchNormal1";
            this.xrtfTextHistory.StylePriority.UseBackColor = false;
            this.xrtfTextHistory.StylePriority.UseBorderColor = false;
            this.xrtfTextHistory.StylePriority.UseBorders = false;
            this.xrtfTextHistory.StylePriority.UseBorderWidth = false;
            this.xrtfTextHistory.StylePriority.UsePadding = false;
            this.xrtfTextHistory.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrtfTextHistory_BeforePrint);
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(50, 0, 0, 0, 100F);
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowHistTitle});
            this.xrTable1.SizeF = new System.Drawing.SizeF(790F, 20F);
            this.xrTable1.StylePriority.UsePadding = false;
            // 
            // rowHistTitle
            // 
            this.rowHistTitle.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrlHistoryTitle});
            this.rowHistTitle.Name = "rowHistTitle";
            this.rowHistTitle.Weight = 0.79999975585944943;
            // 
            // xrlHistoryTitle
            // 
            this.xrlHistoryTitle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrlHistoryTitle.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlHistoryTitle.CanShrink = true;
            this.xrlHistoryTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Result.Title")});
            this.xrlHistoryTitle.FormattingRules.Add(this.notFromHistory);
            this.xrlHistoryTitle.Name = "xrlHistoryTitle";
            this.xrlHistoryTitle.StyleName = "txtSearchHeading1";
            this.xrlHistoryTitle.StylePriority.UseBackColor = false;
            this.xrlHistoryTitle.StylePriority.UseBorders = false;
            this.xrlHistoryTitle.Weight = 3;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.rowHistTitleAnalyze_BeforePrint);
            // 
            // notFromHistory
            // 
            this.notFromHistory.Condition = "Upper([IsHistory])==\'FALSE\'";
            this.notFromHistory.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.notFromHistory.Name = "notFromHistory";
            // 
            // xrtfText
            // 
            this.xrtfText.CanShrink = true;
            this.xrtfText.FormattingRules.Add(this.fromHistory);
            this.xrtfText.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20F);
            this.xrtfText.Name = "xrtfText";
            this.xrtfText.Padding = new DevExpress.XtraPrinting.PaddingInfo(60, 0, 0, 5, 100F);
            this.xrtfText.SerializableRtfString = ((string)(resources.GetObject("xrtfText.SerializableRtfString")));
            this.xrtfText.SizeF = new System.Drawing.SizeF(790F, 23F);
            this.xrtfText.StyleName = "txtSearchNormal1";
            this.xrtfText.StylePriority.UsePadding = false;
            this.xrtfText.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrtfText_BeforePrint);
            // 
            // xrtfTitleNonHistory
            // 
            this.xrtfTitleNonHistory.BackColor = System.Drawing.Color.White;
            this.xrtfTitleNonHistory.CanShrink = true;
            this.xrtfTitleNonHistory.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Underline);
            this.xrtfTitleNonHistory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.xrtfTitleNonHistory.FormattingRules.Add(this.fromHistory);
            this.xrtfTitleNonHistory.LocationFloat = new DevExpress.Utils.PointFloat(49.12502F, 0F);
            this.xrtfTitleNonHistory.Name = "xrtfTitleNonHistory";
            this.xrtfTitleNonHistory.NavigateUrl = "a";
            this.xrtfTitleNonHistory.SerializableRtfString = ((string)(resources.GetObject("xrtfTitleNonHistory.SerializableRtfString")));
            this.xrtfTitleNonHistory.SizeF = new System.Drawing.SizeF(740F, 20F);
            this.xrtfTitleNonHistory.StyleName = "txtSearchNormal1";
            this.xrtfTitleNonHistory.StylePriority.UseBackColor = false;
            this.xrtfTitleNonHistory.StylePriority.UseFont = false;
            this.xrtfTitleNonHistory.StylePriority.UseForeColor = false;
            this.xrtfTitleNonHistory.PreviewClick += new DevExpress.XtraReports.UI.PreviewMouseEventHandler(this.item_PreviewClick);
            this.xrtfTitleNonHistory.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlNonHistoryTitle_BeforePrint);
            // 
            // fromHistory
            // 
            this.fromHistory.Condition = "Upper([IsHistory])==\'TRUE\'";
            this.fromHistory.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.fromHistory.Name = "fromHistory";
            // 
            // noRecord
            // 
            this.noRecord.Condition = "[DataSource.RowCount]==0";
            this.noRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.noRecord.Name = "noRecord";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlNoResult});
            this.PageHeader.HeightF = 45F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlNoResult
            // 
            this.xrlNoResult.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_NoData, "Text", "")});
            this.xrlNoResult.ForeColor = System.Drawing.Color.Gray;
            this.xrlNoResult.FormattingRules.Add(this.atLeastOneRecord);
            this.xrlNoResult.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrlNoResult.Name = "xrlNoResult";
            this.xrlNoResult.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlNoResult.SizeF = new System.Drawing.SizeF(789.9999F, 45F);
            this.xrlNoResult.StyleName = "txtNoData1";
            this.xrlNoResult.StylePriority.UseForeColor = false;
            this.xrlNoResult.StylePriority.UseTextAlignment = false;
            this.xrlNoResult.Text = "xrlNoResult";
            this.xrlNoResult.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            // PageFooter
            // 
            this.PageFooter.HeightF = 23F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrpOS
            // 
            this.xrpOS.LocationFloat = new DevExpress.Utils.PointFloat(0F, 14F);
            this.xrpOS.Name = "xrpOS";
            this.xrpOS.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrpOS.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
            this.xrpOS.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrpOS_BeforePrint);
            // 
            // imgListOS
            // 
            this.imgListOS.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListOS.ImageStream")));
            this.imgListOS.TransparentColor = System.Drawing.Color.Transparent;
            this.imgListOS.Images.SetKeyName(0, "00.osunknown.gif");
            this.imgListOS.Images.SetKeyName(1, "01.oswin9x.gif");
            this.imgListOS.Images.SetKeyName(2, "02.oswinme.gif");
            this.imgListOS.Images.SetKeyName(3, "03.oswinnt.gif");
            this.imgListOS.Images.SetKeyName(4, "04.oswin2k.gif");
            this.imgListOS.Images.SetKeyName(5, "05.oswinxp.gif");
            this.imgListOS.Images.SetKeyName(6, "06.oswin2k3.gif");
            this.imgListOS.Images.SetKeyName(7, "07.oswinvista.gif");
            this.imgListOS.Images.SetKeyName(8, "08.oswindows2008.gif");
            this.imgListOS.Images.SetKeyName(9, "09.oswindows7.gif");
            this.imgListOS.Images.SetKeyName(10, "10.osredhat.gif");
            this.imgListOS.Images.SetKeyName(11, "11.ossun.gif");
            this.imgListOS.Images.SetKeyName(12, "12.osmac.gif");
            this.imgListOS.Images.SetKeyName(13, "13.osnovell.gif");
            this.imgListOS.Images.SetKeyName(14, "14.osfedora.gif");
            this.imgListOS.Images.SetKeyName(15, "15.ossuse.gif");
            this.imgListOS.Images.SetKeyName(16, "16.osmandriva.gif");
            this.imgListOS.Images.SetKeyName(17, "17.ospclinuxos.gif");
            this.imgListOS.Images.SetKeyName(18, "18.osdebian.gif");
            this.imgListOS.Images.SetKeyName(19, "19.osubuntu.gif");
            this.imgListOS.Images.SetKeyName(20, "20.osgentoo.gif");
            this.imgListOS.Images.SetKeyName(21, "21.osslack.gif");
            this.imgListOS.Images.SetKeyName(22, "22.osfreebsd.gif");
            this.imgListOS.Images.SetKeyName(23, "23.osopenbsd.gif");
            this.imgListOS.Images.SetKeyName(24, "24.osnetbsd.gif");
            this.imgListOS.Images.SetKeyName(25, "25.oscentos.gif");
            this.imgListOS.Images.SetKeyName(26, "26.osfrugalware.gif");
            this.imgListOS.Images.SetKeyName(27, "27.osknoppix.gif");
            this.imgListOS.Images.SetKeyName(28, "28.osunix.gif");
            // 
            // ghComputer
            // 
            this.ghComputer.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlCompResCount,
            this.xrpOS,
            this.xrlResults,
            this.xrlComputer});
            this.ghComputer.FormattingRules.Add(this.noRecord);
            this.ghComputer.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("ComputerID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.ghComputer.HeightF = 30F;
            this.ghComputer.Level = 2;
            this.ghComputer.Name = "ghComputer";
            // 
            // xrlCompResCount
            // 
            this.xrlCompResCount.AutoWidth = true;
            this.xrlCompResCount.CanGrow = false;
            this.xrlCompResCount.ForeColor = System.Drawing.Color.DarkGray;
            this.xrlCompResCount.LocationFloat = new DevExpress.Utils.PointFloat(639.125F, 0F);
            this.xrlCompResCount.Name = "xrlCompResCount";
            this.xrlCompResCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 5, 100F);
            this.xrlCompResCount.SizeF = new System.Drawing.SizeF(50F, 30F);
            this.xrlCompResCount.StyleName = "txtSearchNormal1";
            this.xrlCompResCount.StylePriority.UseForeColor = false;
            this.xrlCompResCount.StylePriority.UsePadding = false;
            this.xrlCompResCount.StylePriority.UseTextAlignment = false;
            xrSummary10.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            xrSummary10.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrlCompResCount.Summary = xrSummary10;
            this.xrlCompResCount.Text = "0";
            this.xrlCompResCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrlResults
            // 
            this.xrlResults.AutoWidth = true;
            this.xrlResults.CanGrow = false;
            this.xrlResults.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Results, "Text", "")});
            this.xrlResults.ForeColor = System.Drawing.Color.DarkGray;
            this.xrlResults.LocationFloat = new DevExpress.Utils.PointFloat(689.125F, 0F);
            this.xrlResults.Name = "xrlResults";
            this.xrlResults.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 5, 100F);
            this.xrlResults.SizeF = new System.Drawing.SizeF(100F, 30F);
            this.xrlResults.StyleName = "txtSearchNormal1";
            this.xrlResults.StylePriority.UseForeColor = false;
            this.xrlResults.StylePriority.UsePadding = false;
            this.xrlResults.StylePriority.UseTextAlignment = false;
            this.xrlResults.Text = "[Parameters.IDS_Results]";
            this.xrlResults.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // IDS_Results
            // 
            this.IDS_Results.Name = "IDS_Results";
            this.IDS_Results.Value = "";
            // 
            // xrlComputer
            // 
            this.xrlComputer.AutoWidth = true;
            this.xrlComputer.LocationFloat = new DevExpress.Utils.PointFloat(20F, 0F);
            this.xrlComputer.Name = "xrlComputer";
            this.xrlComputer.NavigateUrl = "computer";
            this.xrlComputer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 5, 100F);
            this.xrlComputer.SizeF = new System.Drawing.SizeF(606.12F, 30F);
            this.xrlComputer.StyleName = "txtSearchHeading1";
            this.xrlComputer.StylePriority.UsePadding = false;
            this.xrlComputer.StylePriority.UseTextAlignment = false;
            this.xrlComputer.Text = "Computer entry";
            this.xrlComputer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrlComputer.WordWrap = false;
            this.xrlComputer.PreviewClick += new DevExpress.XtraReports.UI.PreviewMouseEventHandler(this.item_PreviewClick);
            this.xrlComputer.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlComputer_BeforePrint);
            // 
            // PAR_SearchText
            // 
            this.PAR_SearchText.Name = "PAR_SearchText";
            this.PAR_SearchText.Value = "";
            // 
            // ghCategory
            // 
            this.ghCategory.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrpCategory,
            this.xrlCategory});
            this.ghCategory.FormattingRules.Add(this.noRecord);
            this.ghCategory.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Category", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.ghCategory.HeightF = 36.54167F;
            this.ghCategory.KeepTogether = true;
            this.ghCategory.Level = 1;
            this.ghCategory.Name = "ghCategory";
            this.ghCategory.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.ghCategory_BeforePrint);
            // 
            // xrpCategory
            // 
            this.xrpCategory.KeepTogether = false;
            this.xrpCategory.LocationFloat = new DevExpress.Utils.PointFloat(10F, 10F);
            this.xrpCategory.Name = "xrpCategory";
            this.xrpCategory.SizeF = new System.Drawing.SizeF(16F, 17F);
            this.xrpCategory.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
            // 
            // xrlCategory
            // 
            this.xrlCategory.FormattingRules.Add(this.noRecord);
            this.xrlCategory.LocationFloat = new DevExpress.Utils.PointFloat(30F, 0F);
            this.xrlCategory.Name = "xrlCategory";
            this.xrlCategory.NavigateUrl = "category";
            this.xrlCategory.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 5, 100F);
            this.xrlCategory.SizeF = new System.Drawing.SizeF(759.1251F, 30F);
            this.xrlCategory.StyleName = "txtSearchHeading1";
            this.xrlCategory.StylePriority.UsePadding = false;
            this.xrlCategory.StylePriority.UseTextAlignment = false;
            this.xrlCategory.Text = "xrlCategory";
            this.xrlCategory.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrlCategory.PreviewClick += new DevExpress.XtraReports.UI.PreviewMouseEventHandler(this.item_PreviewClick);
            this.xrlCategory.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlCategory_BeforePrint);
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 5F;
            this.TopMargin.Name = "TopMargin";
            // 
            // IDS_NA
            // 
            this.IDS_NA.Name = "IDS_NA";
            this.IDS_NA.Value = "";
            // 
            // imgListCategories
            // 
            this.imgListCategories.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListCategories.ImageStream")));
            this.imgListCategories.TransparentColor = System.Drawing.Color.Transparent;
            this.imgListCategories.Images.SetKeyName(0, "c00.vulnerabilities.gif");
            this.imgListCategories.Images.SetKeyName(1, "c01.missingpatches.gif");
            this.imgListCategories.Images.SetKeyName(2, "c02.installed.gif");
            this.imgListCategories.Images.SetKeyName(3, "c03.ports.gif");
            this.imgListCategories.Images.SetKeyName(4, "c04.compInfo.gif");
            this.imgListCategories.Images.SetKeyName(5, "c05.share.gif");
            this.imgListCategories.Images.SetKeyName(6, "c06.users.gif");
            this.imgListCategories.Images.SetKeyName(7, "c07.groups.gif");
            this.imgListCategories.Images.SetKeyName(8, "c08.domain.gif");
            this.imgListCategories.Images.SetKeyName(9, "c09.loggedonusers.gif");
            this.imgListCategories.Images.SetKeyName(10, "c10.storagedevices.gif");
            this.imgListCategories.Images.SetKeyName(11, "c11.tod.gif");
            this.imgListCategories.Images.SetKeyName(12, "c12.registry.gif");
            this.imgListCategories.Images.SetKeyName(13, "c13.serv.gif");
            this.imgListCategories.Images.SetKeyName(14, "c14.session.gif");
            this.imgListCategories.Images.SetKeyName(15, "c15.passpolicy.gif");
            this.imgListCategories.Images.SetKeyName(16, "c16.processes.gif");
            this.imgListCategories.Images.SetKeyName(17, "c17.secauditpol.gif");
            this.imgListCategories.Images.SetKeyName(18, "c18.virtualizationtechnology.png");
            this.imgListCategories.Images.SetKeyName(19, "c19.hardware.gif");
            this.imgListCategories.Images.SetKeyName(20, "c20.software.gif");
            this.imgListCategories.Images.SetKeyName(21, "c21.scanerrors.gif");
            // 
            // IDS_ResultFromHistory
            // 
            this.IDS_ResultFromHistory.Name = "IDS_ResultFromHistory";
            this.IDS_ResultFromHistory.Value = "";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 0F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // IDS_ComputerInfo
            // 
            this.IDS_ComputerInfo.Name = "IDS_ComputerInfo";
            this.IDS_ComputerInfo.Value = "";
            // 
            // IDS_Remediations
            // 
            this.IDS_Remediations.Name = "IDS_Remediations";
            this.IDS_Remediations.Value = "";
            // 
            // IDS_Drives
            // 
            this.IDS_Drives.Name = "IDS_Drives";
            this.IDS_Drives.Value = "";
            // 
            // IDS_Groups
            // 
            this.IDS_Groups.Name = "IDS_Groups";
            this.IDS_Groups.Value = "";
            // 
            // IDS_HardwareDev
            // 
            this.IDS_HardwareDev.Name = "IDS_HardwareDev";
            this.IDS_HardwareDev.Value = "";
            // 
            // IDS_InstUpdates
            // 
            this.IDS_InstUpdates.Name = "IDS_InstUpdates";
            this.IDS_InstUpdates.Value = "";
            // 
            // IDS_LoggedOnUsers
            // 
            this.IDS_LoggedOnUsers.Name = "IDS_LoggedOnUsers";
            this.IDS_LoggedOnUsers.Value = "";
            // 
            // IDS_Software
            // 
            this.IDS_Software.Name = "IDS_Software";
            this.IDS_Software.Value = "";
            // 
            // IDS_Processes
            // 
            this.IDS_Processes.Name = "IDS_Processes";
            this.IDS_Processes.Value = "";
            // 
            // IDS_TrustedDomains
            // 
            this.IDS_TrustedDomains.Name = "IDS_TrustedDomains";
            this.IDS_TrustedDomains.Value = "";
            // 
            // IDS_PassPol
            // 
            this.IDS_PassPol.Name = "IDS_PassPol";
            this.IDS_PassPol.Value = "";
            // 
            // IDS_Sessions
            // 
            this.IDS_Sessions.Name = "IDS_Sessions";
            this.IDS_Sessions.Value = "";
            // 
            // IDS_Ports
            // 
            this.IDS_Ports.Name = "IDS_Ports";
            this.IDS_Ports.Value = "";
            // 
            // IDS_Shares
            // 
            this.IDS_Shares.Name = "IDS_Shares";
            this.IDS_Shares.Value = "";
            // 
            // IDS_SecAuditPol
            // 
            this.IDS_SecAuditPol.Name = "IDS_SecAuditPol";
            this.IDS_SecAuditPol.Value = "";
            // 
            // IDS_Users
            // 
            this.IDS_Users.Name = "IDS_Users";
            this.IDS_Users.Value = "";
            // 
            // IDS_Registry
            // 
            this.IDS_Registry.Name = "IDS_Registry";
            this.IDS_Registry.Value = "";
            // 
            // IDS_Services
            // 
            this.IDS_Services.Name = "IDS_Services";
            this.IDS_Services.Value = "";
            // 
            // IDS_VirtTech
            // 
            this.IDS_VirtTech.Name = "IDS_VirtTech";
            this.IDS_VirtTech.Value = "";
            // 
            // IDS_ScanErrors
            // 
            this.IDS_ScanErrors.Name = "IDS_ScanErrors";
            this.IDS_ScanErrors.Value = "";
            // 
            // IDS_MissUpdates
            // 
            this.IDS_MissUpdates.Name = "IDS_MissUpdates";
            this.IDS_MissUpdates.Value = "";
            // 
            // IDS_Vulnerabilities
            // 
            this.IDS_Vulnerabilities.Name = "IDS_Vulnerabilities";
            this.IDS_Vulnerabilities.Value = "";
            // 
            // ghTimestamp
            // 
            this.ghTimestamp.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrpHistory,
            this.xrlFromHistory});
            this.ghTimestamp.FormattingRules.Add(this.noRecord);
            this.ghTimestamp.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("IsHistory", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
            new DevExpress.XtraReports.UI.GroupField("Timestamp", DevExpress.XtraReports.UI.XRColumnSortOrder.Descending)});
            this.ghTimestamp.HeightF = 30F;
            this.ghTimestamp.Name = "ghTimestamp";
            // 
            // xrpHistory
            // 
            this.xrpHistory.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrpHistory.FormattingRules.Add(this.notFromHistory);
            this.xrpHistory.Image = ((System.Drawing.Image)(resources.GetObject("xrpHistory.Image")));
            this.xrpHistory.LocationFloat = new DevExpress.Utils.PointFloat(20F, 8F);
            this.xrpHistory.Name = "xrpHistory";
            this.xrpHistory.SizeF = new System.Drawing.SizeF(20F, 20F);
            this.xrpHistory.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
            this.xrpHistory.StylePriority.UseBackColor = false;
            // 
            // xrlFromHistory
            // 
            this.xrlFromHistory.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrlFromHistory.BorderColor = System.Drawing.Color.Gainsboro;
            this.xrlFromHistory.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlFromHistory.FormattingRules.Add(this.notFromHistory);
            this.xrlFromHistory.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrlFromHistory.Name = "xrlFromHistory";
            this.xrlFromHistory.Padding = new DevExpress.XtraPrinting.PaddingInfo(44, 2, 0, 7, 100F);
            this.xrlFromHistory.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrlFromHistory.SizeF = new System.Drawing.SizeF(790F, 30F);
            this.xrlFromHistory.StyleName = "txtHeading5";
            this.xrlFromHistory.StylePriority.UseBackColor = false;
            this.xrlFromHistory.StylePriority.UseBorderColor = false;
            this.xrlFromHistory.StylePriority.UseBorders = false;
            this.xrlFromHistory.StylePriority.UseBorderWidth = false;
            this.xrlFromHistory.StylePriority.UsePadding = false;
            this.xrlFromHistory.StylePriority.UseTextAlignment = false;
            this.xrlFromHistory.Text = "[Parameters.IDS_ResultFromHistory] - [Result.Timestamp]";
            this.xrlFromHistory.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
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
            this.txtNoData1.ForeColor = System.Drawing.Color.Red;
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
            this.tblHeader1.BorderColor = System.Drawing.Color.White;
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
            this.tblFirstColumnItem1.BorderColor = System.Drawing.Color.White;
            this.tblFirstColumnItem1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tblFirstColumnItem1.BorderWidth = 1;
            this.tblFirstColumnItem1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tblFirstColumnItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblFirstColumnItem1.Name = "tblFirstColumnItem1";
            // 
            // tblStandardItemEven1
            // 
            this.tblStandardItemEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.BorderColor = System.Drawing.Color.White;
            this.tblStandardItemEven1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.tblStandardItemEven1.Font = new System.Drawing.Font("Arial", 9F);
            this.tblStandardItemEven1.Name = "tblStandardItemEven1";
            this.tblStandardItemEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemEven1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblStandardItemOdd1
            // 
            this.tblStandardItemOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.tblStandardItemOdd1.BorderColor = System.Drawing.Color.White;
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
            this.regOdd1.BorderColor = System.Drawing.Color.White;
            this.regOdd1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.regOdd1.BorderWidth = 1;
            this.regOdd1.Name = "regOdd1";
            // 
            // regEven1
            // 
            this.regEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.regEven1.BorderColor = System.Drawing.Color.White;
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
            this.regBordered1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.txtSearchHeading1.ForeColor = System.Drawing.Color.FromArgb(54, 95, 145);
            this.txtSearchHeading1.Name = "txtSearchHeading1";
            // 
            // txtHeading4
            // 
            this.txtHeading4.BorderColor = System.Drawing.Color.FromArgb(184, 204, 228);
            this.txtHeading4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading4.BorderWidth = 1;
            this.txtHeading4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.txtHeading4.ForeColor = System.Drawing.Color.FromArgb(184, 204, 228);
            this.txtHeading4.Name = "txtHeading4";
            this.txtHeading4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtHeading5
            // 
            this.txtHeading5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtHeading5.ForeColor = System.Drawing.Color.FromArgb(149, 179, 215);
            this.txtHeading5.Name = "txtHeading5";
            this.txtHeading5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtBoldEven1
            // 
            this.txtBoldEven1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtBoldEven1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtBoldEven1.Name = "txtBoldEven1";
            this.txtBoldEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtBoldOdd1
            // 
            this.txtBoldOdd1.BackColor = System.Drawing.Color.FromArgb(232, 238, 247);
            this.txtBoldOdd1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtBoldOdd1.Name = "txtBoldOdd1";
            this.txtBoldOdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtNormalEven1
            // 
            this.txtNormalEven1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtNormalEven1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtNormalEven1.Name = "txtNormalEven1";
            this.txtNormalEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtNormalOdd1
            // 
            this.txtNormalOdd1.BackColor = System.Drawing.Color.FromArgb(232, 238, 247);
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
            // IDS_TOD
            // 
            this.IDS_TOD.Name = "IDS_TOD";
            this.IDS_TOD.Value = "";
            // 
            // gfTimestamp
            // 
            this.gfTimestamp.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrtfHistoryBottomBorder});
            this.gfTimestamp.FormattingRules.Add(this.noRecord);
            this.gfTimestamp.HeightF = 13.00001F;
            this.gfTimestamp.Name = "gfTimestamp";
            // 
            // xrtfHistoryBottomBorder
            // 
            this.xrtfHistoryBottomBorder.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrtfHistoryBottomBorder.BorderColor = System.Drawing.Color.Gainsboro;
            this.xrtfHistoryBottomBorder.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtfHistoryBottomBorder.CanShrink = true;
            this.xrtfHistoryBottomBorder.FormattingRules.Add(this.notFromHistory);
            this.xrtfHistoryBottomBorder.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrtfHistoryBottomBorder.Name = "xrtfHistoryBottomBorder";
            this.xrtfHistoryBottomBorder.Padding = new DevExpress.XtraPrinting.PaddingInfo(60, 0, 0, 5, 100F);
            this.xrtfHistoryBottomBorder.SerializableRtfString = ((string)(resources.GetObject("xrtfHistoryBottomBorder.SerializableRtfString")));
            this.xrtfHistoryBottomBorder.SizeF = new System.Drawing.SizeF(790F, 13.00001F);
            this.xrtfHistoryBottomBorder.StyleName = "txtSearchNormal1";
            this.xrtfHistoryBottomBorder.StylePriority.UseBackColor = false;
            this.xrtfHistoryBottomBorder.StylePriority.UseBorderColor = false;
            this.xrtfHistoryBottomBorder.StylePriority.UseBorders = false;
            this.xrtfHistoryBottomBorder.StylePriority.UseBorderWidth = false;
            this.xrtfHistoryBottomBorder.StylePriority.UsePadding = false;
            // 
            // SR02_GroupedByComp
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ghComputer,
            this.Detail,
            this.ghCategory,
            this.PageHeader,
            this.PageFooter,
            this.TopMargin,
            this.bottomMarginBand1,
            this.ghTimestamp,
            this.gfTimestamp});
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.noRecord,
            this.fromHistory,
            this.notFromHistory,
            this.atLeastOneRecord});
            this.Margins = new System.Drawing.Printing.Margins(30, 30, 5, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.IDS_NA,
            this.IDS_Results,
            this.IDS_ResultFromHistory,
            this.IDS_ComputerInfo,
            this.IDS_Remediations,
            this.IDS_Drives,
            this.IDS_Groups,
            this.IDS_HardwareDev,
            this.IDS_InstUpdates,
            this.IDS_LoggedOnUsers,
            this.IDS_Software,
            this.IDS_Processes,
            this.IDS_TrustedDomains,
            this.IDS_PassPol,
            this.IDS_Sessions,
            this.IDS_Ports,
            this.IDS_Shares,
            this.IDS_SecAuditPol,
            this.IDS_Users,
            this.IDS_Registry,
            this.IDS_Services,
            this.IDS_VirtTech,
            this.IDS_ScanErrors,
            this.IDS_MissUpdates,
            this.IDS_Vulnerabilities,
            this.IDS_NoData,
            this.PAR_SearchText,
            this.IDS_TOD});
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
            this.txtNormalOdd1,
            this.txtSearchNormal1,
            this.txtBold2,
            this.txtBold3});
            this.Version = "9.3";
            ((System.ComponentModel.ISupportInitialize)(this.xrtfTextHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtfText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtfTitleNonHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtfHistoryBottomBorder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
