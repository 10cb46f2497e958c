/*
 * Builds a license-usage report over the rows of a single SQL query, with one detail row per site,
 * and tallies remaining licenses per license key while those rows print. The BeforePrint handler
 * of the detail cell groups rows by the LicenseHash column into LicenseKey objects. For each key
 * it reduces the balance by every later row's licensed node count and raises two instance flags:
 * one for an over-allocated key and one for any unlimited row. The BeforePrint handler of the
 * footer summary cell then reads that accumulated state, so it depends on the detail rows having
 * printed first. It chooses one of three outputs: an over-limit warning with the offending site
 * names, an unlimited marker, or the summed balance.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing.Printing;
using System.Drawing;

namespace Reports
{
    /// <summary>
    /// Report class whose layout comes from InitializeComponent; the two BeforePrint handlers add
    /// the per-key license arithmetic that the bound cells cannot express.
    /// </summary>
    public class SR04_LicenseUsage : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Sentinel in the RemainingLicenses column that marks a row as unlimited: such rows show
        /// the IDS_Unlimited text and are left out of the over-limit check for that row.
        /// </summary>
        private const int IdcUnlimitedValue = -2;

        /// <summary>
        /// Set when any detail row carries the unlimited sentinel; the footer then prints the
        /// unlimited text instead of a sum, unless the limit-exceeded case wins.
        /// </summary>
        private bool hasUnlimitedLicense;
        /// <summary>
        /// Sticky flag, only ever OR-ed towards true. It is raised when a new key starts negative
        /// or when a key's balance drops below zero after a subtraction, and it takes priority over
        /// the unlimited case in the footer.
        /// </summary>
        private bool licenseLimitExceeded;

        /// <summary>
        /// One entry per distinct license hash seen so far, in first-seen order; filled by the
        /// detail handler and read by the footer handler.
        /// </summary>
        private List<LicenseKey> licenses;

        /// <summary>
        /// The default constructor
        /// </summary>
        public SR04_LicenseUsage()
        {
            // Initialize all components
            InitializeComponent();

            // Set default values
            this.hasUnlimitedLicense = false;
            // The flags and the list live on the report instance and accumulate across every
            // detail row; only this constructor sets their start values.
            this.licenses = new List<LicenseKey>();
            this.licenseLimitExceeded = false;
        }

        /// <summary>
        /// Runs for each detail row before its RemainingLicenses cell is drawn. The first row of a
        /// hash creates a LicenseKey whose balance is that row's RemainingLicenses; each later row
        /// with the same hash adds its site name and subtracts its LicensedNumberOfNodes. In either
        /// branch, a row whose own RemainingLicenses equals the sentinel gets its cell text
        /// replaced by IDS_Unlimited and sets hasUnlimitedLicense.
        /// </summary>
        private void xrTableCellRemainingLicenses_BeforePrint(object sender, PrintEventArgs eventArgs)
        {
            // Retrieve current value of RemainingLicenses
            int currentRemainingLicenses = 0;
            // A DBNull value turns into an empty string, fails the parse and stops report
            // generation with the exception below.
            if (!Int32.TryParse(this.GetCurrentColumnValue("RemainingLicenses").ToString(), out currentRemainingLicenses))
            {
                throw new InvalidOperationException("Invalid value in column RemainingLicenses");
            }

            // Retrieve Current License Key Hash
            var currentLicenseKeyHash = this.GetCurrentColumnValue("LicenseHash").ToString();
            // The site name goes into the key's Sites list and can later appear in the over-limit
            // note.
            var currentSiteName = this.GetCurrentColumnValue("Name").ToString();

            // Check whether current License Key has been already registered
            var licenseKeys = licenses.Where(l => l.Hash == currentLicenseKeyHash);
            // licenseKeys is a deferred query over the list, evaluated here and again by
            // FirstOrDefault; the list is only changed in the branch that does not re-read it, so
            // both evaluations agree.
            if (!licenseKeys.Any())
            {
                // License Key not existing, storing it together with RemainingLicenses
                LicenseKey licenseKey = new LicenseKey(currentLicenseKeyHash, currentRemainingLicenses, currentSiteName);                    
                // Appending keeps first-seen order, which is the order the site groups appear in
                // the over-limit note.
                this.licenses.Add(licenseKey);

                // Update the flag that indicates whether the limit
                // is over allocated (signed error)
                if (currentRemainingLicenses != IdcUnlimitedValue)
                {
                    // A new key counts as over-allocated only if its own starting balance is
                    // negative; the sentinel is excluded because it is negative too but means
                    // unlimited.
                    this.licenseLimitExceeded |= currentRemainingLicenses < 0;
                }
            }
            else
            {
                // License Key already existing, combining information                
                LicenseKey licenseKey = licenseKeys.FirstOrDefault();

                if (licenseKey == null)
                {
                    throw new InvalidOperationException("License key does not exists.");
                }

                // Add site
                licenseKey.Sites.Add(currentSiteName);

                // Retrieve nodes count
                var currentNodesCount = 0;
                // Only repeat rows of a hash read this column; the first row's node count is never
                // subtracted, because its RemainingLicenses alone is the starting balance.
                if(!Int32.TryParse(this.GetCurrentColumnValue("LicensedNumberOfNodes").ToString(), out currentNodesCount))
                {
                    throw new InvalidOperationException("Invalid value for column LicensedNumberOfNodes");
                }
                
                // Update remaining licenses count
                licenseKey.RemainingLicenses -= currentNodesCount;

                // Update the flag that indicates whether the limit
                // is over allocated (signed error)
                if (currentRemainingLicenses != IdcUnlimitedValue)
                {
                    // Example: a first row with balance 5, then a second row with 3 licensed nodes
                    // leaves 2, and a third row with 6 leaves -4, which raises the flag. The guard
                    // tests this row's own value rather than the key's HasUnlimitedLicense, so a
                    // key whose first row was unlimited is still checked on later rows that are
                    // not unlimited.
                    this.licenseLimitExceeded |= licenseKey.RemainingLicenses < 0;
                }
            }

            // Set unlimited flag if the license is unlimited
            if (currentRemainingLicenses == IdcUnlimitedValue)
            {
                // Replace value of current column
                this.xrTableCellRemainingLicenses.Text = IDS_Unlimited.Value.ToString();

                // Update unlimited flag
                hasUnlimitedLicense = true;
            }            
        }

        /// <summary>
        /// The footer summary cell has no data binding, so this handler supplies all of its text
        /// from the state the detail handler built.
        /// </summary>
        private void xrTableCellRemainingLicensesSummary_BeforePrint(object sender, PrintEventArgs e)
        {
            // The notes label starts hidden and is shown only in the over-limit case.
            this.labelLicenseLimitExceededNotes.Visible = this.licenseLimitExceeded;

            if (this.licenseLimitExceeded)
            {
                // Label for error
                this.xrTableCellRemainingLicensesSummary.Text = IDS_LicenseLimitExceeded.Value.ToString();
                // Red is set only here; the other cases keep the cell style's color.
                this.xrTableCellRemainingLicensesSummary.ForeColor = Color.Red;

                // Retrieve all sites name that
                // exceeded license limit
                var sb = new StringBuilder();
                // Keys marked unlimited at creation are skipped even when subtractions have made
                // their balance negative.
                var sites = from l in licenses
                            where l.RemainingLicenses < 0 && !l.HasUnlimitedLicense
                            select l.Sites;

                foreach (var site in sites)
                {
                    // Sites within one key are joined with a comma and a space, and groups from
                    // different keys are separated by a bare comma. Example: keys with sites [A,
                    // B] and [C] build "A, B,C,".
                    sb.Append(site.Aggregate((i, j) => i + ", " + j)).Append(',');
                }

                // Drops the trailing comma, giving "A, B,C" for the example above; with no
                // matching keys the result is empty.
                var formattedString = sb.ToString().TrimEnd(',');
                // The parameter's text is used as a composite format string whose {0} receives the
                // joined site names.
                this.labelLicenseLimitExceededNotes.Text = String.Format(IDS_LicenseLimitExceededNotesFormat.Value.ToString(), formattedString);
            }
            else if (this.hasUnlimitedLicense)
            {
                // Just replace remaining licenses with
                // the unlimited value
                this.xrTableCellRemainingLicensesSummary.Text = IDS_Unlimited.Value.ToString();
            }
            else
            {
                // Simply printing remaining licenses value
                var remainingLicenses = licenses.Sum(l => l.RemainingLicenses);
                // Reached only when no row was unlimited and no balance ever went negative, so
                // every summed balance is non-negative; with no detail rows the list is empty and
                // Sum gives 0.
                this.xrTableCellRemainingLicensesSummary.Text = remainingLicenses.ToString();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // base.Dispose runs whether or not components is set.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.DataAccess.Sql.CustomSqlQuery customSqlQuery1 = new DevExpress.DataAccess.Sql.CustomSqlQuery();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SR04_LicenseUsage));
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblComps = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTotalNodes = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellLicensedNodes = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellRemainingLicenses = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellExpiryDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.noRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.PAR_ReportName = new DevExpress.XtraReports.Parameters.Parameter();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellNameHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_SiteName = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCellTotalNodesHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_TotalNodes = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCellLicensedNodesHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_LicensedNodes = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCellRemainingLicensesHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_RemainingLicenses = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCellExpiryDateHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_ExpiryDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_LicenseLimit = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Nodes = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_LicenseUsage = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrlSectionTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_SR04_LicenseUsage = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrlNoData = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_NoData = new DevExpress.XtraReports.Parameters.Parameter();
            this.atLeastOneRecord = new DevExpress.XtraReports.UI.FormattingRule();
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
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.CFDispName = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfMalware = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfFirewall = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfMissPatches = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfMissSPs = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfSP = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfHigh = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfMedium = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfLow = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfPotential = new DevExpress.XtraReports.UI.CalculatedField();
            this.ghTableHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.ghReportTitle = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.sqlDataSource1 = new DevExpress.DataAccess.Sql.SqlDataSource();
            this.PAR_HeaderLogo = new DevExpress.XtraReports.Parameters.Parameter();
            this.PAR_FooterLogo = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Unlimited = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.labelLicenseLimitExceededNotes = new DevExpress.XtraReports.UI.XRLabel();
            this.labelTotalNodesNotes = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_TotalNodesNotes = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellNameSummary = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_AllSites = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCellTotalNodesSummary = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellLicensedNodesSummary = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellRemainingLicensesSummary = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellExpiryDateSummary = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_LicenseLimitExceeded = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_LicenseLimitExceededNotesFormat = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.tblComps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblComps});
            this.Detail.FormattingRules.Add(this.noRecord);
            this.Detail.HeightF = 17F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblComps
            // 
            this.tblComps.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tblComps.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblComps.Name = "tblComps";
            this.tblComps.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.tblComps.SizeF = new System.Drawing.SizeF(749.9999F, 17F);
            this.tblComps.StyleName = "txtNormal1";
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellName,
            this.xrTableCellTotalNodes,
            this.xrTableCellLicensedNodes,
            this.xrTableCellRemainingLicenses,
            this.xrTableCellExpiryDate});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1;
            // 
            // xrTableCellName
            // 
            this.xrTableCellName.CanShrink = true;
            this.xrTableCellName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CustomSqlQuery.Name")});
            this.xrTableCellName.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCellName.Name = "xrTableCellName";
            this.xrTableCellName.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCellName.StylePriority.UseTextAlignment = false;
            this.xrTableCellName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCellName.Weight = 0.66083340417158575;
            // 
            // xrTableCellTotalNodes
            // 
            this.xrTableCellTotalNodes.CanShrink = true;
            this.xrTableCellTotalNodes.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CustomSqlQuery.TotalNumberOfNodes")});
            this.xrTableCellTotalNodes.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCellTotalNodes.Name = "xrTableCellTotalNodes";
            this.xrTableCellTotalNodes.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCellTotalNodes.StylePriority.UseTextAlignment = false;
            this.xrTableCellTotalNodes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCellTotalNodes.Weight = 0.57999996455299406;
            // 
            // xrTableCellLicensedNodes
            // 
            this.xrTableCellLicensedNodes.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CustomSqlQuery.LicensedNumberOfNodes")});
            this.xrTableCellLicensedNodes.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCellLicensedNodes.Name = "xrTableCellLicensedNodes";
            this.xrTableCellLicensedNodes.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCellLicensedNodes.StylePriority.UseTextAlignment = false;
            this.xrTableCellLicensedNodes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCellLicensedNodes.Weight = 0.58000016368700771;
            // 
            // xrTableCellRemainingLicenses
            // 
            this.xrTableCellRemainingLicenses.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CustomSqlQuery.RemainingLicenses")});
            this.xrTableCellRemainingLicenses.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCellRemainingLicenses.Name = "xrTableCellRemainingLicenses";
            this.xrTableCellRemainingLicenses.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCellRemainingLicenses.StylePriority.UseTextAlignment = false;
            this.xrTableCellRemainingLicenses.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCellRemainingLicenses.Weight = 0.5800000959949761;
            this.xrTableCellRemainingLicenses.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCellRemainingLicenses_BeforePrint);
            // 
            // xrTableCellExpiryDate
            // 
            this.xrTableCellExpiryDate.CanShrink = true;
            this.xrTableCellExpiryDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CustomSqlQuery.LicenseExpiryDate", "{0:d}")});
            this.xrTableCellExpiryDate.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCellExpiryDate.Name = "xrTableCellExpiryDate";
            this.xrTableCellExpiryDate.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCellExpiryDate.StylePriority.UseTextAlignment = false;
            this.xrTableCellExpiryDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCellExpiryDate.Weight = 0.59916571148791606;
            // 
            // noRecord
            // 
            this.noRecord.Condition = "[DataSource.RowCount]==0";
            this.noRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.noRecord.Name = "noRecord";
            // 
            // PAR_ReportName
            // 
            this.PAR_ReportName.Name = "PAR_ReportName";
            // 
            // tblHeader
            // 
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.tblHeader.SizeF = new System.Drawing.SizeF(750F, 50F);
            this.tblHeader.StyleName = "tblHeader1";
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellNameHeader,
            this.xrTableCellTotalNodesHeader,
            this.xrTableCellLicensedNodesHeader,
            this.xrTableCellRemainingLicensesHeader,
            this.xrTableCellExpiryDateHeader});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 2.5;
            // 
            // xrTableCellNameHeader
            // 
            this.xrTableCellNameHeader.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCellNameHeader.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_SiteName, "Text", "")});
            this.xrTableCellNameHeader.Name = "xrTableCellNameHeader";
            this.xrTableCellNameHeader.StyleName = "tblHeader1";
            this.xrTableCellNameHeader.StylePriority.UseBorders = false;
            this.xrTableCellNameHeader.StylePriority.UseTextAlignment = false;
            this.xrTableCellNameHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCellNameHeader.Weight = 0.6608333931575963;
            // 
            // IDS_SiteName
            // 
            this.IDS_SiteName.Name = "IDS_SiteName";
            // 
            // xrTableCellTotalNodesHeader
            // 
            this.xrTableCellTotalNodesHeader.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCellTotalNodesHeader.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_TotalNodes, "Text", "")});
            this.xrTableCellTotalNodesHeader.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCellTotalNodesHeader.Multiline = true;
            this.xrTableCellTotalNodesHeader.Name = "xrTableCellTotalNodesHeader";
            this.xrTableCellTotalNodesHeader.StyleName = "tblHeader1";
            this.xrTableCellTotalNodesHeader.StylePriority.UseBorders = false;
            this.xrTableCellTotalNodesHeader.StylePriority.UseTextAlignment = false;
            this.xrTableCellTotalNodesHeader.Text = "xrTableCellTotalNodesHeader";
            this.xrTableCellTotalNodesHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCellTotalNodesHeader.Weight = 0.57999997698740961;
            // 
            // IDS_TotalNodes
            // 
            this.IDS_TotalNodes.Name = "IDS_TotalNodes";
            // 
            // xrTableCellLicensedNodesHeader
            // 
            this.xrTableCellLicensedNodesHeader.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCellLicensedNodesHeader.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_LicensedNodes, "Text", "")});
            this.xrTableCellLicensedNodesHeader.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCellLicensedNodesHeader.Multiline = true;
            this.xrTableCellLicensedNodesHeader.Name = "xrTableCellLicensedNodesHeader";
            this.xrTableCellLicensedNodesHeader.StyleName = "tblHeader1";
            this.xrTableCellLicensedNodesHeader.StylePriority.UseBorders = false;
            this.xrTableCellLicensedNodesHeader.StylePriority.UseTextAlignment = false;
            this.xrTableCellLicensedNodesHeader.Text = "xrTableCellLicensedNodesHeader";
            this.xrTableCellLicensedNodesHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCellLicensedNodesHeader.Weight = 0.5799999821056052;
            // 
            // IDS_LicensedNodes
            // 
            this.IDS_LicensedNodes.Name = "IDS_LicensedNodes";
            // 
            // xrTableCellRemainingLicensesHeader
            // 
            this.xrTableCellRemainingLicensesHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.xrTableCellRemainingLicensesHeader.BorderColor = System.Drawing.Color.White;
            this.xrTableCellRemainingLicensesHeader.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCellRemainingLicensesHeader.BorderWidth = 2F;
            this.xrTableCellRemainingLicensesHeader.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_RemainingLicenses, "Text", "")});
            this.xrTableCellRemainingLicensesHeader.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCellRemainingLicensesHeader.ForeColor = System.Drawing.Color.White;
            this.xrTableCellRemainingLicensesHeader.Multiline = true;
            this.xrTableCellRemainingLicensesHeader.Name = "xrTableCellRemainingLicensesHeader";
            this.xrTableCellRemainingLicensesHeader.StylePriority.UseBackColor = false;
            this.xrTableCellRemainingLicensesHeader.StylePriority.UseBorderColor = false;
            this.xrTableCellRemainingLicensesHeader.StylePriority.UseBorders = false;
            this.xrTableCellRemainingLicensesHeader.StylePriority.UseBorderWidth = false;
            this.xrTableCellRemainingLicensesHeader.StylePriority.UseFont = false;
            this.xrTableCellRemainingLicensesHeader.StylePriority.UseForeColor = false;
            this.xrTableCellRemainingLicensesHeader.StylePriority.UseTextAlignment = false;
            this.xrTableCellRemainingLicensesHeader.Text = "xrTableCellRemainingLicensesHeader";
            this.xrTableCellRemainingLicensesHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCellRemainingLicensesHeader.Weight = 0.57999997686513555;
            // 
            // IDS_RemainingLicenses
            // 
            this.IDS_RemainingLicenses.Name = "IDS_RemainingLicenses";
            // 
            // xrTableCellExpiryDateHeader
            // 
            this.xrTableCellExpiryDateHeader.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCellExpiryDateHeader.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_ExpiryDate, "Text", "")});
            this.xrTableCellExpiryDateHeader.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCellExpiryDateHeader.Multiline = true;
            this.xrTableCellExpiryDateHeader.Name = "xrTableCellExpiryDateHeader";
            this.xrTableCellExpiryDateHeader.StyleName = "tblHeader1";
            this.xrTableCellExpiryDateHeader.StylePriority.UseBorders = false;
            this.xrTableCellExpiryDateHeader.StylePriority.UseTextAlignment = false;
            this.xrTableCellExpiryDateHeader.Text = "xrTableCellExpiryDateHeader";
            this.xrTableCellExpiryDateHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCellExpiryDateHeader.Weight = 0.59916647954897606;
            // 
            // IDS_ExpiryDate
            // 
            this.IDS_ExpiryDate.Name = "IDS_ExpiryDate";
            // 
            // IDS_LicenseLimit
            // 
            this.IDS_LicenseLimit.Name = "IDS_LicenseLimit";
            // 
            // IDS_Nodes
            // 
            this.IDS_Nodes.Name = "IDS_Nodes";
            // 
            // IDS_LicenseUsage
            // 
            this.IDS_LicenseUsage.Name = "IDS_LicenseUsage";
            // 
            // xrlSectionTitle
            // 
            this.xrlSectionTitle.BackColor = System.Drawing.Color.Empty;
            this.xrlSectionTitle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(210)))), ((int)(((byte)(234)))));
            this.xrlSectionTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlSectionTitle.BorderWidth = 3F;
            this.xrlSectionTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_SR04_LicenseUsage, "Text", "")});
            this.xrlSectionTitle.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrlSectionTitle.KeepTogether = true;
            this.xrlSectionTitle.LocationFloat = new DevExpress.Utils.PointFloat(2.384186E-05F, 0F);
            this.xrlSectionTitle.Name = "xrlSectionTitle";
            this.xrlSectionTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlSectionTitle.SizeF = new System.Drawing.SizeF(750F, 25F);
            this.xrlSectionTitle.StyleName = "txtHeading1";
            // 
            // IDS_SR04_LicenseUsage
            // 
            this.IDS_SR04_LicenseUsage.Name = "IDS_SR04_LicenseUsage";
            // 
            // xrlNoData
            // 
            this.xrlNoData.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_NoData, "Text", "")});
            this.xrlNoData.FormattingRules.Add(this.atLeastOneRecord);
            this.xrlNoData.LocationFloat = new DevExpress.Utils.PointFloat(0F, 38.33332F);
            this.xrlNoData.Name = "xrlNoData";
            this.xrlNoData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlNoData.SizeF = new System.Drawing.SizeF(750F, 20F);
            this.xrlNoData.StyleName = "txtNoData1";
            this.xrlNoData.Text = "xrlNoData";
            // 
            // IDS_NoData
            // 
            this.IDS_NoData.Name = "IDS_NoData";
            // 
            // atLeastOneRecord
            // 
            this.atLeastOneRecord.Condition = "[DataSource.RowCount]!=0";
            this.atLeastOneRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.atLeastOneRecord.Name = "atLeastOneRecord";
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
            this.txtRepItemName1.BorderWidth = 2F;
            this.txtRepItemName1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtRepItemName1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtRepItemName1.Name = "txtRepItemName1";
            // 
            // tblHeader1
            // 
            this.tblHeader1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.tblHeader1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblHeader1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblHeader1.BorderWidth = 2F;
            this.tblHeader1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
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
            this.tblFirstColumnItem1.BorderWidth = 1F;
            this.tblFirstColumnItem1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tblFirstColumnItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblFirstColumnItem1.Name = "tblFirstColumnItem1";
            // 
            // tblStandardItemEven1
            // 
            this.tblStandardItemEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemEven1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tblStandardItemEven1.Name = "tblStandardItemEven1";
            this.tblStandardItemEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemEven1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblStandardItemOdd1
            // 
            this.tblStandardItemOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.tblStandardItemOdd1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemOdd1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemOdd1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tblStandardItemOdd1.Name = "tblStandardItemOdd1";
            this.tblStandardItemOdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemOdd1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // txtHeading1
            // 
            this.txtHeading1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtHeading1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading1.BorderWidth = 2F;
            this.txtHeading1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.txtHeading1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading1.Name = "txtHeading1";
            // 
            // txtHeading2
            // 
            this.txtHeading2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtHeading2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.txtHeading2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading2.BorderWidth = 1F;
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
            this.regOdd1.BorderWidth = 1F;
            this.regOdd1.Name = "regOdd1";
            // 
            // regEven1
            // 
            this.regEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.regEven1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.regEven1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.regEven1.BorderWidth = 1F;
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
            this.regBordered1.BorderWidth = 2F;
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
            this.txtHeading3.BorderWidth = 1F;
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
            this.txtHeading4.BorderWidth = 1F;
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
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 0F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 13.54167F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // CFDispName
            // 
            this.CFDispName.DataMember = "DataTable1";
            this.CFDispName.Expression = "Iif(IsNullOrEmpty([HostName]),[IP]  ,[HostName] )";
            this.CFDispName.Name = "CFDispName";
            // 
            // cfMalware
            // 
            this.cfMalware.DataMember = "DataTable1";
            this.cfMalware.Expression = "IIf(IsNullOrEmpty([_MalwareCount]),\'-\',[_MalwareCount])";
            this.cfMalware.Name = "cfMalware";
            // 
            // cfFirewall
            // 
            this.cfFirewall.DataMember = "DataTable1";
            this.cfFirewall.Expression = "IIf(IsNullOrEmpty([_FirewallAlertsCount]),\'-\',[_FirewallAlertsCount])";
            this.cfFirewall.Name = "cfFirewall";
            // 
            // cfMissPatches
            // 
            this.cfMissPatches.DataMember = "DataTable1";
            this.cfMissPatches.Expression = "IIf(IsNullOrEmpty([_MissingPatchesCount]),\'-\',[_MissingPatchesCount])";
            this.cfMissPatches.Name = "cfMissPatches";
            // 
            // cfMissSPs
            // 
            this.cfMissSPs.DataMember = "DataTable1";
            this.cfMissSPs.Expression = "IIf(IsNullOrEmpty([_MissingSPsCount]),\'-\',[_MissingSPsCount])";
            this.cfMissSPs.Name = "cfMissSPs";
            // 
            // cfSP
            // 
            this.cfSP.DataMember = "DataTable1";
            this.cfSP.Expression = "IIf(IsNullOrEmpty([ServPack]),\'-\',[ServPack])";
            this.cfSP.Name = "cfSP";
            // 
            // cfHigh
            // 
            this.cfHigh.DataMember = "DataTable1";
            this.cfHigh.Expression = "IIf(IsNullOrEmpty([_VulnHigh]),\'-\',[_VulnHigh])";
            this.cfHigh.Name = "cfHigh";
            // 
            // cfMedium
            // 
            this.cfMedium.DataMember = "DataTable1";
            this.cfMedium.Expression = "IIf(IsNullOrEmpty([_VulnMedium]),\'-\',[_VulnMedium])";
            this.cfMedium.Name = "cfMedium";
            // 
            // cfLow
            // 
            this.cfLow.DataMember = "DataTable1";
            this.cfLow.Expression = "IIf(IsNullOrEmpty([_VulnLow]),\'-\',[_VulnLow])";
            this.cfLow.Name = "cfLow";
            // 
            // cfPotential
            // 
            this.cfPotential.DataMember = "DataTable1";
            this.cfPotential.Expression = "IIf(IsNullOrEmpty([_VulnPotential]),\'-\',[_VulnPotential])";
            this.cfPotential.Name = "cfPotential";
            // 
            // ghTableHeader
            // 
            this.ghTableHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblHeader});
            this.ghTableHeader.HeightF = 50F;
            this.ghTableHeader.Name = "ghTableHeader";
            this.ghTableHeader.RepeatEveryPage = true;
            // 
            // ghReportTitle
            // 
            this.ghReportTitle.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlSectionTitle,
            this.xrlNoData});
            this.ghReportTitle.HeightF = 58.33332F;
            this.ghReportTitle.KeepTogether = true;
            this.ghReportTitle.Level = 1;
            this.ghReportTitle.Name = "ghReportTitle";
            // 
            // sqlDataSource1
            // 
            this.sqlDataSource1.ConnectionName = "localhost_Connection";
            this.sqlDataSource1.Name = "sqlDataSource1";
            customSqlQuery1.Name = "CustomSqlQuery";
            customSqlQuery1.Sql = "SELECT [CentralManagementAgentID]\r\n      ,[LicensedNumberOfNodes]\r\n      ,[LicenseEx" +
    "piryDate]\r\n      ,[Name]\r\n      ,[RemainingLicenses]\r\n      ,[TotalNumberOfNodes]" +
    "\r\n  FROM [CentralManagementAgent]";
            this.sqlDataSource1.Queries.AddRange(new DevExpress.DataAccess.Sql.SqlQuery[] {
            customSqlQuery1});
            this.sqlDataSource1.ResultSchemaSerializable = resources.GetString("sqlDataSource1.ResultSchemaSerializable");
            // 
            // PAR_HeaderLogo
            // 
            this.PAR_HeaderLogo.Name = "PAR_HeaderLogo";
            // 
            // PAR_FooterLogo
            // 
            this.PAR_FooterLogo.Name = "PAR_FooterLogo";
            // 
            // IDS_Unlimited
            // 
            this.IDS_Unlimited.Name = "IDS_Unlimited";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelLicenseLimitExceededNotes,
            this.labelTotalNodesNotes});
            this.ReportFooter.HeightF = 57.29167F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // labelLicenseLimitExceededNotes
            // 
            this.labelLicenseLimitExceededNotes.ForeColor = System.Drawing.Color.Red;
            this.labelLicenseLimitExceededNotes.LocationFloat = new DevExpress.Utils.PointFloat(0F, 22.54166F);
            this.labelLicenseLimitExceededNotes.Multiline = true;
            this.labelLicenseLimitExceededNotes.Name = "labelLicenseLimitExceededNotes";
            this.labelLicenseLimitExceededNotes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.labelLicenseLimitExceededNotes.SizeF = new System.Drawing.SizeF(750F, 34F);
            this.labelLicenseLimitExceededNotes.StyleName = "txtNormal1";
            this.labelLicenseLimitExceededNotes.StylePriority.UseForeColor = false;
            this.labelLicenseLimitExceededNotes.StylePriority.UsePadding = false;
            this.labelLicenseLimitExceededNotes.Visible = false;
            // 
            // labelTotalNodesNotes
            // 
            this.labelTotalNodesNotes.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_TotalNodesNotes, "Text", "")});
            this.labelTotalNodesNotes.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3.999996F);
            this.labelTotalNodesNotes.Name = "labelTotalNodesNotes";
            this.labelTotalNodesNotes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelTotalNodesNotes.SizeF = new System.Drawing.SizeF(750F, 17F);
            this.labelTotalNodesNotes.StyleName = "txtNormal1";
            this.labelTotalNodesNotes.Text = "labelTotalNodesNotes";
            // 
            // IDS_TotalNodesNotes
            // 
            this.IDS_TotalNodesNotes.Name = "IDS_TotalNodesNotes";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.GroupFooter1.HeightF = 32F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xrTable1
            // 
            this.xrTable1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 15F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable1.SizeF = new System.Drawing.SizeF(749.9999F, 17F);
            this.xrTable1.StyleName = "txtNormal1";
            this.xrTable1.StylePriority.UseFont = false;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellNameSummary,
            this.xrTableCellTotalNodesSummary,
            this.xrTableCellLicensedNodesSummary,
            this.xrTableCellRemainingLicensesSummary,
            this.xrTableCellExpiryDateSummary});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1;
            // 
            // xrTableCellNameSummary
            // 
            this.xrTableCellNameSummary.CanShrink = true;
            this.xrTableCellNameSummary.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_AllSites, "Text", "")});
            this.xrTableCellNameSummary.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCellNameSummary.Name = "xrTableCellNameSummary";
            this.xrTableCellNameSummary.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCellNameSummary.StylePriority.UseTextAlignment = false;
            xrSummary3.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            this.xrTableCellNameSummary.Summary = xrSummary3;
            this.xrTableCellNameSummary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellNameSummary.Weight = 0.66083340417158575;
            // 
            // IDS_AllSites
            // 
            this.IDS_AllSites.Name = "IDS_AllSites";
            // 
            // xrTableCellTotalNodesSummary
            // 
            this.xrTableCellTotalNodesSummary.CanShrink = true;
            this.xrTableCellTotalNodesSummary.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CustomSqlQuery.TotalNumberOfNodes")});
            this.xrTableCellTotalNodesSummary.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCellTotalNodesSummary.Name = "xrTableCellTotalNodesSummary";
            this.xrTableCellTotalNodesSummary.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCellTotalNodesSummary.StylePriority.UseTextAlignment = false;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrTableCellTotalNodesSummary.Summary = xrSummary4;
            this.xrTableCellTotalNodesSummary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellTotalNodesSummary.Weight = 0.57999996455299406;
            // 
            // xrTableCellLicensedNodesSummary
            // 
            this.xrTableCellLicensedNodesSummary.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CustomSqlQuery.LicensedNumberOfNodes")});
            this.xrTableCellLicensedNodesSummary.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCellLicensedNodesSummary.Name = "xrTableCellLicensedNodesSummary";
            this.xrTableCellLicensedNodesSummary.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCellLicensedNodesSummary.StylePriority.UseTextAlignment = false;
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrTableCellLicensedNodesSummary.Summary = xrSummary5;
            this.xrTableCellLicensedNodesSummary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellLicensedNodesSummary.Weight = 0.58000040782761858;
            // 
            // xrTableCellRemainingLicensesSummary
            // 
            this.xrTableCellRemainingLicensesSummary.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCellRemainingLicensesSummary.Name = "xrTableCellRemainingLicensesSummary";
            this.xrTableCellRemainingLicensesSummary.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCellRemainingLicensesSummary.StylePriority.UseTextAlignment = false;
            this.xrTableCellRemainingLicensesSummary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellRemainingLicensesSummary.Weight = 0.57999960771375406;
            this.xrTableCellRemainingLicensesSummary.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCellRemainingLicensesSummary_BeforePrint);
            // 
            // xrTableCellExpiryDateSummary
            // 
            this.xrTableCellExpiryDateSummary.CanShrink = true;
            this.xrTableCellExpiryDateSummary.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CustomSqlQuery.LicenseExpiryDate")});
            this.xrTableCellExpiryDateSummary.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCellExpiryDateSummary.Name = "xrTableCellExpiryDateSummary";
            this.xrTableCellExpiryDateSummary.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCellExpiryDateSummary.StylePriority.UseTextAlignment = false;
            xrSummary6.FormatString = "{0:d}";
            xrSummary6.Func = DevExpress.XtraReports.UI.SummaryFunc.Min;
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrTableCellExpiryDateSummary.Summary = xrSummary6;
            this.xrTableCellExpiryDateSummary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellExpiryDateSummary.Weight = 0.59916595562852718;
            // 
            // IDS_LicenseLimitExceeded
            // 
            this.IDS_LicenseLimitExceeded.Name = "IDS_LicenseLimitExceeded";
            // 
            // IDS_LicenseLimitExceededNotesFormat
            // 
            this.IDS_LicenseLimitExceededNotesFormat.Name = "IDS_LicenseLimitExceededNotesFormat";
            // 
            // SR04_LicenseUsage
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.topMarginBand1,
            this.bottomMarginBand1,
            this.ghTableHeader,
            this.ghReportTitle,
            this.ReportFooter,
            this.GroupFooter1});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.CFDispName,
            this.cfMalware,
            this.cfFirewall,
            this.cfMissPatches,
            this.cfMissSPs,
            this.cfSP,
            this.cfHigh,
            this.cfMedium,
            this.cfLow,
            this.cfPotential});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.sqlDataSource1});
            this.DataMember = "CustomSqlQuery";
            this.DataSource = this.sqlDataSource1;
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.noRecord,
            this.atLeastOneRecord});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 0, 14);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.IDS_SR04_LicenseUsage,
            this.IDS_Nodes,
            this.IDS_SiteName,
            this.IDS_NoData,
            this.IDS_LicenseLimit,
            this.IDS_ExpiryDate,
            this.PAR_ReportName,
            this.PAR_FooterLogo,
            this.PAR_HeaderLogo,
            this.IDS_LicenseUsage,
            this.IDS_Unlimited,
            this.IDS_RemainingLicenses,
            this.IDS_TotalNodes,
            this.IDS_LicensedNodes,
            this.IDS_TotalNodesNotes,
            this.IDS_AllSites,
            this.IDS_LicenseLimitExceeded,
            this.IDS_LicenseLimitExceededNotesFormat});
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
            this.Version = "15.1";
            ((System.ComponentModel.ISupportInitialize)(this.tblComps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel xrlSectionTitle;
        /// <summary>
        /// Calculated field on DataTable1 that shows HostName, or IP when HostName is null or
        /// empty.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField CFDispName;
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellNameHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTotalNodesHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellExpiryDateHeader;
        private DevExpress.XtraReports.UI.XRTable tblComps;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellName;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTotalNodes;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellExpiryDate;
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
        /// Hides the Detail band when the data source has no rows.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule noRecord;
        /// <summary>
        /// Hides the no-data label when the data source has at least one row, so exactly one of the
        /// label and the detail rows appears.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule atLeastOneRecord;
        private DevExpress.XtraReports.UI.XRLabel xrlNoData;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellLicensedNodesHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellLicensedNodes;
        /// <summary>
        /// This and the following calculated fields on DataTable1 show '-' when their source column
        /// is null or empty, and the column's value otherwise.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField cfMalware;
        private DevExpress.XtraReports.UI.CalculatedField cfFirewall;
        private DevExpress.XtraReports.UI.CalculatedField cfMissPatches;
        private DevExpress.XtraReports.UI.CalculatedField cfMissSPs;
        private DevExpress.XtraReports.UI.CalculatedField cfSP;
        private DevExpress.XtraReports.UI.CalculatedField cfHigh;
        private DevExpress.XtraReports.UI.CalculatedField cfMedium;
        private DevExpress.XtraReports.UI.CalculatedField cfLow;
        private DevExpress.XtraReports.UI.CalculatedField cfPotential;
        /// <summary>
        /// Header band holding the column titles, repeated on every page.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand ghTableHeader;
        private DevExpress.XtraReports.UI.GroupHeaderBand ghReportTitle;
        /// <summary>
        /// Runs a single query named CustomSqlQuery against CentralManagementAgent; the report's
        /// DataMember selects it and the cell bindings use the CustomSqlQuery prefix.
        /// </summary>
        private DevExpress.DataAccess.Sql.SqlDataSource sqlDataSource1;
        private DevExpress.XtraReports.Parameters.Parameter PAR_ReportName;
        private DevExpress.XtraReports.Parameters.Parameter IDS_SiteName;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Nodes;
        private DevExpress.XtraReports.Parameters.Parameter IDS_LicenseLimit;
        private DevExpress.XtraReports.Parameters.Parameter IDS_ExpiryDate;
        private DevExpress.XtraReports.Parameters.Parameter IDS_SR04_LicenseUsage;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NoData;
        private DevExpress.XtraReports.Parameters.Parameter PAR_HeaderLogo;
        private DevExpress.XtraReports.Parameters.Parameter PAR_FooterLogo;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellRemainingLicensesHeader;
        private DevExpress.XtraReports.Parameters.Parameter IDS_LicenseUsage;
        /// <summary>
        /// Text shown in place of the sentinel, both in the detail cell and in the footer summary.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_Unlimited;
        /// <summary>
        /// Bound to RemainingLicenses; the detail handler overwrites its text only for sentinel
        /// rows.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellRemainingLicenses;
        private DevExpress.XtraReports.Parameters.Parameter IDS_RemainingLicenses;
        private DevExpress.XtraReports.Parameters.Parameter IDS_TotalNodes;
        private DevExpress.XtraReports.Parameters.Parameter IDS_LicensedNodes;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel labelTotalNodesNotes;
        private DevExpress.XtraReports.Parameters.Parameter IDS_TotalNodesNotes;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        /// <summary>
        /// Shows the IDS_AllSites parameter text in the first column of the footer row.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellNameSummary;
        /// <summary>
        /// Running summary of TotalNumberOfNodes over the whole report, using the default summary
        /// function.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTotalNodesSummary;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellLicensedNodesSummary;
        /// <summary>
        /// Has no binding; its text and color come entirely from
        /// xrTableCellRemainingLicensesSummary_BeforePrint.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellRemainingLicensesSummary;
        /// <summary>
        /// Shows the earliest LicenseExpiryDate across the report as a short date.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellExpiryDateSummary;
        private DevExpress.XtraReports.Parameters.Parameter IDS_AllSites;
        /// <summary>
        /// Red multiline note, hidden until the summary handler finds an exceeded limit.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel labelLicenseLimitExceededNotes;
        private DevExpress.XtraReports.Parameters.Parameter IDS_LicenseLimitExceeded;
        private DevExpress.XtraReports.Parameters.Parameter IDS_LicenseLimitExceededNotesFormat;


        /// <summary>
        /// Running tally for one license hash: its balance, the sites that share it, and whether
        /// its first row was unlimited.
        /// </summary>
        public class LicenseKey
        {
            /// <summary>
            /// The Hash of the License Key
            /// </summary>
            public string Hash { get; set; }

            /// <summary>
            /// The remaining number of allocatable nodes
            /// for this license key
            /// </summary>
            public int RemainingLicenses { get; set; }

            /// <summary>
            /// The list of sites that reference
            /// this license key
            /// </summary>
            public IList<string> Sites { get; private set; }

            /// <summary>
            /// Flag that indicates whether the license key
            /// is unlimited
            /// </summary>
            public bool HasUnlimitedLicense { get; set; }

            /// <summary>
            /// CTOR
            /// </summary>
            /// <param name="licenseHash"></param>
            public LicenseKey(string licenseHash, int remainingLicenses, string name)
            {
                this.Sites = new List<string>();
                this.Hash = licenseHash;
                this.RemainingLicenses = remainingLicenses;
                // From here on every key holds at least one site, which keeps the seedless
                // Aggregate call in the footer from failing on an empty list.
                this.Sites.Add(name);
                // Fixed at creation from the first row only; later rows with the same hash never
                // change it.
                this.HasUnlimitedLicense = remainingLicenses == IdcUnlimitedValue;
            }
        }
    }
}
