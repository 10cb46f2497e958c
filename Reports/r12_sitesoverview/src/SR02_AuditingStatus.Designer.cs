namespace Reports {
    partial class SR02_AuditingStatus {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.DataAccess.Sql.CustomSqlQuery customSqlQuery1 = new DevExpress.DataAccess.Sql.CustomSqlQuery();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Reports.SR02_AuditingStatus));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblComps = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellLicensedNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellLastDay = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellLastWeek = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellLastMonth = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCelOlder = new DevExpress.XtraReports.UI.XRTableCell();
            this.noRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.PAR_ReportName = new DevExpress.XtraReports.Parameters.Parameter();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellNameHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_SiteName = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCellLicensedNumberHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_Nodes = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCellLastDayHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_LastDay = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCellLastWeekHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_LastWeek = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCellLastMonthHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_LastMonth = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCellOlderHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_Older = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrlSectionTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_SR02_AuditingStatus = new DevExpress.XtraReports.Parameters.Parameter();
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
            this.ghTableHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.ghReportTitle = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.PAR_HeaderLogo = new DevExpress.XtraReports.Parameters.Parameter();
            this.PAR_FooterLogo = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Unlimited = new DevExpress.XtraReports.Parameters.Parameter();
            this.topMarginBand2 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand2 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.sqlDataSource1 = new DevExpress.DataAccess.Sql.SqlDataSource();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellNameSummary = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_AllSites = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCellLicensedNumberSummary = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellLastDaySummary = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellLastWeekSummary = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellLastMonthSummary = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCelOlderSummary = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.tblComps.SizeF = new System.Drawing.SizeF(749.6667F, 17F);
            this.tblComps.StyleName = "txtNormal1";
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellName,
            this.xrTableCellLicensedNumber,
            this.xrTableCellLastDay,
            this.xrTableCellLastWeek,
            this.xrTableCellLastMonth,
            this.xrTableCelOlder});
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
            this.xrTableCellName.Weight = 0.59833337723368233D;
            // 
            // xrTableCellLicensedNumber
            // 
            this.xrTableCellLicensedNumber.CanShrink = true;
            this.xrTableCellLicensedNumber.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CustomSqlQuery.LicensedNumberOfNodes")});
            this.xrTableCellLicensedNumber.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCellLicensedNumber.Name = "xrTableCellLicensedNumber";
            this.xrTableCellLicensedNumber.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCellLicensedNumber.StylePriority.UseTextAlignment = false;
            this.xrTableCellLicensedNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCellLicensedNumber.Weight = 0.44833331560003044D;
            // 
            // xrTableCellLastDay
            // 
            this.xrTableCellLastDay.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CustomSqlQuery.LastDay")});
            this.xrTableCellLastDay.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCellLastDay.Name = "xrTableCellLastDay";
            this.xrTableCellLastDay.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCellLastDay.StylePriority.UseTextAlignment = false;
            this.xrTableCellLastDay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCellLastDay.Weight = 0.48799995621866698D;
            this.xrTableCellLastDay.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Cell_BeforePrint);
            // 
            // xrTableCellLastWeek
            // 
            this.xrTableCellLastWeek.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CustomSqlQuery.LastWeek")});
            this.xrTableCellLastWeek.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCellLastWeek.Name = "xrTableCellLastWeek";
            this.xrTableCellLastWeek.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCellLastWeek.StylePriority.UseTextAlignment = false;
            this.xrTableCellLastWeek.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCellLastWeek.Weight = 0.48799998035823133D;
            // 
            // xrTableCellLastMonth
            // 
            this.xrTableCellLastMonth.CanShrink = true;
            this.xrTableCellLastMonth.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CustomSqlQuery.LastMonth")});
            this.xrTableCellLastMonth.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCellLastMonth.Name = "xrTableCellLastMonth";
            this.xrTableCellLastMonth.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCellLastMonth.StylePriority.UseTextAlignment = false;
            this.xrTableCellLastMonth.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCellLastMonth.Weight = 0.48799997824993261D;
            // 
            // xrTableCelOlder
            // 
            this.xrTableCelOlder.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CustomSqlQuery.Older")});
            this.xrTableCelOlder.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCelOlder.Name = "xrTableCelOlder";
            this.xrTableCelOlder.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCelOlder.StylePriority.UseTextAlignment = false;
            this.xrTableCelOlder.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCelOlder.Weight = 0.48799994773235644D;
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
            this.tblHeader.SizeF = new System.Drawing.SizeF(749.6667F, 50F);
            this.tblHeader.StyleName = "txtHeading1";
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellNameHeader,
            this.xrTableCellLicensedNumberHeader,
            this.xrTableCellLastDayHeader,
            this.xrTableCellLastWeekHeader,
            this.xrTableCellLastMonthHeader,
            this.xrTableCellOlderHeader});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 2.5D;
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
            this.xrTableCellNameHeader.Weight = 0.59833339714374794D;
            // 
            // IDS_SiteName
            // 
            this.IDS_SiteName.Name = "IDS_SiteName";
            // 
            // xrTableCellLicensedNumberHeader
            // 
            this.xrTableCellLicensedNumberHeader.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCellLicensedNumberHeader.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Nodes, "Text", "")});
            this.xrTableCellLicensedNumberHeader.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCellLicensedNumberHeader.Multiline = true;
            this.xrTableCellLicensedNumberHeader.Name = "xrTableCellLicensedNumberHeader";
            this.xrTableCellLicensedNumberHeader.StyleName = "tblHeader1";
            this.xrTableCellLicensedNumberHeader.StylePriority.UseBorders = false;
            this.xrTableCellLicensedNumberHeader.StylePriority.UseTextAlignment = false;
            this.xrTableCellLicensedNumberHeader.Text = "xrTableCellLicensedNumberHeader";
            this.xrTableCellLicensedNumberHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCellLicensedNumberHeader.Weight = 0.44833323733803227D;
            // 
            // IDS_Nodes
            // 
            this.IDS_Nodes.Name = "IDS_Nodes";
            // 
            // xrTableCellLastDayHeader
            // 
            this.xrTableCellLastDayHeader.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCellLastDayHeader.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_LastDay, "Text", "")});
            this.xrTableCellLastDayHeader.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCellLastDayHeader.Multiline = true;
            this.xrTableCellLastDayHeader.Name = "xrTableCellLastDayHeader";
            this.xrTableCellLastDayHeader.StyleName = "tblHeader1";
            this.xrTableCellLastDayHeader.StylePriority.UseBorders = false;
            this.xrTableCellLastDayHeader.StylePriority.UseTextAlignment = false;
            this.xrTableCellLastDayHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCellLastDayHeader.Weight = 0.48799995571940809D;
            // 
            // IDS_LastDay
            // 
            this.IDS_LastDay.Name = "IDS_LastDay";
            // 
            // xrTableCellLastWeekHeader
            // 
            this.xrTableCellLastWeekHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.xrTableCellLastWeekHeader.BorderColor = System.Drawing.Color.White;
            this.xrTableCellLastWeekHeader.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCellLastWeekHeader.BorderWidth = 2F;
            this.xrTableCellLastWeekHeader.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_LastWeek, "Text", "")});
            this.xrTableCellLastWeekHeader.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCellLastWeekHeader.ForeColor = System.Drawing.Color.White;
            this.xrTableCellLastWeekHeader.Multiline = true;
            this.xrTableCellLastWeekHeader.Name = "xrTableCellLastWeekHeader";
            this.xrTableCellLastWeekHeader.StylePriority.UseBackColor = false;
            this.xrTableCellLastWeekHeader.StylePriority.UseBorderColor = false;
            this.xrTableCellLastWeekHeader.StylePriority.UseBorders = false;
            this.xrTableCellLastWeekHeader.StylePriority.UseBorderWidth = false;
            this.xrTableCellLastWeekHeader.StylePriority.UseFont = false;
            this.xrTableCellLastWeekHeader.StylePriority.UseForeColor = false;
            this.xrTableCellLastWeekHeader.StylePriority.UseTextAlignment = false;
            this.xrTableCellLastWeekHeader.Text = "xrTableCellLastWeekHeader";
            this.xrTableCellLastWeekHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCellLastWeekHeader.Weight = 0.48799995132290208D;
            // 
            // IDS_LastWeek
            // 
            this.IDS_LastWeek.Name = "IDS_LastWeek";
            // 
            // xrTableCellLastMonthHeader
            // 
            this.xrTableCellLastMonthHeader.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCellLastMonthHeader.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_LastMonth, "Text", "")});
            this.xrTableCellLastMonthHeader.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCellLastMonthHeader.Multiline = true;
            this.xrTableCellLastMonthHeader.Name = "xrTableCellLastMonthHeader";
            this.xrTableCellLastMonthHeader.StyleName = "tblHeader1";
            this.xrTableCellLastMonthHeader.StylePriority.UseBorders = false;
            this.xrTableCellLastMonthHeader.StylePriority.UseTextAlignment = false;
            this.xrTableCellLastMonthHeader.Text = "xrTableCellLastMonthHeader";
            this.xrTableCellLastMonthHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCellLastMonthHeader.Weight = 0.48799995340282776D;
            // 
            // IDS_LastMonth
            // 
            this.IDS_LastMonth.Name = "IDS_LastMonth";
            // 
            // xrTableCellOlderHeader
            // 
            this.xrTableCellOlderHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.xrTableCellOlderHeader.BorderColor = System.Drawing.Color.White;
            this.xrTableCellOlderHeader.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCellOlderHeader.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Older, "Text", "")});
            this.xrTableCellOlderHeader.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCellOlderHeader.ForeColor = System.Drawing.Color.White;
            this.xrTableCellOlderHeader.Multiline = true;
            this.xrTableCellOlderHeader.Name = "xrTableCellOlderHeader";
            this.xrTableCellOlderHeader.StylePriority.UseBorders = false;
            this.xrTableCellOlderHeader.StylePriority.UseTextAlignment = false;
            this.xrTableCellOlderHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCellOlderHeader.Weight = 0.48799995340282776D;
            // 
            // IDS_Older
            // 
            this.IDS_Older.Name = "IDS_Older";
            // 
            // xrlSectionTitle
            // 
            this.xrlSectionTitle.BackColor = System.Drawing.Color.Empty;
            this.xrlSectionTitle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(210)))), ((int)(((byte)(234)))));
            this.xrlSectionTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlSectionTitle.BorderWidth = 3F;
            this.xrlSectionTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_SR02_AuditingStatus, "Text", "")});
            this.xrlSectionTitle.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrlSectionTitle.KeepTogether = true;
            this.xrlSectionTitle.LocationFloat = new DevExpress.Utils.PointFloat(2.384186E-05F, 0F);
            this.xrlSectionTitle.Name = "xrlSectionTitle";
            this.xrlSectionTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlSectionTitle.SizeF = new System.Drawing.SizeF(750F, 25F);
            this.xrlSectionTitle.StyleName = "txtHeading1";
            // 
            // IDS_SR02_AuditingStatus
            // 
            this.IDS_SR02_AuditingStatus.Name = "IDS_SR02_AuditingStatus";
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
            this.regBordered1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.txtHeading4.Font = new System.Drawing.Font("Arial", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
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
            this.bottomMarginBand1.HeightF = 0F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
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
            this.ghReportTitle.Level = 1;
            this.ghReportTitle.Name = "ghReportTitle";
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
            // topMarginBand2
            // 
            this.topMarginBand2.HeightF = 0F;
            this.topMarginBand2.Name = "topMarginBand2";
            // 
            // bottomMarginBand2
            // 
            this.bottomMarginBand2.HeightF = 0F;
            this.bottomMarginBand2.Name = "bottomMarginBand2";
            // 
            // sqlDataSource1
            // 
            this.sqlDataSource1.ConnectionName = "localhost_Connection";
            this.sqlDataSource1.Name = "sqlDataSource1";
            customSqlQuery1.Name = "CustomSqlQuery";
            customSqlQuery1.Sql = resources.GetString("customSqlQuery1.Sql");
            this.sqlDataSource1.Queries.AddRange(new DevExpress.DataAccess.Sql.SqlQuery[] {
            customSqlQuery1});
            this.sqlDataSource1.ResultSchemaSerializable = resources.GetString("sqlDataSource1.ResultSchemaSerializable");
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.GroupFooter1.HeightF = 32.29167F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xrTable1
            // 
            this.xrTable1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 15F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable1.SizeF = new System.Drawing.SizeF(749.6667F, 17F);
            this.xrTable1.StyleName = "txtNormal1";
            this.xrTable1.StylePriority.UseFont = false;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellNameSummary,
            this.xrTableCellLicensedNumberSummary,
            this.xrTableCellLastDaySummary,
            this.xrTableCellLastWeekSummary,
            this.xrTableCellLastMonthSummary,
            this.xrTableCelOlderSummary});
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
            this.xrTableCellNameSummary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCellNameSummary.Weight = 0.59833337723368233D;
            // 
            // IDS_AllSites
            // 
            this.IDS_AllSites.Name = "IDS_AllSites";
            // 
            // xrTableCellLicensedNumberSummary
            // 
            this.xrTableCellLicensedNumberSummary.CanShrink = true;
            this.xrTableCellLicensedNumberSummary.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCellLicensedNumberSummary.Name = "xrTableCellLicensedNumberSummary";
            this.xrTableCellLicensedNumberSummary.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCellLicensedNumberSummary.StylePriority.UseTextAlignment = false;
            this.xrTableCellLicensedNumberSummary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCellLicensedNumberSummary.Weight = 0.44833331560003044D;
            this.xrTableCellLicensedNumberSummary.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Summary_BeforePrint);
            // 
            // xrTableCellLastDaySummary
            // 
            this.xrTableCellLastDaySummary.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCellLastDaySummary.Name = "xrTableCellLastDaySummary";
            this.xrTableCellLastDaySummary.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCellLastDaySummary.StylePriority.UseTextAlignment = false;
            this.xrTableCellLastDaySummary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCellLastDaySummary.Weight = 0.48799995621866698D;
            // 
            // xrTableCellLastWeekSummary
            // 
            this.xrTableCellLastWeekSummary.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCellLastWeekSummary.Name = "xrTableCellLastWeekSummary";
            this.xrTableCellLastWeekSummary.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCellLastWeekSummary.StylePriority.UseTextAlignment = false;
            this.xrTableCellLastWeekSummary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCellLastWeekSummary.Weight = 0.48799998035823133D;
            // 
            // xrTableCellLastMonthSummary
            // 
            this.xrTableCellLastMonthSummary.CanShrink = true;
            this.xrTableCellLastMonthSummary.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCellLastMonthSummary.Name = "xrTableCellLastMonthSummary";
            this.xrTableCellLastMonthSummary.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCellLastMonthSummary.StylePriority.UseTextAlignment = false;
            this.xrTableCellLastMonthSummary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCellLastMonthSummary.Weight = 0.48799997824993261D;
            // 
            // xrTableCelOlderSummary
            // 
            this.xrTableCelOlderSummary.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCelOlderSummary.Name = "xrTableCelOlderSummary";
            this.xrTableCelOlderSummary.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCelOlderSummary.StylePriority.UseTextAlignment = false;
            this.xrTableCelOlderSummary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCelOlderSummary.Weight = 0.48799994773235644D;
            // 
            // SR02_AuditingStatus
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.ghTableHeader,
            this.ghReportTitle,
            this.topMarginBand2,
            this.bottomMarginBand2,
            this.GroupFooter1});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.sqlDataSource1});
            this.DataMember = "CustomSqlQuery";
            this.DataSource = this.sqlDataSource1;
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.noRecord,
            this.atLeastOneRecord});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 0, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.IDS_SR02_AuditingStatus,
            this.IDS_Nodes,
            this.IDS_SiteName,
            this.IDS_NoData,
            this.IDS_LastDay,
            this.IDS_LastMonth,
            this.PAR_ReportName,
            this.PAR_FooterLogo,
            this.PAR_HeaderLogo,
            this.IDS_LastWeek,
            this.IDS_Unlimited,
            this.IDS_Older,
            this.IDS_AllSites});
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

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel xrlSectionTitle;
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellNameHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellLicensedNumberHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellLastMonthHeader;
        private DevExpress.XtraReports.UI.XRTable tblComps;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellName;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellLicensedNumber;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellLastMonth;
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
        private DevExpress.XtraReports.UI.FormattingRule noRecord;
        private DevExpress.XtraReports.UI.FormattingRule atLeastOneRecord;
        private DevExpress.XtraReports.UI.XRLabel xrlNoData;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellLastDayHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellLastDay;
        private DevExpress.XtraReports.UI.GroupHeaderBand ghTableHeader;
        private DevExpress.XtraReports.UI.GroupHeaderBand ghReportTitle;
        private DevExpress.XtraReports.Parameters.Parameter PAR_ReportName;
        private DevExpress.XtraReports.Parameters.Parameter IDS_SiteName;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Nodes;
        private DevExpress.XtraReports.Parameters.Parameter IDS_LastDay;
        private DevExpress.XtraReports.Parameters.Parameter IDS_LastMonth;
        private DevExpress.XtraReports.Parameters.Parameter IDS_SR02_AuditingStatus;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NoData;
        private DevExpress.XtraReports.Parameters.Parameter PAR_HeaderLogo;
        private DevExpress.XtraReports.Parameters.Parameter PAR_FooterLogo;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellLastWeek;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellLastWeekHeader;
        private DevExpress.XtraReports.Parameters.Parameter IDS_LastWeek;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Unlimited;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand2;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCelOlder;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellOlderHeader;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Older;
        private DevExpress.DataAccess.Sql.SqlDataSource sqlDataSource1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellNameSummary;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellLicensedNumberSummary;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellLastDaySummary;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellLastWeekSummary;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellLastMonthSummary;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCelOlderSummary;
        private DevExpress.XtraReports.Parameters.Parameter IDS_AllSites;
    }
}
