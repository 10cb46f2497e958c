/*
 * Builds a DevExpress report section that shows one row's time of day and uptime, chosen by the
 * filter [ScanID] = ?COM_ScanID. The title, the no-data label and the two-row table all sit in the
 * report header, while the detail band has zero height and only carries the noRecord rule. The
 * captions come from the IDS_ parameters, which start as empty strings, so they print blank unless
 * their values are set before printing. The time of day is bound straight to the TimeOfDay column.
 * The uptime cell is filled in code by cellUpTimeVal_BeforePrint, and the title's BeforePrint
 * handler copies its text into a bookmark.
 */
namespace Reports.SFRSubreports
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using DevExpress.Utils;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    using Reports.DataBinds;
    using Reports.DataBinds.SR21_SFRRemoteTODDSTableAdapters;

    /// <summary>
    /// Report section showing the remote time of day and uptime for the scan chosen by COM_ScanID.
    /// The noRecord rule hides the table when no row matches, and atLeastOneRecord hides the
    /// no-data notice when one does.
    /// </summary>
    public class SR21_SFRRemoteTOD : XtraReport
    {
        private IContainer components;
        private DetailBand Detail;
        private Parameter IDS_Days;
        private Parameter IDS_Hours;
        private Parameter IDS_Minutes;
        private Parameter IDS_NA;
        private Parameter IDS_NoData;
        private Parameter IDS_RemoteTOD;
        private Parameter IDS_Seconds;
        private Parameter IDS_TOD;
        private Parameter IDS_UpTime;
        private BottomMarginBand BottomMargin;
        private XRTableCell cellUpTimeVal;
        /// <summary>
        /// Public, so code outside the class can set the scan ID. FilterString compares the ScanID
        /// column against it, and its default is 0.
        /// </summary>
        public Parameter COM_ScanID;
        private DataTable1TableAdapter dataTable1TableAdapter;
        private FormattingRule noRecord;
        private SR21_SFRRemoteTODDS sR21_SFRRemoteTODDS1;
        private XRPanel xrPanel1;
        private ReportFooterBand ReportFooter;
        private ReportHeaderBand ReportHeader;
        private TopMarginBand TopMargin;
        private XRTable tblHeader;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell4;
        private XRTableRow xrTableRow1;
        private XRTableRow xrTableRow2;
        private XRLabel xrlNoData;
        private FormattingRule atLeastOneRecord;
        /// <summary>
        /// Public, so code outside the class can reach the title label. Its text is bound to
        /// IDS_RemoteTOD.
        /// </summary>
        public XRLabel xrlSectionTitle;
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
        private XRControlStyle txtBoldOdd1;
        private XRControlStyle txtNormalEven1;
        private XRControlStyle txtNormalOdd1;
        private XRControlStyle txtSearchNormal1;
        private XRControlStyle txtBold2;
        private XRControlStyle txtBold3;

        public SR21_SFRRemoteTOD()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Turns the UpTime column, a count of seconds, into text such as "1 Days, 1 Hours, 1
        /// Minutes, 1 Seconds" for 90061, using the translated labels from the IDS_ parameters.
        /// </summary>
        private void cellUpTimeVal_BeforePrint(object sender, PrintEventArgs e)
        {
            // Any exception raised inside this block, including one from calling ToString on a
            // null value, is caught below.
            try
            {
                // With no rows there is no current value to read, and noRecord already hides this
                // cell.
                if (base.RowCount == 0)
                {
                    return;
                }
                // An empty value leaves the cell text unset instead of showing the not-available
                // label.
                if (string.IsNullOrEmpty(base.GetCurrentColumnValue("UpTime").ToString()))
                {
                    return;
                }
                // ulong.TryParse rejects negative numbers, fractions and other text, such as "-3"
                // or "12.5". Those values take the else branch.
                ulong result;
                if (ulong.TryParse(base.GetCurrentColumnValue("UpTime").ToString(), out result))
                {
                    string text = "";
                    // 0x15180 is 86400, the seconds in a day. The decimal-to-int cast throws
                    // OverflowException for very large counts, and the catch below logs it.
                    int num2 = (int) Math.Floor((decimal) (result / ((ulong) 0x15180L)));
                    // Leading zero units are skipped. Once any unit has been written, later zeros
                    // are kept, so 3605 gives "1 Hours, 0 Minutes, 5 Seconds".
                    if (num2 != 0)
                    {
                        text = string.Format("{0} {1}, ", num2, this.IDS_Days.Value.ToString());
                    }
                    result -= ((ulong) num2) * ((ulong) 0x15180L);
                    // 0xe10 is 3600, the seconds in an hour. After the day part is removed, the
                    // remainder is below 86400, so the hours fit in 0..23.
                    int num3 = (int) Math.Floor((decimal) (result / ((ulong) 0xe10L)));
                    if (!(string.IsNullOrEmpty(text) && (num3 == 0)))
                    {
                        text = text + string.Format("{0} {1}, ", num3, this.IDS_Hours.Value.ToString());
                    }
                    result -= ((ulong) num3) * ((ulong) 0xe10L);
                    // Dividing by 60M makes the remainder a decimal. For 3605, the hour step
                    // leaves 5, and 5/60 floors to 0 minutes. That zero is still printed, because
                    // the hours have already been written.
                    int num4 = (int) Math.Floor((decimal) (result / 60M));
                    if (!(string.IsNullOrEmpty(text) && (num4 == 0)))
                    {
                        text = text + string.Format("{0} {1}, ", num4, this.IDS_Minutes.Value.ToString());
                    }
                    // The remainder is now below 3600, so num4 * 60 cannot overflow an int.
                    result -= (ulong) (num4 * 60);
                    // Once the minutes are removed, the remainder is between 0 and 59, so the cast
                    // to int is exact.
                    int num5 = (int) result;
                    // Seconds are always written, so an uptime of 0 shows "0 Seconds" rather than
                    // an empty cell.
                    text = text + string.Format("{0} {1}", num5, this.IDS_Seconds.Value.ToString());
                    // No trailing ", " is left, because the seconds part is written last and has
                    // no separator.
                    this.cellUpTimeVal.Text = text;
                }
                else
                {
                    // Values that are not a non-negative integer show the not-available label.
                    this.cellUpTimeVal.Text = this.IDS_NA.Value.ToString();
                }
            }
            catch (Exception exception)
            {
                // Errors are only logged, so the cell keeps whatever text it had before.
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", new object[] { exception.Message });
            }
        }

        /// <summary>
        /// Disposes the components container when there is one, then lets XtraReport release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every band, rule, style, parameter and control, then wires the two BeforePrint
        /// handlers. The cell weights 1.165 and 1.835 add up to 3, so in the 618-wide table the
        /// caption column is about 240 units wide and the value column about 378. The data set, the
        /// table and the report are wrapped in BeginInit/EndInit, so their settings take effect
        /// together at EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.noRecord = new FormattingRule();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.sR21_SFRRemoteTODDS1 = new SR21_SFRRemoteTODDS();
            this.dataTable1TableAdapter = new DataTable1TableAdapter();
            this.TitleRep1 = new XRControlStyle();
            this.StandardTxt1 = new XRControlStyle();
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
            this.atLeastOneRecord = new FormattingRule();
            this.COM_ScanID = new Parameter();
            this.IDS_Days = new Parameter();
            this.IDS_Hours = new Parameter();
            this.IDS_Minutes = new Parameter();
            this.IDS_NA = new Parameter();
            this.IDS_NoData = new Parameter();
            this.IDS_RemoteTOD = new Parameter();
            this.IDS_Seconds = new Parameter();
            this.IDS_TOD = new Parameter();
            this.IDS_UpTime = new Parameter();
            this.ReportHeader = new ReportHeaderBand();
            this.tblHeader = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell2 = new XRTableCell();
            this.cellUpTimeVal = new XRTableCell();
            this.xrlNoData = new XRLabel();
            this.xrlSectionTitle = new XRLabel();
            this.ReportFooter = new ReportFooterBand();
            this.xrPanel1 = new XRPanel();
            this.sR21_SFRRemoteTODDS1.BeginInit();
            this.tblHeader.BeginInit();
            base.BeginInit();
            this.Detail.FormattingRules.Add(this.noRecord);
            this.Detail.HeightF = 0f;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            this.noRecord.Condition = "[DataSource.RowCount]=0";
            this.noRecord.Formatting.Visible = DefaultBoolean.False;
            this.noRecord.Name = "noRecord";
            this.TopMargin.HeightF = 0f;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            this.BottomMargin.HeightF = 0f;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            this.sR21_SFRRemoteTODDS1.DataSetName = "SR21_SFRRemoteTODDS";
            this.sR21_SFRRemoteTODDS1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.dataTable1TableAdapter.ClearBeforeFill = true;
            this.TitleRep1.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.TitleRep1.ForeColor = SystemColors.ControlText;
            this.TitleRep1.Name = "TitleRep1";
            this.StandardTxt1.Font = new Font("Arial Narrow", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.StandardTxt1.Name = "StandardTxt1";
            this.txtTitle1.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtTitle1.ForeColor = Color.Silver;
            this.txtTitle1.Name = "txtTitle1";
            this.txtNormal1.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtNormal1.Name = "txtNormal1";
            this.txtNormal1.Padding = new PaddingInfo(2, 0, 0, 0, 100f);
            this.txtNoData1.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtNoData1.ForeColor = Color.FromArgb(0xff, 0, 0);
            this.txtNoData1.Name = "txtNoData1";
            this.txtNoData1.TextAlignment = TextAlignment.TopLeft;
            this.txtNormal2.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtNormal2.Name = "txtNormal2";
            this.txtNormal2.Padding = new PaddingInfo(2, 0, 0, 0, 100f);
            this.txtRepItemName1.BorderColor = Color.FromArgb(0x36, 0x5f, 0x91);
            this.txtRepItemName1.Borders = BorderSide.Bottom;
            this.txtRepItemName1.BorderWidth = 2;
            this.txtRepItemName1.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtRepItemName1.ForeColor = Color.FromArgb(0x36, 0x5f, 0x91);
            this.txtRepItemName1.Name = "txtRepItemName1";
            this.tblHeader1.BackColor = Color.FromArgb(0x95, 0xb3, 0xd7);
            this.tblHeader1.BorderColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.tblHeader1.Borders = BorderSide.Bottom;
            this.tblHeader1.BorderWidth = 2;
            this.tblHeader1.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tblHeader1.ForeColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.tblHeader1.Name = "tblHeader1";
            this.tblHeader1.Padding = new PaddingInfo(2, 0, 0, 0, 100f);
            this.tblHeader1.TextAlignment = TextAlignment.TopLeft;
            this.tblFirstColumnItem1.BackColor = Color.FromArgb(0x95, 0xb3, 0xd7);
            this.tblFirstColumnItem1.BorderColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.tblFirstColumnItem1.Borders = BorderSide.Right | BorderSide.Bottom;
            this.tblFirstColumnItem1.BorderWidth = 1;
            this.tblFirstColumnItem1.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tblFirstColumnItem1.ForeColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.tblFirstColumnItem1.Name = "tblFirstColumnItem1";
            this.tblStandardItemEven1.BackColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.tblStandardItemEven1.BorderColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.tblStandardItemEven1.Borders = BorderSide.Top | BorderSide.Right;
            this.tblStandardItemEven1.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tblStandardItemEven1.Name = "tblStandardItemEven1";
            this.tblStandardItemEven1.Padding = new PaddingInfo(2, 0, 0, 0, 100f);
            this.tblStandardItemEven1.TextAlignment = TextAlignment.TopLeft;
            this.tblStandardItemOdd1.BackColor = Color.FromArgb(0xe8, 0xee, 0xf7);
            this.tblStandardItemOdd1.BorderColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.tblStandardItemOdd1.Borders = BorderSide.Top | BorderSide.Right;
            this.tblStandardItemOdd1.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tblStandardItemOdd1.Name = "tblStandardItemOdd1";
            this.tblStandardItemOdd1.Padding = new PaddingInfo(2, 0, 0, 0, 100f);
            this.tblStandardItemOdd1.TextAlignment = TextAlignment.TopLeft;
            this.txtHeading1.BackColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.txtHeading1.BorderColor = Color.FromArgb(0x36, 0x5f, 0x91);
            this.txtHeading1.Borders = BorderSide.Bottom;
            this.txtHeading1.BorderWidth = 2;
            this.txtHeading1.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtHeading1.ForeColor = Color.FromArgb(0x36, 0x5f, 0x91);
            this.txtHeading1.Name = "txtHeading1";
            this.txtHeading2.BackColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.txtHeading2.BorderColor = Color.FromArgb(0x36, 0x5f, 0x91);
            this.txtHeading2.Borders = BorderSide.Bottom;
            this.txtHeading2.BorderWidth = 1;
            this.txtHeading2.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtHeading2.ForeColor = Color.FromArgb(0x36, 0x5f, 0x91);
            this.txtHeading2.Name = "txtHeading2";
            this.txtHeading2.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            this.regOdd1.BackColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.regOdd1.BorderColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.regOdd1.Borders = BorderSide.Right;
            this.regOdd1.BorderWidth = 1;
            this.regOdd1.Name = "regOdd1";
            this.regEven1.BackColor = Color.FromArgb(0xb8, 0xcc, 0xe4);
            this.regEven1.BorderColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.regEven1.Borders = BorderSide.Right;
            this.regEven1.BorderWidth = 1;
            this.regEven1.Name = "regEven1";
            this.txtBold1.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtBold1.Name = "txtBold1";
            this.txtBold1.Padding = new PaddingInfo(2, 0, 0, 0, 100f);
            this.regBordered1.BackColor = Color.Empty;
            this.regBordered1.BorderColor = Color.FromArgb(0x4f, 0x81, 0xbd);
            this.regBordered1.Borders = BorderSide.All;
            this.regBordered1.BorderWidth = 2;
            this.regBordered1.Name = "regBordered1";
            this.txtPageNo1.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtPageNo1.ForeColor = Color.DarkGray;
            this.txtPageNo1.Name = "txtPageNo1";
            this.txtHeading3.BorderColor = Color.FromArgb(0x36, 0x5f, 0x91);
            this.txtHeading3.Borders = BorderSide.Bottom;
            this.txtHeading3.BorderWidth = 1;
            this.txtHeading3.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtHeading3.ForeColor = Color.FromArgb(0x36, 0x5f, 0x91);
            this.txtHeading3.Name = "txtHeading3";
            this.txtHeading3.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            this.txtSearchHeading1.Font = new Font("Arial", 9f, FontStyle.Underline, GraphicsUnit.Point, 0);
            this.txtSearchHeading1.ForeColor = Color.FromArgb(0x36, 0x5f, 0x91);
            this.txtSearchHeading1.Name = "txtSearchHeading1";
            this.txtHeading4.BorderColor = Color.FromArgb(0x36, 0x5f, 0x91);
            this.txtHeading4.Borders = BorderSide.Bottom;
            this.txtHeading4.BorderWidth = 1;
            this.txtHeading4.Font = new Font("Arial", 9f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            this.txtHeading4.ForeColor = Color.FromArgb(0x36, 0x5f, 0x91);
            this.txtHeading4.Name = "txtHeading4";
            this.txtHeading4.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            this.txtHeading5.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtHeading5.ForeColor = Color.FromArgb(0x36, 0x5f, 0x91);
            this.txtHeading5.Name = "txtHeading5";
            this.txtHeading5.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            this.txtBoldEven1.BackColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.txtBoldEven1.Font = new Font("Arial", 8.25f, FontStyle.Bold);
            this.txtBoldEven1.Name = "txtBoldEven1";
            this.txtBoldEven1.Padding = new PaddingInfo(2, 0, 0, 0, 100f);
            this.txtBoldOdd1.BackColor = Color.FromArgb(0xe8, 0xee, 0xf7);
            this.txtBoldOdd1.Font = new Font("Arial", 8.25f, FontStyle.Bold);
            this.txtBoldOdd1.Name = "txtBoldOdd1";
            this.txtBoldOdd1.Padding = new PaddingInfo(2, 0, 0, 0, 100f);
            this.txtNormalEven1.BackColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.txtNormalEven1.Font = new Font("Arial", 8.25f);
            this.txtNormalEven1.Name = "txtNormalEven1";
            this.txtNormalEven1.Padding = new PaddingInfo(2, 0, 0, 0, 100f);
            this.txtNormalOdd1.BackColor = Color.FromArgb(0xe8, 0xee, 0xf7);
            this.txtNormalOdd1.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtNormalOdd1.Name = "txtNormalOdd1";
            this.txtNormalOdd1.Padding = new PaddingInfo(2, 0, 0, 0, 100f);
            this.txtSearchNormal1.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtSearchNormal1.Name = "txtSearchNormal1";
            this.txtSearchNormal1.Padding = new PaddingInfo(2, 0, 0, 0, 100f);
            this.txtBold2.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtBold2.Name = "txtBold2";
            this.txtBold2.Padding = new PaddingInfo(2, 0, 0, 0, 100f);
            this.txtBold3.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtBold3.Name = "txtBold3";
            this.txtBold3.Padding = new PaddingInfo(2, 0, 0, 0, 100f);
            this.atLeastOneRecord.Condition = "[DataSource.RowCount]!=0";
            this.atLeastOneRecord.Formatting.Visible = DefaultBoolean.False;
            this.atLeastOneRecord.Name = "atLeastOneRecord";
            this.COM_ScanID.Name = "COM_ScanID";
            this.COM_ScanID.ParameterType = ParameterType.Int32;
            this.COM_ScanID.Value = 0;
            this.IDS_Days.Name = "IDS_Days";
            this.IDS_Days.Value = "";
            this.IDS_Hours.Name = "IDS_Hours";
            this.IDS_Hours.Value = "";
            this.IDS_Minutes.Name = "IDS_Minutes";
            this.IDS_Minutes.Value = "";
            this.IDS_NA.Name = "IDS_NA";
            this.IDS_NA.Value = "";
            this.IDS_NoData.Name = "IDS_NoData";
            this.IDS_NoData.Value = "";
            this.IDS_RemoteTOD.Name = "IDS_RemoteTOD";
            this.IDS_RemoteTOD.Value = "";
            this.IDS_Seconds.Name = "IDS_Seconds";
            this.IDS_Seconds.Value = "";
            this.IDS_TOD.Name = "IDS_TOD";
            this.IDS_TOD.Value = "";
            this.IDS_UpTime.Name = "IDS_UpTime";
            this.IDS_UpTime.Value = "";
            this.ReportHeader.Controls.AddRange(new XRControl[] { this.tblHeader, this.xrlNoData, this.xrlSectionTitle });
            this.ReportHeader.HeightF = 85f;
            this.ReportHeader.Name = "ReportHeader";
            this.tblHeader.LocationFloat = new PointFloat(20f, 45f);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new XRTableRow[] { this.xrTableRow1, this.xrTableRow2 });
            this.tblHeader.SizeF = new SizeF(618f, 40f);
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] { this.xrTableCell1, this.xrTableCell4 });
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1.0;
            this.xrTableCell1.CanShrink = true;
            this.xrTableCell1.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.IDS_TOD, "Text", "") });
            this.xrTableCell1.FormattingRules.Add(this.noRecord);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StyleName = "tblHeader1";
            this.xrTableCell1.Text = "xrTableCell1";
            this.xrTableCell1.Weight = 1.1650485436893203;
            this.xrTableCell4.CanShrink = true;
            this.xrTableCell4.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.IDS_UpTime, "Text", "") });
            this.xrTableCell4.FormattingRules.Add(this.noRecord);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StyleName = "tblHeader1";
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.Weight = 1.8349514563106797;
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] { this.xrTableCell2, this.cellUpTimeVal });
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1.0;
            this.xrTableCell2.CanShrink = true;
            this.xrTableCell2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.sR21_SFRRemoteTODDS1, "DataTable1.TimeOfDay") });
            this.xrTableCell2.FormattingRules.Add(this.noRecord);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StyleName = "tblStandardItemEven1";
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.Weight = 1.1650485436893203;
            this.cellUpTimeVal.CanShrink = true;
            this.cellUpTimeVal.FormattingRules.Add(this.noRecord);
            this.cellUpTimeVal.Name = "cellUpTimeVal";
            this.cellUpTimeVal.StyleName = "tblStandardItemEven1";
            this.cellUpTimeVal.Weight = 1.8349514563106797;
            this.cellUpTimeVal.BeforePrint += new PrintEventHandler(this.cellUpTimeVal_BeforePrint);
            this.xrlNoData.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.IDS_NoData, "Text", "") });
            this.xrlNoData.FormattingRules.Add(this.atLeastOneRecord);
            this.xrlNoData.LocationFloat = new PointFloat(0f, 25f);
            this.xrlNoData.Name = "xrlNoData";
            this.xrlNoData.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrlNoData.SizeF = new SizeF(638f, 20f);
            this.xrlNoData.StyleName = "txtNoData1";
            this.xrlNoData.Text = "xrlNoData";
            this.xrlSectionTitle.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.IDS_RemoteTOD, "Text", "") });
            this.xrlSectionTitle.LocationFloat = new PointFloat(0f, 0f);
            this.xrlSectionTitle.Name = "xrlSectionTitle";
            this.xrlSectionTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrlSectionTitle.SizeF = new SizeF(638f, 20f);
            this.xrlSectionTitle.StyleName = "txtHeading2";
            this.xrlSectionTitle.BeforePrint += new PrintEventHandler(this.xrlSectionTitle_BeforePrint);
            this.ReportFooter.Controls.AddRange(new XRControl[] { this.xrPanel1 });
            this.ReportFooter.FormattingRules.Add(this.noRecord);
            this.ReportFooter.HeightF = 20f;
            this.ReportFooter.Name = "ReportFooter";
            this.xrPanel1.LocationFloat = new PointFloat(155.2083f, 0f);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new SizeF(300f, 20f);
            base.Bands.AddRange(new Band[] { this.Detail, this.TopMargin, this.BottomMargin, this.ReportHeader, this.ReportFooter });
            this.FilterString = "[ScanID] = ?COM_ScanID";
            base.FormattingRuleSheet.AddRange(new FormattingRule[] { this.noRecord, this.atLeastOneRecord });
            base.Margins = new Margins(100, 0x6f, 0, 0);
            base.Parameters.AddRange(new Parameter[] { this.COM_ScanID, this.IDS_Days, this.IDS_Hours, this.IDS_Minutes, this.IDS_NA, this.IDS_NoData, this.IDS_RemoteTOD, this.IDS_Seconds, this.IDS_TOD, this.IDS_UpTime });
            base.StyleSheet.AddRange(new XRControlStyle[] { 
                this.TitleRep1, this.StandardTxt1, this.txtTitle1, this.txtNormal1, this.txtNoData1, this.txtNormal2, this.txtRepItemName1, this.tblHeader1, this.tblFirstColumnItem1, this.tblStandardItemEven1, this.tblStandardItemOdd1, this.txtHeading1, this.txtHeading2, this.regOdd1, this.regEven1, this.txtBold1, 
                this.regBordered1, this.txtPageNo1, this.txtHeading3, this.txtSearchHeading1, this.txtHeading4, this.txtHeading5, this.txtBoldEven1, this.txtBoldOdd1, this.txtNormalEven1, this.txtNormalOdd1, this.txtSearchNormal1, this.txtBold2, this.txtBold3
             });
            base.Version = "9.3";
            this.sR21_SFRRemoteTODDS1.EndInit();
            this.tblHeader.EndInit();
            base.EndInit();
        }

        /// <summary>
        /// Runs each time the title label prints.
        /// </summary>
        private void xrlSectionTitle_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // The translated title doubles as the bookmark, so this section appears under that
                // name in the document map.
                this.xrlSectionTitle.Bookmark = this.xrlSectionTitle.Text;
            }
            catch (Exception exception)
            {
                // The failure is only logged, and the title still prints without a bookmark.
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", new object[] { exception.Message });
            }
        }
    }
}
