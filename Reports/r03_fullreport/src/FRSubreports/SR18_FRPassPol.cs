/*
 * Renders the password policy section for one computer as a DevExpress subreport.
 * InitializeComponent binds a typed dataset filtered by COM_ComputerID and lays out a two-row
 * table in the report header. It also attaches formatting rules so that either the table or a
 * no-data label prints, depending on whether any row matches. Captions come from string
 * parameters, while the value cells fill themselves in BeforePrint handlers that read the current
 * row and turn second counts into day, hour, minute and second text built from the unit
 * parameters. The password history cell instead uses a calculated field, and each handler logs and
 * swallows its own exceptions, leaving that cell's text unchanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using Reports.DataBinds;

namespace Reports.FRSubreports
{
    /// <summary>
    /// This section reports on the Password Policy password complexity gathered for the selected Computer
    /// </summary>
    public class SR18_FRPassPol : DevExpress.XtraReports.UI.XtraReport
    {
        #region Designer fields

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Zero-height band; the values print from the report header table, so this band only
        /// carries the noRecord rule.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        /// <summary>
        /// Text for xrlNoData, which the atLeastOneRecord rule lets print only when the filtered
        /// dataset has no rows.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_NoData;
        /// <summary>
        /// Public Int32 parameter that defaults to 0; the report's FilterString keeps only rows
        /// whose ComputerID equals it.
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter COM_ComputerID;
        /// <summary>
        /// Style sheet entries. The shown controls refer by name to tblHeader1,
        /// tblStandardItemEven1, txtHeading2 and txtNoData1, so renaming those styles breaks their
        /// StyleName links.
        /// </summary>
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
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        /// <summary>
        /// Hides each control it is attached to when the dataset has zero rows: the detail and
        /// footer bands and all ten table cells.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule noRecord;
        /// <summary>
        /// Mirror of noRecord that hides only xrlNoData once a row exists, so either the table or
        /// the no-data message shows, never both.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule atLeastOneRecord;
        /// <summary>
        /// Public title label bound to IDS_PassPol; its BeforePrint handler reuses that text as its
        /// bookmark.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrlSectionTitle;
        private DevExpress.XtraReports.UI.XRLabel xrlNoData;
        private DevExpress.XtraReports.Parameters.Parameter IDS_PassPol;
        /// <summary>
        /// Typed dataset read by both formatting rules, cfPassHist and cellPassHist; the RowCount
        /// conditions in the rules are evaluated against it after the ComputerID filter.
        /// </summary>
        private Reports.DataBinds.SR18FRPassPolDS sR18FRPassPolDS1;
        /// <summary>
        /// ClearBeforeFill is set, so a Fill call empties DataTable1 before loading instead of
        /// appending rows.
        /// </summary>
        private Reports.DataBinds.SR18FRPassPolDSTableAdapters.DataTable1TableAdapter dataTable1TableAdapter;
        /// <summary>
        /// Two rows: xrTableRow1 holds captions bound to the IDS_MinPassLength to IDS_PassHist
        /// parameters, and xrTableRow2 holds the matching values; both rows use the same cell
        /// weights so the columns line up.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.Parameters.Parameter IDS_MinPassLength;
        private DevExpress.XtraReports.Parameters.Parameter IDS_MaxPassAge;
        private DevExpress.XtraReports.Parameters.Parameter IDS_MinPassAge;
        private DevExpress.XtraReports.Parameters.Parameter IDS_ForceLogoff;
        private DevExpress.XtraReports.Parameters.Parameter IDS_PassHist;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        /// <summary>
        /// The first four value cells get their Text only from their BeforePrint handlers, while
        /// cellPassHist is bound to cfPassHist instead.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellMinPassLengthVal;
        private DevExpress.XtraReports.UI.XRTableCell cellMaxPassAge;
        private DevExpress.XtraReports.UI.XRTableCell cellMinPassAge;
        private DevExpress.XtraReports.UI.XRTableCell cellForceLogoff;
        private DevExpress.XtraReports.UI.XRTableCell cellPassHist;
        /// <summary>
        /// Used as a string.Format pattern whose {0} receives the MinimumPasswordLength value.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_CharsFormat;
        /// <summary>
        /// Fallback text for an empty minimum length or an unparseable password age.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_NA;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NoDelay;
        /// <summary>
        /// Unit words placed after each number in the duration text built by the three duration
        /// handlers.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_Days;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Hours;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Minutes;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Seconds;
        /// <summary>
        /// Texts for special values: NeverForce for ForceLogoff -1, Immediately for ForceLogoff 0,
        /// NeverExpires for MaximumPasswordAge -1, and NoHistory through cfPassHist.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_NeverForce;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Immediately;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NeverExpires;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NoHistory;
        /// <summary>
        /// Yields IDS_NoHistory when PasswordHistory is null or empty, and the stored value
        /// otherwise; this is why cellPassHist needs no BeforePrint handler.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField cfPassHist;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public SR18_FRPassPol()
        {
            // Required for Windows Forms Designer support
            this.InitializeComponent();
        }

        #endregion

        #region xrlSectionTitle

        /// <summary>
        /// Sets tab text name
        /// </summary>
        /// <param name="sender">object invoking this event</param>
        /// <param name="e">arguments</param>
        private void xrlSectionTitle_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // Copying the bound title into Bookmark gives the section a bookmark entry with
                // the same caption as the label.
                xrlSectionTitle.Bookmark = xrlSectionTitle.Text;
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError( "Exception caught: {0}", ex.Message );
            }
        }

        #endregion

        #region cellMinPassLengthVal

        /// <summary>
        /// Format min. password length
        /// </summary>
        /// <param name="sender">object invoking this event</param>
        /// <param name="e">arguments</param>
        private void cellMinPassLengthVal_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // DBNull converts to an empty string, so a missing value takes the else branch; a
                // null from GetCurrentColumnValue would throw on ToString and end in the catch.
                if (!string.IsNullOrEmpty(GetCurrentColumnValue("MinimumPasswordLength").ToString()))
                {
                    // With a pattern such as "{0} chars" and a value of 8, the cell reads "8
                    // chars".
                    cellMinPassLengthVal.Text = string.Format(IDS_CharsFormat.Value.ToString(), GetCurrentColumnValue("MinimumPasswordLength").ToString());
                }
                else
                {
                    cellMinPassLengthVal.Text = IDS_NA.Value.ToString();
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError( "Exception caught: {0}", ex.Message );
            }
        }

        #endregion

        #region cellMaxPassAge

        /// <summary>
        /// Convert timestamp
        /// </summary>
        private void cellMaxPassAge_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // An empty value returns without setting Text, so the cell keeps whatever text it
                // already had.
                if (string.IsNullOrEmpty(GetCurrentColumnValue("MaximumPasswordAge").ToString()))
                {
                    return;
                }

                // -1 is tested as text before parsing because UInt64.TryParse rejects negative
                // numbers; if this check moved below the parse, -1 would show IDS_NA.
                if (string.Compare(GetCurrentColumnValue("MaximumPasswordAge").ToString(), "-1") == 0)
                {
                    cellMaxPassAge.Text = IDS_NeverExpires.Value.ToString();
                    return;
                }

                UInt64 iValue;
                // The value is read as a whole number of seconds; decimals, other negatives or
                // non-numeric text fail the parse and show IDS_NA.
                if (UInt64.TryParse(GetCurrentColumnValue("MaximumPasswordAge").ToString(), out iValue))
                {
                    //Compute the number of seconds, minutes, hours and days
                    string timestampValue = "";
                    // Whole days are the floor of seconds / 86400; for 90061 seconds this gives 1
                    // day and leaves 3661.
                    int days = (int)Math.Floor(iValue / (decimal)(24 * 60 * 60));
                    if (days != 0)
                    {
                        timestampValue = string.Format("{0} {1}, ", days, IDS_Days.Value.ToString());
                    }
                    iValue -= (UInt64)days * (24 * 60 * 60);

                    int hours = (int)Math.Floor(iValue / (decimal)(60 * 60));
                    // Once a larger unit has been written, each smaller unit is written too, even
                    // when zero: 86400 gives "1 Days, 0 Hours, 0 Minutes, 0 Seconds", while 3600
                    // starts at hours.
                    if (!string.IsNullOrEmpty(timestampValue) || hours != 0)
                    {
                        timestampValue += string.Format("{0} {1}, ", hours, IDS_Hours.Value.ToString());
                    }
                    // Continuing 90061: after 1 hour, 61 remains, which splits into 1 minute and 1
                    // second, giving "1 Days, 1 Hours, 1 Minutes, 1 Seconds" with the unit words
                    // taken from the parameters.
                    iValue -= (UInt64)hours * (60 * 60);

                    int mins = (int)Math.Floor(iValue / (decimal)60);
                    if (!string.IsNullOrEmpty(timestampValue) || mins != 0)
                    {
                        timestampValue += string.Format("{0} {1}, ", mins, IDS_Minutes.Value.ToString());
                    }
                    iValue -= (UInt64)mins * 60;

                    // Seconds are always written, so 45 alone becomes "45 Seconds" and 0 becomes
                    // "0 Seconds".
                    int seconds = (int)iValue;
                    timestampValue += string.Format("{0} {1}", seconds, IDS_Seconds.Value.ToString());

                    cellMaxPassAge.Text = timestampValue;
                }
                else
                {
                    cellMaxPassAge.Text = IDS_NA.Value.ToString();
                }
            }
            catch (Exception ex)
            {
                // Logging the message only; the cell keeps its earlier text.
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

        }

        #endregion

        #region cellMinPassAge

        /// <summary>
        /// Convert timestamp
        /// </summary>
        private void cellMinPassAge_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(GetCurrentColumnValue("MinimumPasswordAge").ToString()))
                {
                    return;
                }

                // Same conversion as cellMaxPassAge_BeforePrint, except that "0" is the special
                // value here and maps to IDS_NoDelay. -1 gets no special case, so it fails the
                // unsigned parse and shows IDS_NA.
                if (string.Compare(GetCurrentColumnValue("MinimumPasswordAge").ToString(), "0") == 0)
                {
                    cellMinPassAge.Text = IDS_NoDelay.Value.ToString();
                    return;
                }

                UInt64 iValue;
                if (UInt64.TryParse(GetCurrentColumnValue("MinimumPasswordAge").ToString(), out iValue))
                {
                    //Compute the number of seconds, minutes, hours and days
                    string timestampValue = "";
                    // Traces like the maximum age: 172800 seconds gives "2 Days, 0 Hours, 0
                    // Minutes, 0 Seconds".
                    int days = (int)Math.Floor(iValue / (decimal)(24 * 60 * 60));
                    if (days != 0)
                    {
                        timestampValue = string.Format("{0} {1}, ", days, IDS_Days.Value.ToString());
                    }
                    iValue -= (UInt64)days * (24 * 60 * 60);

                    int hours = (int)Math.Floor(iValue / (decimal)(60 * 60));
                    if (!string.IsNullOrEmpty(timestampValue) || hours != 0)
                    {
                        timestampValue += string.Format("{0} {1}, ", hours, IDS_Hours.Value.ToString());
                    }
                    iValue -= (UInt64)hours * (60 * 60);

                    int mins = (int)Math.Floor(iValue / (decimal)60);
                    if (!string.IsNullOrEmpty(timestampValue) || mins != 0)
                    {
                        timestampValue += string.Format("{0} {1}, ", mins, IDS_Minutes.Value.ToString());
                    }
                    iValue -= (UInt64)mins * 60;

                    int seconds = (int)iValue;
                    timestampValue += string.Format("{0} {1}", seconds, IDS_Seconds.Value.ToString());

                    cellMinPassAge.Text = timestampValue;
                }
                else
                {
                    cellMinPassAge.Text = IDS_NA.Value.ToString();
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        #endregion

        #region cellForceLogoff

        /// <summary>
        /// Convert timestamp
        /// </summary>
        private void cellForceLogoff_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(GetCurrentColumnValue("ForceLogoff").ToString()))
                {
                    return;
                }

                // Both special values are matched as text before the parse. "-1" can never pass an
                // unsigned parse, and "0" would otherwise print as "0 Seconds".
                if (string.Compare(GetCurrentColumnValue("ForceLogoff").ToString(), "-1") == 0)
                {
                    cellForceLogoff.Text = IDS_NeverForce.Value.ToString();
                    return;
                }

                if (string.Compare(GetCurrentColumnValue("ForceLogoff").ToString(), "0") == 0)
                {
                    cellForceLogoff.Text = IDS_Immediately.Value.ToString();
                    return;
                }

                UInt64 iValue;
                // Uses the same day, hour, minute and second breakdown as the two password age
                // cells.
                if (UInt64.TryParse(GetCurrentColumnValue("ForceLogoff").ToString(), out iValue))
                {
                    //Compute the number of seconds, minutes, hours and days
                    string timestampValue = "";
                    int days = (int)Math.Floor(iValue / (decimal)(24 * 60 * 60));
                    if (days != 0)
                    {
                        timestampValue = string.Format("{0} {1}, ", days, IDS_Days.Value.ToString());
                    }
                    iValue -= (UInt64)days * (24 * 60 * 60);

                    int hours = (int)Math.Floor(iValue / (decimal)(60 * 60));
                    if (!string.IsNullOrEmpty(timestampValue) || hours != 0)
                    {
                        timestampValue += string.Format("{0} {1}, ", hours, IDS_Hours.Value.ToString());
                    }
                    iValue -= (UInt64)hours * (60 * 60);

                    int mins = (int)Math.Floor(iValue / (decimal)60);
                    if (!string.IsNullOrEmpty(timestampValue) || mins != 0)
                    {
                        timestampValue += string.Format("{0} {1}, ", mins, IDS_Minutes.Value.ToString());
                    }
                    iValue -= (UInt64)mins * 60;

                    int seconds = (int)iValue;
                    timestampValue += string.Format("{0} {1}", seconds, IDS_Seconds.Value.ToString());

                    cellForceLogoff.Text = timestampValue;
                }
                else
                {
                    // Unlike the other two duration cells, a value that fails the parse shows
                    // IDS_NoDelay here, not IDS_NA.
                    cellForceLogoff.Text = IDS_NoDelay.Value.ToString();
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }


        }

        #endregion

        #region Overrides

        /// <summary>
        /// Disposes container after report has been rendered
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose call releases the designer container; base.Dispose still
            // runs on both paths to release the report itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.noRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.sR18FRPassPolDS1 = new Reports.DataBinds.SR18FRPassPolDS();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.IDS_NoData = new DevExpress.XtraReports.Parameters.Parameter();
            this.COM_ComputerID = new DevExpress.XtraReports.Parameters.Parameter();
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
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_MinPassLength = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_MaxPassAge = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_MinPassAge = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_ForceLogoff = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_PassHist = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellMinPassLengthVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMaxPassAge = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMinPassAge = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellForceLogoff = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellPassHist = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlSectionTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_PassPol = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrlNoData = new DevExpress.XtraReports.UI.XRLabel();
            this.atLeastOneRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.dataTable1TableAdapter = new Reports.DataBinds.SR18FRPassPolDSTableAdapters.DataTable1TableAdapter();
            this.IDS_CharsFormat = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_NA = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_NoDelay = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Days = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Hours = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Minutes = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Seconds = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_NeverForce = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Immediately = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_NeverExpires = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_NoHistory = new DevExpress.XtraReports.Parameters.Parameter();
            this.cfPassHist = new DevExpress.XtraReports.UI.CalculatedField();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.sR18FRPassPolDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.FormattingRules.Add(this.noRecord);
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // noRecord
            // 
            this.noRecord.Condition = "[DataSource.RowCount]==0";
            this.noRecord.DataSource = this.sR18FRPassPolDS1;
            this.noRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.noRecord.Name = "noRecord";
            // 
            // sR18FRPassPolDS1
            // 
            this.sR18FRPassPolDS1.DataSetName = "SR18FRPassPolDS";
            this.sR18FRPassPolDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // PageFooter
            // 
            this.PageFooter.FormattingRules.Add(this.noRecord);
            this.PageFooter.HeightF = 0F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // IDS_NoData
            // 
            this.IDS_NoData.Name = "IDS_NoData";
            this.IDS_NoData.Value = "";
            // 
            // COM_ComputerID
            // 
            this.COM_ComputerID.Name = "COM_ComputerID";
            this.COM_ComputerID.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Int32;
            this.COM_ComputerID.Value = 0;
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
            this.txtNoData1.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.txtNoData1.Name = "txtNoData1";
            this.txtNoData1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // txtNormal2
            // 
            this.txtNormal2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNormal2.Name = "txtNormal2";
            this.txtNormal2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtRepItemName1
            // 
            this.txtRepItemName1.BorderColor = System.Drawing.Color.FromArgb(54, 95, 145);
            this.txtRepItemName1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtRepItemName1.BorderWidth = 2;
            this.txtRepItemName1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRepItemName1.ForeColor = System.Drawing.Color.FromArgb(54, 95, 145);
            this.txtRepItemName1.Name = "txtRepItemName1";
            // 
            // tblHeader1
            // 
            this.tblHeader1.BackColor = System.Drawing.Color.FromArgb(149, 179, 215);
            this.tblHeader1.BorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tblHeader1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblHeader1.BorderWidth = 2;
            this.tblHeader1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblHeader1.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tblHeader1.Name = "tblHeader1";
            this.tblHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblFirstColumnItem1
            // 
            this.tblFirstColumnItem1.BackColor = System.Drawing.Color.FromArgb(149, 179, 215);
            this.tblFirstColumnItem1.BorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tblFirstColumnItem1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tblFirstColumnItem1.BorderWidth = 1;
            this.tblFirstColumnItem1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblFirstColumnItem1.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tblFirstColumnItem1.Name = "tblFirstColumnItem1";
            // 
            // tblStandardItemEven1
            // 
            this.tblStandardItemEven1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tblStandardItemEven1.BorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tblStandardItemEven1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemEven1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblStandardItemEven1.Name = "tblStandardItemEven1";
            this.tblStandardItemEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemEven1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblStandardItemOdd1
            // 
            this.tblStandardItemOdd1.BackColor = System.Drawing.Color.FromArgb(232, 238, 247);
            this.tblStandardItemOdd1.BorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tblStandardItemOdd1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemOdd1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblStandardItemOdd1.Name = "tblStandardItemOdd1";
            this.tblStandardItemOdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemOdd1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // txtHeading1
            // 
            this.txtHeading1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtHeading1.BorderColor = System.Drawing.Color.FromArgb(54, 95, 145);
            this.txtHeading1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading1.BorderWidth = 2;
            this.txtHeading1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading1.ForeColor = System.Drawing.Color.FromArgb(54, 95, 145);
            this.txtHeading1.Name = "txtHeading1";
            // 
            // txtHeading2
            // 
            this.txtHeading2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtHeading2.BorderColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.txtHeading2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading2.BorderWidth = 1;
            this.txtHeading2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading2.ForeColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.txtHeading2.Name = "txtHeading2";
            this.txtHeading2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // regOdd1
            // 
            this.regOdd1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.regOdd1.BorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.regOdd1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.regOdd1.BorderWidth = 1;
            this.regOdd1.Name = "regOdd1";
            // 
            // regEven1
            // 
            this.regEven1.BackColor = System.Drawing.Color.FromArgb(184, 204, 228);
            this.regEven1.BorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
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
            this.regBordered1.BorderColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.regBordered1.Borders = DevExpress.XtraPrinting.BorderSide.All;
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
            this.txtHeading3.BorderColor = System.Drawing.Color.FromArgb(149, 179, 215);
            this.txtHeading3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading3.BorderWidth = 1;
            this.txtHeading3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading3.ForeColor = System.Drawing.Color.FromArgb(149, 179, 215);
            this.txtHeading3.Name = "txtHeading3";
            this.txtHeading3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtSearchHeading1
            // 
            this.txtSearchHeading1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchHeading1.ForeColor = System.Drawing.Color.FromArgb(54, 95, 145);
            this.txtSearchHeading1.Name = "txtSearchHeading1";
            // 
            // txtHeading4
            // 
            this.txtHeading4.BorderColor = System.Drawing.Color.FromArgb(184, 204, 228);
            this.txtHeading4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading4.BorderWidth = 1;
            this.txtHeading4.Font = new System.Drawing.Font("Arial", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading4.ForeColor = System.Drawing.Color.FromArgb(184, 204, 228);
            this.txtHeading4.Name = "txtHeading4";
            this.txtHeading4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtHeading5
            // 
            this.txtHeading5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.txtNormalOdd1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNormalOdd1.Name = "txtNormalOdd1";
            this.txtNormalOdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtSearchNormal1
            // 
            this.txtSearchNormal1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchNormal1.Name = "txtSearchNormal1";
            this.txtSearchNormal1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtBold2
            // 
            this.txtBold2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBold2.Name = "txtBold2";
            this.txtBold2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtBold3
            // 
            this.txtBold3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBold3.Name = "txtBold3";
            this.txtBold3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblHeader,
            this.xrlSectionTitle,
            this.xrlNoData});
            this.ReportHeader.HeightF = 80F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // tblHeader
            // 
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(21F, 40F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2});
            this.tblHeader.SizeF = new System.Drawing.SizeF(618F, 40F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.xrTableCell1,
            this.xrTableCell3,
            this.xrTableCell5,
            this.xrTableCell4});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_MinPassLength, "Text", "")});
            this.xrTableCell2.FormattingRules.Add(this.noRecord);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StyleName = "tblHeader1";
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.Weight = 0.6796116504854368D;
            // 
            // IDS_MinPassLength
            // 
            this.IDS_MinPassLength.Name = "IDS_MinPassLength";
            this.IDS_MinPassLength.Value = "";
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.CanShrink = true;
            this.xrTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_MaxPassAge, "Text", "")});
            this.xrTableCell1.FormattingRules.Add(this.noRecord);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StyleName = "tblHeader1";
            this.xrTableCell1.Text = "xrTableCell1";
            this.xrTableCell1.Weight = 0.6796116504854368D;
            // 
            // IDS_MaxPassAge
            // 
            this.IDS_MaxPassAge.Name = "IDS_MaxPassAge";
            this.IDS_MaxPassAge.Value = "";
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_MinPassAge, "Text", "")});
            this.xrTableCell3.FormattingRules.Add(this.noRecord);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StyleName = "tblHeader1";
            this.xrTableCell3.Text = "xrTableCell3";
            this.xrTableCell3.Weight = 0.6310679611650486D;
            // 
            // IDS_MinPassAge
            // 
            this.IDS_MinPassAge.Name = "IDS_MinPassAge";
            this.IDS_MinPassAge.Value = "";
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_ForceLogoff, "Text", "")});
            this.xrTableCell5.FormattingRules.Add(this.noRecord);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StyleName = "tblHeader1";
            this.xrTableCell5.Text = "xrTableCell5";
            this.xrTableCell5.Weight = 0.6286407766990291D;
            // 
            // IDS_ForceLogoff
            // 
            this.IDS_ForceLogoff.Name = "IDS_ForceLogoff";
            this.IDS_ForceLogoff.Value = "";
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.CanShrink = true;
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_PassHist, "Text", "")});
            this.xrTableCell4.FormattingRules.Add(this.noRecord);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StyleName = "tblHeader1";
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.Weight = 0.3810679611650486D;
            // 
            // IDS_PassHist
            // 
            this.IDS_PassHist.Name = "IDS_PassHist";
            this.IDS_PassHist.Value = "";
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellMinPassLengthVal,
            this.cellMaxPassAge,
            this.cellMinPassAge,
            this.cellForceLogoff,
            this.cellPassHist});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // cellMinPassLengthVal
            // 
            this.cellMinPassLengthVal.CanShrink = true;
            this.cellMinPassLengthVal.FormattingRules.Add(this.noRecord);
            this.cellMinPassLengthVal.Name = "cellMinPassLengthVal";
            this.cellMinPassLengthVal.StyleName = "tblStandardItemEven1";
            this.cellMinPassLengthVal.Weight = 0.6796116504854368D;
            this.cellMinPassLengthVal.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.cellMinPassLengthVal_BeforePrint);
            // 
            // cellMaxPassAge
            // 
            this.cellMaxPassAge.CanShrink = true;
            this.cellMaxPassAge.FormattingRules.Add(this.noRecord);
            this.cellMaxPassAge.Name = "cellMaxPassAge";
            this.cellMaxPassAge.StyleName = "tblStandardItemEven1";
            this.cellMaxPassAge.Weight = 0.6796116504854368D;
            this.cellMaxPassAge.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.cellMaxPassAge_BeforePrint);
            // 
            // cellMinPassAge
            // 
            this.cellMinPassAge.CanShrink = true;
            this.cellMinPassAge.FormattingRules.Add(this.noRecord);
            this.cellMinPassAge.Name = "cellMinPassAge";
            this.cellMinPassAge.StyleName = "tblStandardItemEven1";
            this.cellMinPassAge.Weight = 0.6310679611650486D;
            this.cellMinPassAge.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.cellMinPassAge_BeforePrint);
            // 
            // cellForceLogoff
            // 
            this.cellForceLogoff.CanShrink = true;
            this.cellForceLogoff.FormattingRules.Add(this.noRecord);
            this.cellForceLogoff.Name = "cellForceLogoff";
            this.cellForceLogoff.StyleName = "tblStandardItemEven1";
            this.cellForceLogoff.Weight = 0.6286407766990291D;
            this.cellForceLogoff.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.cellForceLogoff_BeforePrint);
            // 
            // cellPassHist
            // 
            this.cellPassHist.CanShrink = true;
            this.cellPassHist.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR18FRPassPolDS1, "DataTable1.cfPassHist")});
            this.cellPassHist.FormattingRules.Add(this.noRecord);
            this.cellPassHist.Name = "cellPassHist";
            this.cellPassHist.StyleName = "tblStandardItemEven1";
            this.cellPassHist.Weight = 0.3810679611650486D;
            // 
            // xrlSectionTitle
            // 
            this.xrlSectionTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_PassPol, "Text", "")});
            this.xrlSectionTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrlSectionTitle.Name = "xrlSectionTitle";
            this.xrlSectionTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlSectionTitle.SizeF = new System.Drawing.SizeF(638F, 20F);
            this.xrlSectionTitle.StyleName = "txtHeading2";
            this.xrlSectionTitle.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlSectionTitle_BeforePrint);
            // 
            // IDS_PassPol
            // 
            this.IDS_PassPol.Name = "IDS_PassPol";
            this.IDS_PassPol.Value = "";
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
            // atLeastOneRecord
            // 
            this.atLeastOneRecord.Condition = "[DataSource.RowCount]!=0";
            this.atLeastOneRecord.DataSource = this.sR18FRPassPolDS1;
            this.atLeastOneRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.atLeastOneRecord.Name = "atLeastOneRecord";
            // 
            // dataTable1TableAdapter
            // 
            this.dataTable1TableAdapter.ClearBeforeFill = true;
            // 
            // IDS_CharsFormat
            // 
            this.IDS_CharsFormat.Name = "IDS_CharsFormat";
            this.IDS_CharsFormat.Value = "";
            // 
            // IDS_NA
            // 
            this.IDS_NA.Name = "IDS_NA";
            this.IDS_NA.Value = "";
            // 
            // IDS_NoDelay
            // 
            this.IDS_NoDelay.Name = "IDS_NoDelay";
            this.IDS_NoDelay.Value = "";
            // 
            // IDS_Days
            // 
            this.IDS_Days.Name = "IDS_Days";
            this.IDS_Days.Value = "";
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
            // IDS_Seconds
            // 
            this.IDS_Seconds.Name = "IDS_Seconds";
            this.IDS_Seconds.Value = "";
            // 
            // IDS_NeverForce
            // 
            this.IDS_NeverForce.Name = "IDS_NeverForce";
            this.IDS_NeverForce.Value = "";
            // 
            // IDS_Immediately
            // 
            this.IDS_Immediately.Name = "IDS_Immediately";
            this.IDS_Immediately.Value = "";
            // 
            // IDS_NeverExpires
            // 
            this.IDS_NeverExpires.Name = "IDS_NeverExpires";
            this.IDS_NeverExpires.Value = "";
            // 
            // IDS_NoHistory
            // 
            this.IDS_NoHistory.Name = "IDS_NoHistory";
            this.IDS_NoHistory.Value = "";
            // 
            // cfPassHist
            // 
            this.cfPassHist.DataMember = "DataTable1";
            this.cfPassHist.DataSource = this.sR18FRPassPolDS1;
            this.cfPassHist.Expression = "IIf(IsNullOrEmpty([PasswordHistory]),[Parameters.IDS_NoHistory],[PasswordHistory])";
            this.cfPassHist.Name = "cfPassHist";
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
            // SR18_FRPassPol
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageFooter,
            this.ReportHeader,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.cfPassHist});
            this.FilterString = "[ComputerID] = ?COM_ComputerID";
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.noRecord,
            this.atLeastOneRecord});
            this.Margins = new System.Drawing.Printing.Margins(100, 111, 0, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.IDS_NoData,
            this.COM_ComputerID,
            this.IDS_PassPol,
            this.IDS_MinPassLength,
            this.IDS_MaxPassAge,
            this.IDS_MinPassAge,
            this.IDS_ForceLogoff,
            this.IDS_PassHist,
            this.IDS_CharsFormat,
            this.IDS_NA,
            this.IDS_NoDelay,
            this.IDS_Days,
            this.IDS_Hours,
            this.IDS_Minutes,
            this.IDS_Seconds,
            this.IDS_NeverForce,
            this.IDS_Immediately,
            this.IDS_NeverExpires,
            this.IDS_NoHistory});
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
            ((System.ComponentModel.ISupportInitialize)(this.sR18FRPassPolDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
