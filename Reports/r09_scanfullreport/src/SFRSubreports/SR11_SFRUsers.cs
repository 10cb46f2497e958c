/*
 * Lays out a subreport that prints one block per user account from DataTable1 of the bound
 * dataset, keeping only rows whose ScanID equals COM_ScanID, sorted by Name. InitializeComponent
 * builds the header, the detail table, two calculated fields, two visibility rules and a style
 * sheet, and wires three BeforePrint handlers. For each record, Detail_BeforePrint hides the
 * label/value rows whose column is empty, then cellPassAge_BeforePrint turns the raw password age
 * in seconds into day/hour/minute/second text. Every caption and unit word comes from an IDS_
 * parameter, and all of them start empty. Each handler catches its own exceptions and logs them,
 * so a bad record never stops the report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using NorveRio;



namespace Reports.SFRSubreports {
    /// <summary>
    /// Subreport that lists the user accounts of one scan, sorted by name. Rows come from the
    /// DataSet and are filtered by COM_ScanID; every caption comes from an IDS_ string parameter
    /// that the caller fills in.
    /// </summary>
    public class SR11_SFRUsers : XtraReport {
        
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        private DevExpress.XtraReports.UI.DetailBand Detail;
        
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        
        /// <summary>
        /// Every data-bound cell and both calculated fields read DataTable1 of this dataset
        /// instance.
        /// </summary>
        private Reports.DataBinds.SR11_SFRUsersDS sR11_SFRUsersDS1;

        /// <summary>
        /// ClearBeforeFill is set to true, so a fill replaces the table's rows instead of adding to
        /// them.
        /// </summary>
        private Reports.DataBinds.SR11_SFRUsersDSTableAdapters.DataTable1TableAdapter dataTable1TableAdapter;

        /// <summary>
        /// Bound to xrTableCell8, the value cell of rowEnabled.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField cfEnabled;

        private DevExpress.XtraReports.UI.CalculatedField cfIsEnabled;

        /// <summary>
        /// Public so the hosting report can set it; the report FilterString compares ScanID against
        /// it, so its default of 0 selects only rows with ScanID 0.
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter COM_ScanID;


        private Parameter IDS_Comment;
        
        /// <summary>
        /// IDS_Days, IDS_Hours, IDS_Minutes and IDS_Seconds are read through Value.ToString() for
        /// each password age, and each word follows its number, as in "2 " plus the hours text.
        /// </summary>
        private Parameter IDS_Days;
        
        private Parameter IDS_Disabled;
        
        private Parameter IDS_Enabled;
        
        private Parameter IDS_Flags;
        
        private Parameter IDS_FullName;
        
        private Parameter IDS_Hours;
        
        private Parameter IDS_LastLogon;
        
        private Parameter IDS_LogonsCount;
        
        private Parameter IDS_Minutes;
        
        /// <summary>
        /// IDS_No/IDS_Yes feed cfEnabled, and IDS_Disabled/IDS_Enabled feed cfIsEnabled; each shows
        /// its first text when Enabled equals 0.
        /// </summary>
        private Parameter IDS_No;
        
        /// <summary>
        /// Text of xrlNoData, which prints only when the data source has no rows.
        /// </summary>
        private Parameter IDS_NoData;
        
        private Parameter IDS_PassAge;
        
        private Parameter IDS_Privilege;
        
        private Parameter IDS_Seconds;
        
        private Parameter IDS_UserComment;
        
        /// <summary>
        /// Section title text, which xrlSectionTitle_BeforePrint also copies into the bookmark.
        /// </summary>
        private Parameter IDS_Users;
        
        private Parameter IDS_Yes;
        
        /// <summary>
        /// Holds 11 rows. Each two-cell row splits its width as 0.739 to 2.261, which adds up to 3,
        /// the same weight as the single-cell name and blank rows, so all rows span the same width.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tblDetails;
        
        /// <summary>
        /// Name row for each account, and the only data row that Detail_BeforePrint never hides.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow rowUserName;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        
        private DevExpress.XtraReports.UI.XRTableRow rowPrivilege;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        
        private DevExpress.XtraReports.UI.XRTableRow rowFlags;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        
        private DevExpress.XtraReports.UI.XRTableRow rowComment;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        
        private DevExpress.XtraReports.UI.XRTableRow rowUserComment;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        
        private DevExpress.XtraReports.UI.XRTableRow rowFullName;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        
        private DevExpress.XtraReports.UI.XRTableRow rowLastLogon;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        
        private DevExpress.XtraReports.UI.XRTableRow rowEnabled;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        
        private DevExpress.XtraReports.UI.XRTableRow rowLogonsCount;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        
        private DevExpress.XtraReports.UI.XRTableRow rowPassAge;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        
        /// <summary>
        /// Bound to the raw PasswordAge value, which cellPassAge_BeforePrint replaces with
        /// formatted text.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellPassAge;

        /// <summary>
        /// Hides the Detail band when the data source has no rows;
        /// atLeastOneRecord does the opposite for the no-data notice, so exactly one of the two
        /// shows.
        /// </summary>
        private FormattingRule noRecord;

        /// <summary>
        /// Holds the section title and the no-data label, and is 45 units tall.
        /// </summary>
        private ReportHeaderBand ReportHeader;

        private FormattingRule atLeastOneRecord;

        /// <summary>
        /// Controls refer to these styles by name strings such as "txtBoldEven1", so each style's
        /// Name must stay as it is written in InitializeComponent.
        /// </summary>
        private XRControlStyle TitleRep1;

        private XRControlStyle StandardTxt1;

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

        /// <summary>
        /// Used together with txtBoldEven1 through OddStyleName/EvenStyleName, so label cells
        /// alternate between white and light blue backgrounds.
        /// </summary>
        private XRControlStyle txtBoldOdd1;

        private XRControlStyle txtNormalEven1;

        private XRControlStyle txtNormalOdd1;

        private XRControlStyle txtSearchNormal1;

        private XRControlStyle txtBold2;

        private XRControlStyle txtBold3;

        private XRLabel xrlNoData;

        public XRLabel xrlSectionTitle;

        /// <summary>
        /// Last table row, with one cell that has no binding or text and cannot grow.
        /// Detail_BeforePrint never touches it, so it leaves a blank line after every account.
        /// </summary>
        private XRTableRow xrTableRow1;

        private XRTableCell xrTableCell6;
        
        /// <summary>
        /// Only calls InitializeComponent, so COM_ScanID starts at 0 and every IDS_ text starts
        /// empty until the caller sets them.
        /// </summary>
        public SR11_SFRUsers() {
            InitializeComponent();
        }

        /// <summary>
        /// Uses the localized section title as the bookmark, so the section appears in the document
        /// map under the same text that is printed.
        /// </summary>
        private void xrlSectionTitle_BeforePrint(object sender, PrintEventArgs e) {
            try {
                // Runs on every print of the header, so the bookmark follows whatever text the
                // IDS_Users binding gave the label.
                this.xrlSectionTitle.Bookmark = this.xrlSectionTitle.Text;
            }
            catch (Exception ex) {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Runs once per account record and hides each label/value row whose column is empty, so
        /// absent fields take no space. An exception from any lookup is logged, and the rows not
        /// yet reached keep their visibility from the previous record.
        /// </summary>
        private void Detail_BeforePrint(object sender, PrintEventArgs e) {
            try {
                // GetCurrentColumnValue reads the record now being printed from the filtered and
                // sorted data. If it returns null, ToString throws and control moves to the catch.
                this.rowPrivilege.Visible = !string.IsNullOrEmpty(GetCurrentColumnValue("Privilege").ToString());
                this.rowFlags.Visible = !string.IsNullOrEmpty(GetCurrentColumnValue("Flags").ToString());
                this.rowComment.Visible = !string.IsNullOrEmpty(GetCurrentColumnValue("Comment").ToString());
                this.rowUserComment.Visible = !string.IsNullOrEmpty(GetCurrentColumnValue("UserComment").ToString());
                this.rowFullName.Visible = !string.IsNullOrEmpty(GetCurrentColumnValue("FullName").ToString());
                this.rowLastLogon.Visible = !string.IsNullOrEmpty(GetCurrentColumnValue("LastLogon").ToString());
                // The test is on the raw Enabled column, while the cell shows the calculated
                // yes/no text from cfEnabled.
                this.rowEnabled.Visible = !string.IsNullOrEmpty(GetCurrentColumnValue("Enabled").ToString());
                this.rowLogonsCount.Visible = !string.IsNullOrEmpty(GetCurrentColumnValue("NoLogons").ToString());
                this.rowPassAge.Visible = !string.IsNullOrEmpty(GetCurrentColumnValue("PasswordAge").ToString());
            }
            catch (Exception ex) {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Renders the password age, stored as a count of seconds, as text such as "1 days, 2
        /// hours, 3 minutes, 4 seconds", with the unit words taken from the IDS_ parameters. If the
        /// value is not a non-negative whole number, the whole row is hidden instead.
        /// </summary>
        private void cellPassAge_BeforePrint(object sender, PrintEventArgs e) {
            try {
                // A DBNull column value turns into an empty string through ToString, so a missing
                // age leaves the cell untouched; Detail_BeforePrint has already hidden the row in
                // that case.
                if (string.IsNullOrEmpty(GetCurrentColumnValue("PasswordAge").ToString())) {
                    return;
                }
                UInt64 passwordAge;
                // The string is read a second time here. TryParse accepts only digits that fit in
                // 64 bits, so "-5", "12.5" or text fails.
                if (UInt64.TryParse(GetCurrentColumnValue("PasswordAge").ToString(), out passwordAge)) {
                    // An empty string here means no larger unit has been written yet, and each
                    // later step checks for that.
                    string passwordAgeString = "";
                    // Worked example: 93784 seconds gives 1 day (86400), leaving 7384, then 2
                    // hours (7200), leaving 184, then 3 minutes (180), leaving 4 seconds. A value
                    // too large for int makes the decimal-to-int cast throw; the catch logs it and
                    // the cell keeps the raw bound number.
                    int days = (int)Math.Floor((decimal)passwordAge / 86400);
                    if (days != 0) {
                        // Each unit except seconds ends in ", ", and seconds is always appended
                        // last, so the text never ends with a separator.
                        passwordAgeString = String.Format("{0} {1}, ", days, IDS_Days.Value.ToString());
                    }
                    // The remainder is now below 86400, so hours can be at most 23.
                    passwordAge -= ((ulong)days * 86400);

                    int hours = (int)Math.Floor((decimal)passwordAge / 3600);
                    // Once a larger unit has been written, every smaller unit is written too, even
                    // at zero, so 86400 prints "1 days, 0 hours, 0 minutes, 0 seconds". Leading
                    // zero units are skipped, so 65 prints "1 minutes, 5 seconds".
                    if (!String.IsNullOrEmpty(passwordAgeString) || hours != 0) {
                        passwordAgeString += String.Format("{0} {1}, ", hours, IDS_Hours.Value.ToString());
                    }
                    // The remainder is now below 3600, so minutes can be at most 59.
                    passwordAge -= ((ulong)hours * 3600);

                    int minutes = (int)Math.Floor((decimal)passwordAge / 60);
                    // Same rule as for hours: 3600 seconds prints "1 hours, 0 minutes, 0 seconds".
                    if (!String.IsNullOrEmpty(passwordAgeString) || minutes != 0) {
                        passwordAgeString += String.Format("{0} {1}, ", minutes, IDS_Minutes.Value.ToString());
                    }
                    passwordAge -= ((ulong)minutes * 60);

                    // Seconds are always written, so an age of 0 prints "0 seconds" rather than an
                    // empty cell. The remainder here is below 60, so the cast cannot overflow.
                    int seconds = (int)passwordAge;
                    passwordAgeString += String.Format("{0} {1}", seconds, IDS_Seconds.Value.ToString());

                    // This overwrites only the text for the current record. The binding fills the
                    // raw value in again for the next one.
                    this.cellPassAge.Text = passwordAgeString;
                }
                else {
                    // An unparseable age hides the row, and Detail_BeforePrint resets it from the
                    // column on the next record.
                    this.rowPassAge.Visible = false;
                }
            }
            catch (Exception exc) {
                LANDETROLog.LogError("Exception caught: {0}", exc.Message);
            }
        }
        
        /// <summary>
        /// Disposes the designer container only on an explicit dispose, not from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            // Runs on both the dispose path and the finalizer path, so the base report always
            // releases its own resources.
            base.Dispose(disposing);
        }
        
        #region Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblDetails = new DevExpress.XtraReports.UI.XRTable();
            this.rowUserName = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.sR11_SFRUsersDS1 = new Reports.DataBinds.SR11_SFRUsersDS();
            this.rowPrivilege = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_Privilege = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowFlags = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_Flags = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowComment = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_Comment = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowUserComment = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_UserComment = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowFullName = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_FullName = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowLastLogon = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_LastLogon = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowEnabled = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_Enabled = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowLogonsCount = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_LogonsCount = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowPassAge = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_PassAge = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellPassAge = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.noRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.dataTable1TableAdapter = new Reports.DataBinds.SR11_SFRUsersDSTableAdapters.DataTable1TableAdapter();
            this.cfEnabled = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfIsEnabled = new DevExpress.XtraReports.UI.CalculatedField();
            this.COM_ScanID = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Days = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Disabled = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Hours = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Minutes = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_No = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_NoData = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Seconds = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Users = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Yes = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrlNoData = new DevExpress.XtraReports.UI.XRLabel();
            this.atLeastOneRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrlSectionTitle = new DevExpress.XtraReports.UI.XRLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this.tblDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR11_SFRUsersDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblDetails});
            this.Detail.FormattingRules.Add(this.noRecord);
            this.Detail.HeightF = 220F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Name", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // tblDetails
            // 
            this.tblDetails.LocationFloat = new DevExpress.Utils.PointFloat(30.99998F, 0F);
            this.tblDetails.Name = "tblDetails";
            this.tblDetails.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowUserName,
            this.rowPrivilege,
            this.rowFlags,
            this.rowComment,
            this.rowUserComment,
            this.rowFullName,
            this.rowLastLogon,
            this.rowEnabled,
            this.rowLogonsCount,
            this.rowPassAge,
            this.xrTableRow1});
            this.tblDetails.SizeF = new System.Drawing.SizeF(609F, 220F);
            // 
            // rowUserName
            // 
            this.rowUserName.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1});
            this.rowUserName.Name = "rowUserName";
            this.rowUserName.Weight = 1;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.CanShrink = true;
            this.xrTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR11_SFRUsersDS1, "DataTable1.Name")});
            this.xrTableCell1.Font = new System.Drawing.Font("Times New Roman", 11.25F);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StyleName = "txtHeading4";
            this.xrTableCell1.Text = "xrTableCell1";
            this.xrTableCell1.Weight = 3;
            // 
            // sR11_SFRUsersDS1
            // 
            this.sR11_SFRUsersDS1.DataSetName = "SR11_SFRUsersDS";
            this.sR11_SFRUsersDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // rowPrivilege
            // 
            this.rowPrivilege.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.xrTableCell4});
            this.rowPrivilege.Name = "rowPrivilege";
            this.rowPrivilege.Weight = 1;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.CanShrink = true;
            this.xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Privilege, "Text", "")});
            this.xrTableCell2.EvenStyleName = "txtBoldEven1";
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.OddStyleName = "txtBoldOdd1";
            this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.xrTableCell2.StyleName = "txtBoldEven1";
            this.xrTableCell2.StylePriority.UsePadding = false;
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.Weight = 0.73891627913846045;
            // 
            // IDS_Privilege
            // 
            this.IDS_Privilege.Name = "IDS_Privilege";
            this.IDS_Privilege.Value = "";
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.CanShrink = true;
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR11_SFRUsersDS1, "DataTable1.Privilege")});
            this.xrTableCell4.EvenStyleName = "txtNormalEven1";
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.OddStyleName = "txtNormalOdd1";
            this.xrTableCell4.StyleName = "txtNormalEven1";
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.Weight = 2.2610837208615395;
            // 
            // rowFlags
            // 
            this.rowFlags.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell17,
            this.xrTableCell18});
            this.rowFlags.Name = "rowFlags";
            this.rowFlags.Weight = 1;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.CanShrink = true;
            this.xrTableCell17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Flags, "Text", "")});
            this.xrTableCell17.EvenStyleName = "txtBoldEven1";
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.OddStyleName = "txtBoldOdd1";
            this.xrTableCell17.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.xrTableCell17.StyleName = "txtBoldEven1";
            this.xrTableCell17.StylePriority.UsePadding = false;
            this.xrTableCell17.Text = "xrTableCell17";
            this.xrTableCell17.Weight = 0.73891627913846045;
            // 
            // IDS_Flags
            // 
            this.IDS_Flags.Name = "IDS_Flags";
            this.IDS_Flags.Value = "";
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.CanShrink = true;
            this.xrTableCell18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR11_SFRUsersDS1, "DataTable1.Flags")});
            this.xrTableCell18.EvenStyleName = "txtNormalEven1";
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.OddStyleName = "txtNormalOdd1";
            this.xrTableCell18.StyleName = "txtNormalEven1";
            this.xrTableCell18.Text = "xrTableCell18";
            this.xrTableCell18.Weight = 2.2610837208615395;
            // 
            // rowComment
            // 
            this.rowComment.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell15,
            this.xrTableCell16});
            this.rowComment.Name = "rowComment";
            this.rowComment.Weight = 1;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.CanShrink = true;
            this.xrTableCell15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Comment, "Text", "")});
            this.xrTableCell15.EvenStyleName = "txtBoldEven1";
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.OddStyleName = "txtBoldOdd1";
            this.xrTableCell15.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.xrTableCell15.StyleName = "txtBoldEven1";
            this.xrTableCell15.StylePriority.UsePadding = false;
            this.xrTableCell15.Text = "xrTableCell15";
            this.xrTableCell15.Weight = 0.73891627913846045;
            // 
            // IDS_Comment
            // 
            this.IDS_Comment.Name = "IDS_Comment";
            this.IDS_Comment.Value = "";
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.CanShrink = true;
            this.xrTableCell16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR11_SFRUsersDS1, "DataTable1.Comment")});
            this.xrTableCell16.EvenStyleName = "txtNormalEven1";
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.OddStyleName = "txtNormalOdd1";
            this.xrTableCell16.StyleName = "txtNormalEven1";
            this.xrTableCell16.Text = "xrTableCell16";
            this.xrTableCell16.Weight = 2.2610837208615395;
            // 
            // rowUserComment
            // 
            this.rowUserComment.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell13,
            this.xrTableCell14});
            this.rowUserComment.Name = "rowUserComment";
            this.rowUserComment.Weight = 1;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.CanShrink = true;
            this.xrTableCell13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_UserComment, "Text", "")});
            this.xrTableCell13.EvenStyleName = "txtBoldEven1";
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.OddStyleName = "txtBoldOdd1";
            this.xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.xrTableCell13.StyleName = "txtBoldEven1";
            this.xrTableCell13.StylePriority.UsePadding = false;
            this.xrTableCell13.Text = "xrTableCell13";
            this.xrTableCell13.Weight = 0.73891627913846045;
            // 
            // IDS_UserComment
            // 
            this.IDS_UserComment.Name = "IDS_UserComment";
            this.IDS_UserComment.Value = "";
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.CanShrink = true;
            this.xrTableCell14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR11_SFRUsersDS1, "DataTable1.UserComment")});
            this.xrTableCell14.EvenStyleName = "txtNormalEven1";
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.OddStyleName = "txtNormalOdd1";
            this.xrTableCell14.StyleName = "txtNormalEven1";
            this.xrTableCell14.Text = "xrTableCell14";
            this.xrTableCell14.Weight = 2.2610837208615395;
            // 
            // rowFullName
            // 
            this.rowFullName.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.xrTableCell12});
            this.rowFullName.Name = "rowFullName";
            this.rowFullName.Weight = 1;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.CanShrink = true;
            this.xrTableCell11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_FullName, "Text", "")});
            this.xrTableCell11.EvenStyleName = "txtBoldEven1";
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.OddStyleName = "txtBoldOdd1";
            this.xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.xrTableCell11.StyleName = "txtBoldEven1";
            this.xrTableCell11.StylePriority.UsePadding = false;
            this.xrTableCell11.Text = "xrTableCell11";
            this.xrTableCell11.Weight = 0.73891627913846045;
            // 
            // IDS_FullName
            // 
            this.IDS_FullName.Name = "IDS_FullName";
            this.IDS_FullName.Value = "";
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.CanShrink = true;
            this.xrTableCell12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR11_SFRUsersDS1, "DataTable1.FullName")});
            this.xrTableCell12.EvenStyleName = "txtNormalEven1";
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.OddStyleName = "txtNormalOdd1";
            this.xrTableCell12.StyleName = "txtNormalEven1";
            this.xrTableCell12.Text = "xrTableCell12";
            this.xrTableCell12.Weight = 2.2610837208615395;
            // 
            // rowLastLogon
            // 
            this.rowLastLogon.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell9,
            this.xrTableCell10});
            this.rowLastLogon.Name = "rowLastLogon";
            this.rowLastLogon.Weight = 1;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.CanShrink = true;
            this.xrTableCell9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_LastLogon, "Text", "")});
            this.xrTableCell9.EvenStyleName = "txtBoldEven1";
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.OddStyleName = "txtBoldOdd1";
            this.xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.xrTableCell9.StyleName = "txtBoldEven1";
            this.xrTableCell9.StylePriority.UsePadding = false;
            this.xrTableCell9.Text = "xrTableCell9";
            this.xrTableCell9.Weight = 0.73891627913846045;
            // 
            // IDS_LastLogon
            // 
            this.IDS_LastLogon.Name = "IDS_LastLogon";
            this.IDS_LastLogon.Value = "";
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.CanShrink = true;
            this.xrTableCell10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR11_SFRUsersDS1, "DataTable1.LastLogon")});
            this.xrTableCell10.EvenStyleName = "txtNormalEven1";
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.OddStyleName = "txtNormalOdd1";
            this.xrTableCell10.StyleName = "txtNormalEven1";
            this.xrTableCell10.Text = "xrTableCell10";
            this.xrTableCell10.Weight = 2.2610837208615395;
            // 
            // rowEnabled
            // 
            this.rowEnabled.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7,
            this.xrTableCell8});
            this.rowEnabled.Name = "rowEnabled";
            this.rowEnabled.Weight = 1;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.CanShrink = true;
            this.xrTableCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Enabled, "Text", "")});
            this.xrTableCell7.EvenStyleName = "txtBoldEven1";
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.OddStyleName = "txtBoldOdd1";
            this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.xrTableCell7.StyleName = "txtBoldEven1";
            this.xrTableCell7.StylePriority.UsePadding = false;
            this.xrTableCell7.Text = "xrTableCell7";
            this.xrTableCell7.Weight = 0.73891627913846045;
            // 
            // IDS_Enabled
            // 
            this.IDS_Enabled.Name = "IDS_Enabled";
            this.IDS_Enabled.Value = "";
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.CanShrink = true;
            this.xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR11_SFRUsersDS1, "DataTable1.cfEnabled")});
            this.xrTableCell8.EvenStyleName = "txtNormalEven1";
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.OddStyleName = "txtNormalOdd1";
            this.xrTableCell8.StyleName = "txtNormalEven1";
            this.xrTableCell8.Text = "xrTableCell8";
            this.xrTableCell8.Weight = 2.2610837208615395;
            // 
            // rowLogonsCount
            // 
            this.rowLogonsCount.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.xrTableCell19});
            this.rowLogonsCount.Name = "rowLogonsCount";
            this.rowLogonsCount.Weight = 1;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.CanShrink = true;
            this.xrTableCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_LogonsCount, "Text", "")});
            this.xrTableCell3.EvenStyleName = "txtBoldEven1";
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.OddStyleName = "txtBoldOdd1";
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.xrTableCell3.StyleName = "txtBoldEven1";
            this.xrTableCell3.StylePriority.UsePadding = false;
            this.xrTableCell3.Text = "xrTableCell3";
            this.xrTableCell3.Weight = 0.73891627913846045;
            // 
            // IDS_LogonsCount
            // 
            this.IDS_LogonsCount.Name = "IDS_LogonsCount";
            this.IDS_LogonsCount.Value = "";
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.CanShrink = true;
            this.xrTableCell19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR11_SFRUsersDS1, "DataTable1.NoLogons")});
            this.xrTableCell19.EvenStyleName = "txtNormalEven1";
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.OddStyleName = "txtNormalOdd1";
            this.xrTableCell19.StyleName = "txtNormalEven1";
            this.xrTableCell19.Text = "xrTableCell19";
            this.xrTableCell19.Weight = 2.2610837208615395;
            // 
            // rowPassAge
            // 
            this.rowPassAge.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5,
            this.cellPassAge});
            this.rowPassAge.Name = "rowPassAge";
            this.rowPassAge.Weight = 1;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.CanShrink = true;
            this.xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_PassAge, "Text", "")});
            this.xrTableCell5.EvenStyleName = "txtBoldEven1";
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.OddStyleName = "txtBoldOdd1";
            this.xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.xrTableCell5.StyleName = "txtBoldEven1";
            this.xrTableCell5.StylePriority.UsePadding = false;
            this.xrTableCell5.Text = "xrTableCell5";
            this.xrTableCell5.Weight = 0.73891627913846045;
            // 
            // IDS_PassAge
            // 
            this.IDS_PassAge.Name = "IDS_PassAge";
            this.IDS_PassAge.Value = "";
            // 
            // cellPassAge
            // 
            this.cellPassAge.CanShrink = true;
            this.cellPassAge.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR11_SFRUsersDS1, "DataTable1.PasswordAge")});
            this.cellPassAge.EvenStyleName = "txtNormalEven1";
            this.cellPassAge.Name = "cellPassAge";
            this.cellPassAge.OddStyleName = "txtNormalOdd1";
            this.cellPassAge.StyleName = "txtNormalEven1";
            this.cellPassAge.Text = "cellPassAge";
            this.cellPassAge.Weight = 2.2610837208615395;
            this.cellPassAge.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.cellPassAge_BeforePrint);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell6});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.CanGrow = false;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Weight = 3;
            // 
            // noRecord
            // 
            this.noRecord.Condition = "[DataSource.RowCount]==0";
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
            // dataTable1TableAdapter
            // 
            this.dataTable1TableAdapter.ClearBeforeFill = true;
            // 
            // cfEnabled
            // 
            this.cfEnabled.DataMember = "DataTable1";
            this.cfEnabled.DataSource = this.sR11_SFRUsersDS1;
            this.cfEnabled.Expression = "IIf([Enabled]==0,[Parameters.IDS_No],[Parameters.IDS_Yes])";
            this.cfEnabled.Name = "cfEnabled";
            // 
            // cfIsEnabled
            // 
            this.cfIsEnabled.DataMember = "DataTable1";
            this.cfIsEnabled.DataSource = this.sR11_SFRUsersDS1;
            this.cfIsEnabled.Expression = "IIf([Enabled]==0,[Parameters.IDS_Disabled],[Parameters.IDS_Enabled])";
            this.cfIsEnabled.Name = "cfIsEnabled";
            // 
            // COM_ScanID
            // 
            this.COM_ScanID.Name = "COM_ScanID";
            this.COM_ScanID.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Int32;
            this.COM_ScanID.Value = 0;
            // 
            // IDS_Days
            // 
            this.IDS_Days.Name = "IDS_Days";
            this.IDS_Days.Value = "";
            // 
            // IDS_Disabled
            // 
            this.IDS_Disabled.Name = "IDS_Disabled";
            this.IDS_Disabled.Value = "";
            // 
            // IDS_Hours
            // 
            this.IDS_Hours.Name = "IDS_Hours";
            this.IDS_Hours.Value = "";
            // 
            // IDS_Minutes
            // 
            this.IDS_Minutes.Name = "IDS_Minutes";
            this.IDS_Minutes.Value = "";
            // 
            // IDS_No
            // 
            this.IDS_No.Name = "IDS_No";
            this.IDS_No.Value = "";
            // 
            // IDS_NoData
            // 
            this.IDS_NoData.Name = "IDS_NoData";
            this.IDS_NoData.Value = "";
            // 
            // IDS_Seconds
            // 
            this.IDS_Seconds.Name = "IDS_Seconds";
            this.IDS_Seconds.Value = "";
            // 
            // IDS_Users
            // 
            this.IDS_Users.Name = "IDS_Users";
            this.IDS_Users.Value = "";
            // 
            // IDS_Yes
            // 
            this.IDS_Yes.Name = "IDS_Yes";
            this.IDS_Yes.Value = "";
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
            this.xrlNoData.LocationFloat = new DevExpress.Utils.PointFloat(1.999982F, 25F);
            this.xrlNoData.Name = "xrlNoData";
            this.xrlNoData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlNoData.SizeF = new System.Drawing.SizeF(638F, 20F);
            this.xrlNoData.StyleName = "txtNoData1";
            this.xrlNoData.Text = "xrlNoData";
            // 
            // atLeastOneRecord
            // 
            this.atLeastOneRecord.Condition = "[DataSource.RowCount]!=0";
            this.atLeastOneRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.atLeastOneRecord.Name = "atLeastOneRecord";
            // 
            // xrlSectionTitle
            // 
            this.xrlSectionTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Users, "Text", "")});
            this.xrlSectionTitle.LocationFloat = new DevExpress.Utils.PointFloat(1.999982F, 0F);
            this.xrlSectionTitle.Name = "xrlSectionTitle";
            this.xrlSectionTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlSectionTitle.SizeF = new System.Drawing.SizeF(638F, 20F);
            this.xrlSectionTitle.StyleName = "txtHeading2";
            this.xrlSectionTitle.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlSectionTitle_BeforePrint);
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
            // SR11_SFRUsers
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.cfEnabled,
            this.cfIsEnabled});
            this.FilterString = "[ScanID] = ?COM_ScanID";
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.noRecord,
            this.atLeastOneRecord});
            this.Margins = new System.Drawing.Printing.Margins(100, 110, 0, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.COM_ScanID,
            this.IDS_Comment,
            this.IDS_Days,
            this.IDS_Disabled,
            this.IDS_Enabled,
            this.IDS_Flags,
            this.IDS_FullName,
            this.IDS_Hours,
            this.IDS_LastLogon,
            this.IDS_LogonsCount,
            this.IDS_Minutes,
            this.IDS_No,
            this.IDS_NoData,
            this.IDS_PassAge,
            this.IDS_Privilege,
            this.IDS_Seconds,
            this.IDS_UserComment,
            this.IDS_Users,
            this.IDS_Yes});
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
            ((System.ComponentModel.ISupportInitialize)(this.tblDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR11_SFRUsersDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        
        #endregion
    }
}
