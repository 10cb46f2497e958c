#pragma warning disable 1591

namespace Reports.FRSubreports {
    
    
    /// <summary>
    /// SR19_FRSecAuditPol
    /// </summary>
    public class SR19_FRSecAuditPol : DevExpress.XtraReports.UI.XtraReport {
        private bool bSystemSuccess;
        
        private bool bSystemFailure;
        
        private bool bLogonSuccess;
        
        private bool bLogonFailure;
        
        private bool bObjAccessSuccess;
        
        private bool bObjAccessFailure;
        
        private bool bPrivilegeUseSuccess;
        
        private bool bPrivilegeUseFailure;
        
        private bool bTrackingSuccess;
        
        private bool bTrackingFailure;
        
        private bool bPolicyChangeSuccess;
        
        private bool bPolicyChangeFailure;
        
        private bool bAccountMngmtSuccess;
        
        private bool bAccountMngmtFailure;
        
        private bool bDirectoryServiceSuccess;
        
        private bool bDirectoryServiceFailure;
        
        private bool bAccountLogonSuccess;
        
        private bool bAccountLogonFailure;
        
        private System.ComponentModel.IContainer components;
        
        private DevExpress.XtraReports.UI.DetailBand Detail;
        
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        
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
        
        private DevExpress.XtraReports.Parameters.Parameter IDS_NoData;
        
        public DevExpress.XtraReports.Parameters.Parameter COM_ComputerID;
        
        private Reports.DataBinds.R03FRDSTableAdapters.ComputerTableAdapter computerTableAdapter;
        private Reports.DataBinds.SR19FRSecAuditPolDSTableAdapters.DataTable1TableAdapter dataTable1TableAdapter;
        
        public DevExpress.XtraReports.UI.XRLabel xrlSectionTitle;
        
        private DevExpress.XtraReports.Parameters.Parameter IDS_AuditingPolicy;
        
        private DevExpress.XtraReports.Parameters.Parameter IDS_SecAuditPol;
        
        private DevExpress.XtraReports.UI.XRLabel xrlNoData;
        
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        
        private DevExpress.XtraReports.Parameters.Parameter IDS_Success;
        
        private DevExpress.XtraReports.Parameters.Parameter IDS_Failure;
        
        private DevExpress.XtraReports.Parameters.Parameter IDS_False;
        
        private DevExpress.XtraReports.Parameters.Parameter IDS_True;
        
        private DevExpress.XtraReports.UI.XRTable tblPolicies;
        
        private DevExpress.XtraReports.UI.XRTableRow rowAccountLogon;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        
        private DevExpress.XtraReports.UI.XRTableCell cellAccountLogonSuccess;
        
        private DevExpress.XtraReports.UI.XRTableCell cellAccountLogonFailure;
        
        private DevExpress.XtraReports.UI.XRTableRow rowAccMngmt;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        
        private DevExpress.XtraReports.UI.XRTableCell cellAccountMngmtSuccess;
        
        private DevExpress.XtraReports.UI.XRTableCell cellAccountMngmtFailure;
        
        private DevExpress.XtraReports.UI.XRTableRow rowSystem;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        
        private DevExpress.XtraReports.UI.XRTableCell cellSystemSuccess;
        private DevExpress.XtraReports.UI.XRTableCell cellSystemFailure;
        
        private DevExpress.XtraReports.UI.XRTableRow rowDirServ;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        
        private DevExpress.XtraReports.UI.XRTableCell cellDirServiceSuccess;
        
        private DevExpress.XtraReports.UI.XRTableCell cellDirServiceFailure;
        
        private DevExpress.XtraReports.UI.XRTableRow rowLogon;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        
        private DevExpress.XtraReports.UI.XRTableCell cellAuditLogonSuccess;
        
        private DevExpress.XtraReports.UI.XRTableCell cellAuditLogonFailure;
        
        private DevExpress.XtraReports.UI.XRTableRow rowObjAccess;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        
        private DevExpress.XtraReports.UI.XRTableCell cellObjectAccessSuccess;
        
        private DevExpress.XtraReports.UI.XRTableCell cellObjectAccessFailure;
        
        private DevExpress.XtraReports.UI.XRTableRow rowPolChange;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        
        private DevExpress.XtraReports.UI.XRTableCell cellPolChangeSuccess;
        
        private DevExpress.XtraReports.UI.XRTableCell cellPolChangeFailure;
        
        private DevExpress.XtraReports.UI.XRTableRow rowPrivUse;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        
        private DevExpress.XtraReports.UI.XRTableCell cellPrivUseSuccess;
        
        private DevExpress.XtraReports.UI.XRTableCell cellPrivUseFailure;
        private DevExpress.XtraReports.UI.XRTableRow rowTrack;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        
        private DevExpress.XtraReports.UI.XRTableCell cellProcTrackSuccess;
        private DevExpress.XtraReports.UI.XRTableCell cellProcTrackFailure;
        private DevExpress.XtraReports.Parameters.Parameter IDS_AuditAccountLogon;
        
        private DevExpress.XtraReports.Parameters.Parameter IDS_AuditAccountMngmt;
        
        private DevExpress.XtraReports.Parameters.Parameter IDS_AuditDirectoryService;
        
        private DevExpress.XtraReports.Parameters.Parameter IDS_AuditLogon;
        
        private DevExpress.XtraReports.Parameters.Parameter IDS_AuditObjectAccess;
        
        private DevExpress.XtraReports.Parameters.Parameter IDS_AuditPolicyChange;
        
        private DevExpress.XtraReports.Parameters.Parameter IDS_AuditPrivilegeUse;
        
        private DevExpress.XtraReports.Parameters.Parameter IDS_AuditProcessTracking;
        
        private DevExpress.XtraReports.Parameters.Parameter IDS_AuditSystemEvents;
        
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        
        private Reports.DataBinds.SR19FRSecAuditPolDS sR19FRSecAuditPolDS1;
        
        private DevExpress.XtraReports.UI.FormattingRule noRecord;
        
        private DevExpress.XtraReports.UI.FormattingRule atLeastOneRecord;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        
        public SR19_FRSecAuditPol() {
            InitializeComponent();
            this.ReportHeader.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.ReportHeader_BeforePrint);
        }

        private void ReportHeader_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            bSystemSuccess = bSystemFailure = false;
            bLogonSuccess = bLogonFailure = false;
            bObjAccessSuccess = bObjAccessFailure = false;
            bPrivilegeUseSuccess = bPrivilegeUseFailure = false;
            bTrackingSuccess = bTrackingFailure = false;
            bPolicyChangeSuccess = bPolicyChangeFailure = false;
            bAccountMngmtSuccess = bAccountMngmtFailure = false;
            bDirectoryServiceSuccess = bDirectoryServiceFailure = false;
            bAccountLogonSuccess = bAccountLogonFailure = false;
        }
        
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
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.noRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.tblPolicies = new DevExpress.XtraReports.UI.XRTable();
            this.rowAccountLogon = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_AuditAccountLogon = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellAccountLogonSuccess = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_False = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellAccountLogonFailure = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowAccMngmt = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_AuditAccountMngmt = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellAccountMngmtSuccess = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellAccountMngmtFailure = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowDirServ = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_AuditDirectoryService = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellDirServiceSuccess = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDirServiceFailure = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowLogon = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_AuditLogon = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellAuditLogonSuccess = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellAuditLogonFailure = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowObjAccess = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_AuditObjectAccess = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellObjectAccessSuccess = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellObjectAccessFailure = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowPolChange = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_AuditPolicyChange = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellPolChangeSuccess = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellPolChangeFailure = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowPrivUse = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_AuditPrivilegeUse = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellPrivUseSuccess = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellPrivUseFailure = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowTrack = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_AuditProcessTracking = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellProcTrackSuccess = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellProcTrackFailure = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowSystem = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_AuditSystemEvents = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellSystemSuccess = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSystemFailure = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_AuditingPolicy = new DevExpress.XtraReports.Parameters.Parameter();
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
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_Success = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_Failure = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrlSectionTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_SecAuditPol = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrlNoData = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_NoData = new DevExpress.XtraReports.Parameters.Parameter();
            this.atLeastOneRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.COM_ComputerID = new DevExpress.XtraReports.Parameters.Parameter();
            this.computerTableAdapter = new Reports.DataBinds.R03FRDSTableAdapters.ComputerTableAdapter();
            this.dataTable1TableAdapter = new Reports.DataBinds.SR19FRSecAuditPolDSTableAdapters.DataTable1TableAdapter();
            this.IDS_True = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.sR19FRSecAuditPolDS1 = new Reports.DataBinds.SR19FRSecAuditPolDS();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.tblPolicies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR19FRSecAuditPolDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.FormattingRules.Add(this.noRecord);
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // noRecord
            // 
            this.noRecord.Condition = "[DataSource.RowCount]==0";
            this.noRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.noRecord.Name = "noRecord";
            // 
            // PageFooter
            // 
            this.PageFooter.FormattingRules.Add(this.noRecord);
            this.PageFooter.HeightF = 0F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblPolicies
            // 
            this.tblPolicies.LocationFloat = new DevExpress.Utils.PointFloat(21F, 0F);
            this.tblPolicies.Name = "tblPolicies";
            this.tblPolicies.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowAccountLogon,
            this.rowAccMngmt,
            this.rowDirServ,
            this.rowLogon,
            this.rowObjAccess,
            this.rowPolChange,
            this.rowPrivUse,
            this.rowTrack,
            this.rowSystem});
            this.tblPolicies.SizeF = new System.Drawing.SizeF(618F, 180F);
            // 
            // rowAccountLogon
            // 
            this.rowAccountLogon.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.cellAccountLogonSuccess,
            this.cellAccountLogonFailure});
            this.rowAccountLogon.Name = "rowAccountLogon";
            this.rowAccountLogon.Weight = 1D;
            this.rowAccountLogon.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.rowAccountLogon_BeforePrint);
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.CanShrink = true;
            this.xrTableCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_AuditAccountLogon, "Text", "")});
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StyleName = "tblStandardItemEven1";
            this.xrTableCell3.Text = "xrTableCell1";
            this.xrTableCell3.Weight = 1.1650485436893203D;
            // 
            // IDS_AuditAccountLogon
            // 
            this.IDS_AuditAccountLogon.Name = "IDS_AuditAccountLogon";
            this.IDS_AuditAccountLogon.Value = "";
            // 
            // cellAccountLogonSuccess
            // 
            this.cellAccountLogonSuccess.CanShrink = true;
            this.cellAccountLogonSuccess.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_False, "Text", "")});
            this.cellAccountLogonSuccess.Name = "cellAccountLogonSuccess";
            this.cellAccountLogonSuccess.StyleName = "tblStandardItemEven1";
            this.cellAccountLogonSuccess.StylePriority.UseTextAlignment = false;
            this.cellAccountLogonSuccess.Text = "xrTableCell4";
            this.cellAccountLogonSuccess.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellAccountLogonSuccess.Weight = 0.9174757281553398D;
            // 
            // IDS_False
            // 
            this.IDS_False.Name = "IDS_False";
            this.IDS_False.Value = "";
            // 
            // cellAccountLogonFailure
            // 
            this.cellAccountLogonFailure.CanShrink = true;
            this.cellAccountLogonFailure.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_False, "Text", "")});
            this.cellAccountLogonFailure.Name = "cellAccountLogonFailure";
            this.cellAccountLogonFailure.StyleName = "tblStandardItemEven1";
            this.cellAccountLogonFailure.StylePriority.UseTextAlignment = false;
            this.cellAccountLogonFailure.Text = "xrTableCell2";
            this.cellAccountLogonFailure.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellAccountLogonFailure.Weight = 0.9174757281553398D;
            // 
            // rowAccMngmt
            // 
            this.rowAccMngmt.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell8,
            this.cellAccountMngmtSuccess,
            this.cellAccountMngmtFailure});
            this.rowAccMngmt.Name = "rowAccMngmt";
            this.rowAccMngmt.Weight = 1D;
            this.rowAccMngmt.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.rowAccMngmt_BeforePrint);
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.CanShrink = true;
            this.xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_AuditAccountMngmt, "Text", "")});
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StyleName = "tblStandardItemEven1";
            this.xrTableCell8.Text = "xrTableCell8";
            this.xrTableCell8.Weight = 1.1650485436893203D;
            // 
            // IDS_AuditAccountMngmt
            // 
            this.IDS_AuditAccountMngmt.Name = "IDS_AuditAccountMngmt";
            this.IDS_AuditAccountMngmt.Value = "";
            // 
            // cellAccountMngmtSuccess
            // 
            this.cellAccountMngmtSuccess.CanShrink = true;
            this.cellAccountMngmtSuccess.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_False, "Text", "")});
            this.cellAccountMngmtSuccess.Name = "cellAccountMngmtSuccess";
            this.cellAccountMngmtSuccess.StyleName = "tblStandardItemEven1";
            this.cellAccountMngmtSuccess.StylePriority.UseTextAlignment = false;
            this.cellAccountMngmtSuccess.Text = "cellAccountMngmtSuccess";
            this.cellAccountMngmtSuccess.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellAccountMngmtSuccess.Weight = 0.9174757281553398D;
            // 
            // cellAccountMngmtFailure
            // 
            this.cellAccountMngmtFailure.CanShrink = true;
            this.cellAccountMngmtFailure.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_False, "Text", "")});
            this.cellAccountMngmtFailure.Name = "cellAccountMngmtFailure";
            this.cellAccountMngmtFailure.StyleName = "tblStandardItemEven1";
            this.cellAccountMngmtFailure.StylePriority.UseTextAlignment = false;
            this.cellAccountMngmtFailure.Text = "cellAccountMngmtFailure";
            this.cellAccountMngmtFailure.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellAccountMngmtFailure.Weight = 0.9174757281553398D;
            // 
            // rowDirServ
            // 
            this.rowDirServ.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.cellDirServiceSuccess,
            this.cellDirServiceFailure});
            this.rowDirServ.Name = "rowDirServ";
            this.rowDirServ.Weight = 1D;
            this.rowDirServ.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.rowDirServ_BeforePrint);
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.CanShrink = true;
            this.xrTableCell11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_AuditDirectoryService, "Text", "")});
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.StyleName = "tblStandardItemEven1";
            this.xrTableCell11.Text = "xrTableCell11";
            this.xrTableCell11.Weight = 1.1650485436893203D;
            // 
            // IDS_AuditDirectoryService
            // 
            this.IDS_AuditDirectoryService.Name = "IDS_AuditDirectoryService";
            this.IDS_AuditDirectoryService.Value = "";
            // 
            // cellDirServiceSuccess
            // 
            this.cellDirServiceSuccess.CanShrink = true;
            this.cellDirServiceSuccess.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_False, "Text", "")});
            this.cellDirServiceSuccess.Name = "cellDirServiceSuccess";
            this.cellDirServiceSuccess.StyleName = "tblStandardItemEven1";
            this.cellDirServiceSuccess.StylePriority.UseTextAlignment = false;
            this.cellDirServiceSuccess.Text = "cellDirServiceSuccess";
            this.cellDirServiceSuccess.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellDirServiceSuccess.Weight = 0.9174757281553398D;
            // 
            // cellDirServiceFailure
            // 
            this.cellDirServiceFailure.CanShrink = true;
            this.cellDirServiceFailure.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_False, "Text", "")});
            this.cellDirServiceFailure.Name = "cellDirServiceFailure";
            this.cellDirServiceFailure.StyleName = "tblStandardItemEven1";
            this.cellDirServiceFailure.StylePriority.UseTextAlignment = false;
            this.cellDirServiceFailure.Text = "cellDirServiceFailure";
            this.cellDirServiceFailure.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellDirServiceFailure.Weight = 0.9174757281553398D;
            // 
            // rowLogon
            // 
            this.rowLogon.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell26,
            this.cellAuditLogonSuccess,
            this.cellAuditLogonFailure});
            this.rowLogon.Name = "rowLogon";
            this.rowLogon.Weight = 1D;
            this.rowLogon.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.rowLogon_BeforePrint);
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.CanShrink = true;
            this.xrTableCell26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_AuditLogon, "Text", "")});
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.StyleName = "tblStandardItemEven1";
            this.xrTableCell26.Text = "xrTableCell26";
            this.xrTableCell26.Weight = 1.1650485436893203D;
            // 
            // IDS_AuditLogon
            // 
            this.IDS_AuditLogon.Name = "IDS_AuditLogon";
            this.IDS_AuditLogon.Value = "";
            // 
            // cellAuditLogonSuccess
            // 
            this.cellAuditLogonSuccess.CanShrink = true;
            this.cellAuditLogonSuccess.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_False, "Text", "")});
            this.cellAuditLogonSuccess.Name = "cellAuditLogonSuccess";
            this.cellAuditLogonSuccess.StyleName = "tblStandardItemEven1";
            this.cellAuditLogonSuccess.StylePriority.UseTextAlignment = false;
            this.cellAuditLogonSuccess.Text = "cellAuditLogonSuccess";
            this.cellAuditLogonSuccess.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellAuditLogonSuccess.Weight = 0.9174757281553398D;
            // 
            // cellAuditLogonFailure
            // 
            this.cellAuditLogonFailure.CanShrink = true;
            this.cellAuditLogonFailure.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_False, "Text", "")});
            this.cellAuditLogonFailure.Name = "cellAuditLogonFailure";
            this.cellAuditLogonFailure.StyleName = "tblStandardItemEven1";
            this.cellAuditLogonFailure.StylePriority.UseTextAlignment = false;
            this.cellAuditLogonFailure.Text = "cellAuditLogonFailure";
            this.cellAuditLogonFailure.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellAuditLogonFailure.Weight = 0.9174757281553398D;
            // 
            // rowObjAccess
            // 
            this.rowObjAccess.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell23,
            this.cellObjectAccessSuccess,
            this.cellObjectAccessFailure});
            this.rowObjAccess.Name = "rowObjAccess";
            this.rowObjAccess.Weight = 1D;
            this.rowObjAccess.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.rowObjAccess_BeforePrint);
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.CanShrink = true;
            this.xrTableCell23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_AuditObjectAccess, "Text", "")});
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.StyleName = "tblStandardItemEven1";
            this.xrTableCell23.Text = "xrTableCell23";
            this.xrTableCell23.Weight = 1.1650485436893203D;
            // 
            // IDS_AuditObjectAccess
            // 
            this.IDS_AuditObjectAccess.Name = "IDS_AuditObjectAccess";
            this.IDS_AuditObjectAccess.Value = "";
            // 
            // cellObjectAccessSuccess
            // 
            this.cellObjectAccessSuccess.CanShrink = true;
            this.cellObjectAccessSuccess.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_False, "Text", "")});
            this.cellObjectAccessSuccess.Name = "cellObjectAccessSuccess";
            this.cellObjectAccessSuccess.StyleName = "tblStandardItemEven1";
            this.cellObjectAccessSuccess.StylePriority.UseTextAlignment = false;
            this.cellObjectAccessSuccess.Text = "cellObjectAccessSuccess";
            this.cellObjectAccessSuccess.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellObjectAccessSuccess.Weight = 0.9174757281553398D;
            // 
            // cellObjectAccessFailure
            // 
            this.cellObjectAccessFailure.CanShrink = true;
            this.cellObjectAccessFailure.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_False, "Text", "")});
            this.cellObjectAccessFailure.Name = "cellObjectAccessFailure";
            this.cellObjectAccessFailure.StyleName = "tblStandardItemEven1";
            this.cellObjectAccessFailure.StylePriority.UseTextAlignment = false;
            this.cellObjectAccessFailure.Text = "cellObjectAccessFailure";
            this.cellObjectAccessFailure.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellObjectAccessFailure.Weight = 0.9174757281553398D;
            // 
            // rowPolChange
            // 
            this.rowPolChange.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell20,
            this.cellPolChangeSuccess,
            this.cellPolChangeFailure});
            this.rowPolChange.Name = "rowPolChange";
            this.rowPolChange.Weight = 1D;
            this.rowPolChange.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.rowPolChange_BeforePrint);
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.CanShrink = true;
            this.xrTableCell20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_AuditPolicyChange, "Text", "")});
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.StyleName = "tblStandardItemEven1";
            this.xrTableCell20.Text = "xrTableCell20";
            this.xrTableCell20.Weight = 1.1650485436893203D;
            // 
            // IDS_AuditPolicyChange
            // 
            this.IDS_AuditPolicyChange.Name = "IDS_AuditPolicyChange";
            this.IDS_AuditPolicyChange.Value = "";
            // 
            // cellPolChangeSuccess
            // 
            this.cellPolChangeSuccess.CanShrink = true;
            this.cellPolChangeSuccess.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_False, "Text", "")});
            this.cellPolChangeSuccess.Name = "cellPolChangeSuccess";
            this.cellPolChangeSuccess.StyleName = "tblStandardItemEven1";
            this.cellPolChangeSuccess.StylePriority.UseTextAlignment = false;
            this.cellPolChangeSuccess.Text = "cellPolChangeSuccess";
            this.cellPolChangeSuccess.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellPolChangeSuccess.Weight = 0.9174757281553398D;
            // 
            // cellPolChangeFailure
            // 
            this.cellPolChangeFailure.CanShrink = true;
            this.cellPolChangeFailure.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_False, "Text", "")});
            this.cellPolChangeFailure.Name = "cellPolChangeFailure";
            this.cellPolChangeFailure.StyleName = "tblStandardItemEven1";
            this.cellPolChangeFailure.StylePriority.UseTextAlignment = false;
            this.cellPolChangeFailure.Text = "cellPolChangeFailure";
            this.cellPolChangeFailure.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellPolChangeFailure.Weight = 0.9174757281553398D;
            // 
            // rowPrivUse
            // 
            this.rowPrivUse.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell17,
            this.cellPrivUseSuccess,
            this.cellPrivUseFailure});
            this.rowPrivUse.Name = "rowPrivUse";
            this.rowPrivUse.Weight = 1D;
            this.rowPrivUse.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.rowPrivUse_BeforePrint);
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.CanShrink = true;
            this.xrTableCell17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_AuditPrivilegeUse, "Text", "")});
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.StyleName = "tblStandardItemEven1";
            this.xrTableCell17.Text = "xrTableCell17";
            this.xrTableCell17.Weight = 1.1650485436893203D;
            // 
            // IDS_AuditPrivilegeUse
            // 
            this.IDS_AuditPrivilegeUse.Name = "IDS_AuditPrivilegeUse";
            this.IDS_AuditPrivilegeUse.Value = "";
            // 
            // cellPrivUseSuccess
            // 
            this.cellPrivUseSuccess.CanShrink = true;
            this.cellPrivUseSuccess.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_False, "Text", "")});
            this.cellPrivUseSuccess.Name = "cellPrivUseSuccess";
            this.cellPrivUseSuccess.StyleName = "tblStandardItemEven1";
            this.cellPrivUseSuccess.StylePriority.UseTextAlignment = false;
            this.cellPrivUseSuccess.Text = "cellPrivUseSuccess";
            this.cellPrivUseSuccess.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellPrivUseSuccess.Weight = 0.9174757281553398D;
            // 
            // cellPrivUseFailure
            // 
            this.cellPrivUseFailure.CanShrink = true;
            this.cellPrivUseFailure.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_False, "Text", "")});
            this.cellPrivUseFailure.Name = "cellPrivUseFailure";
            this.cellPrivUseFailure.StyleName = "tblStandardItemEven1";
            this.cellPrivUseFailure.StylePriority.UseTextAlignment = false;
            this.cellPrivUseFailure.Text = "cellPrivUseFailure";
            this.cellPrivUseFailure.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellPrivUseFailure.Weight = 0.9174757281553398D;
            // 
            // rowTrack
            // 
            this.rowTrack.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell14,
            this.cellProcTrackSuccess,
            this.cellProcTrackFailure});
            this.rowTrack.Name = "rowTrack";
            this.rowTrack.Weight = 1D;
            this.rowTrack.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.rowTrack_BeforePrint);
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.CanShrink = true;
            this.xrTableCell14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_AuditProcessTracking, "Text", "")});
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StyleName = "tblStandardItemEven1";
            this.xrTableCell14.Text = "xrTableCell14";
            this.xrTableCell14.Weight = 1.1650485436893203D;
            // 
            // IDS_AuditProcessTracking
            // 
            this.IDS_AuditProcessTracking.Name = "IDS_AuditProcessTracking";
            this.IDS_AuditProcessTracking.Value = "";
            // 
            // cellProcTrackSuccess
            // 
            this.cellProcTrackSuccess.CanShrink = true;
            this.cellProcTrackSuccess.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_False, "Text", "")});
            this.cellProcTrackSuccess.Name = "cellProcTrackSuccess";
            this.cellProcTrackSuccess.StyleName = "tblStandardItemEven1";
            this.cellProcTrackSuccess.StylePriority.UseTextAlignment = false;
            this.cellProcTrackSuccess.Text = "cellProcTrackSuccess";
            this.cellProcTrackSuccess.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellProcTrackSuccess.Weight = 0.9174757281553398D;
            // 
            // cellProcTrackFailure
            // 
            this.cellProcTrackFailure.CanShrink = true;
            this.cellProcTrackFailure.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_False, "Text", "")});
            this.cellProcTrackFailure.Name = "cellProcTrackFailure";
            this.cellProcTrackFailure.StyleName = "tblStandardItemEven1";
            this.cellProcTrackFailure.StylePriority.UseTextAlignment = false;
            this.cellProcTrackFailure.Text = "cellProcTrackFailure";
            this.cellProcTrackFailure.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellProcTrackFailure.Weight = 0.9174757281553398D;
            // 
            // rowSystem
            // 
            this.rowSystem.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5,
            this.cellSystemSuccess,
            this.cellSystemFailure});
            this.rowSystem.Name = "rowSystem";
            this.rowSystem.Weight = 1D;
            this.rowSystem.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.rowSystem_BeforePrint);
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.CanShrink = true;
            this.xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_AuditSystemEvents, "Text", "")});
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StyleName = "tblStandardItemEven1";
            this.xrTableCell5.Text = "xrTableCell5";
            this.xrTableCell5.Weight = 1.1650485436893203D;
            // 
            // IDS_AuditSystemEvents
            // 
            this.IDS_AuditSystemEvents.Name = "IDS_AuditSystemEvents";
            this.IDS_AuditSystemEvents.Value = "";
            // 
            // cellSystemSuccess
            // 
            this.cellSystemSuccess.CanShrink = true;
            this.cellSystemSuccess.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_False, "Text", "")});
            this.cellSystemSuccess.Name = "cellSystemSuccess";
            this.cellSystemSuccess.StyleName = "tblStandardItemEven1";
            this.cellSystemSuccess.StylePriority.UseTextAlignment = false;
            this.cellSystemSuccess.Text = "cellSystemSuccess";
            this.cellSystemSuccess.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellSystemSuccess.Weight = 0.9174757281553398D;
            // 
            // cellSystemFailure
            // 
            this.cellSystemFailure.CanShrink = true;
            this.cellSystemFailure.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_False, "Text", "")});
            this.cellSystemFailure.Name = "cellSystemFailure";
            this.cellSystemFailure.StyleName = "tblStandardItemEven1";
            this.cellSystemFailure.StylePriority.UseTextAlignment = false;
            this.cellSystemFailure.Text = "cellSystemFailure";
            this.cellSystemFailure.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellSystemFailure.Weight = 0.9174757281553398D;
            // 
            // IDS_AuditingPolicy
            // 
            this.IDS_AuditingPolicy.Name = "IDS_AuditingPolicy";
            this.IDS_AuditingPolicy.Value = "";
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
            this.tblStandardItemOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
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
            this.regEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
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
            this.ReportHeader.HeightF = 60F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // tblHeader
            // 
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(21F, 40F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.tblHeader.SizeF = new System.Drawing.SizeF(618F, 20F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell4,
            this.xrTableCell2});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.CanShrink = true;
            this.xrTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_AuditingPolicy, "Text", "")});
            this.xrTableCell1.FormattingRules.Add(this.noRecord);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StyleName = "tblHeader1";
            this.xrTableCell1.Text = "xrTableCell1";
            this.xrTableCell1.Weight = 1.1650485436893203D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.CanShrink = true;
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_Success, "Text", "")});
            this.xrTableCell4.FormattingRules.Add(this.noRecord);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StyleName = "tblHeader1";
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell4.Weight = 0.9174757281553398D;
            // 
            // IDS_Success
            // 
            this.IDS_Success.Name = "IDS_Success";
            this.IDS_Success.Value = "";
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.CanShrink = true;
            this.xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_Failure, "Text", "")});
            this.xrTableCell2.FormattingRules.Add(this.noRecord);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StyleName = "tblHeader1";
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell2.Weight = 0.9174757281553398D;
            // 
            // IDS_Failure
            // 
            this.IDS_Failure.Name = "IDS_Failure";
            this.IDS_Failure.Value = "";
            // 
            // xrlSectionTitle
            // 
            this.xrlSectionTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_SecAuditPol, "Text", "")});
            this.xrlSectionTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrlSectionTitle.Name = "xrlSectionTitle";
            this.xrlSectionTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlSectionTitle.SizeF = new System.Drawing.SizeF(638F, 20F);
            this.xrlSectionTitle.StyleName = "txtHeading2";
            this.xrlSectionTitle.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlSectionTitle_BeforePrint);
            // 
            // IDS_SecAuditPol
            // 
            this.IDS_SecAuditPol.Name = "IDS_SecAuditPol";
            this.IDS_SecAuditPol.Value = "";
            // 
            // xrlNoData
            // 
            this.xrlNoData.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(IDS_NoData, "Text", "")});
            this.xrlNoData.FormattingRules.Add(this.atLeastOneRecord);
            this.xrlNoData.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrlNoData.Name = "xrlNoData";
            this.xrlNoData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlNoData.SizeF = new System.Drawing.SizeF(638F, 20F);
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
            this.atLeastOneRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.atLeastOneRecord.Name = "atLeastOneRecord";
            // 
            // COM_ComputerID
            // 
            this.COM_ComputerID.Name = "COM_ComputerID";
            this.COM_ComputerID.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Int32;
            this.COM_ComputerID.Value = 0;
            // 
            // computerTableAdapter
            // 
            this.computerTableAdapter.ClearBeforeFill = true;
            // 
            // dataTable1TableAdapter
            // 
            this.dataTable1TableAdapter.ClearBeforeFill = true;
            // 
            // IDS_True
            // 
            this.IDS_True.Name = "IDS_True";
            this.IDS_True.Value = "";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblPolicies});
            this.ReportFooter.FormattingRules.Add(this.noRecord);
            this.ReportFooter.HeightF = 180F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // sR19FRSecAuditPolDS1
            // 
            this.sR19FRSecAuditPolDS1.DataSetName = "SR19FRSecAuditPolDS";
            this.sR19FRSecAuditPolDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            // SR19_FRSecAuditPol
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageFooter,
            this.ReportHeader,
            this.ReportFooter,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.FilterString = "[ComputerID] = ?COM_ComputerID";
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.noRecord,
            this.atLeastOneRecord});
            this.Margins = new System.Drawing.Printing.Margins(100, 111, 0, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.IDS_NoData,
            this.COM_ComputerID,
            this.IDS_AuditingPolicy,
            this.IDS_SecAuditPol,
            this.IDS_Success,
            this.IDS_Failure,
            this.IDS_False,
            this.IDS_True,
            this.IDS_AuditAccountLogon,
            this.IDS_AuditAccountMngmt,
            this.IDS_AuditDirectoryService,
            this.IDS_AuditLogon,
            this.IDS_AuditObjectAccess,
            this.IDS_AuditPolicyChange,
            this.IDS_AuditPrivilegeUse,
            this.IDS_AuditProcessTracking,
            this.IDS_AuditSystemEvents});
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
            ((System.ComponentModel.ISupportInitialize)(this.tblPolicies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR19FRSecAuditPolDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        
        #endregion

        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(GetCurrentColumnValue("AuditType").ToString()))
                {
                    return;
                }

                int auditType;

                if(!int.TryParse(GetCurrentColumnValue("AuditType").ToString(), out auditType))
                {
                    return;
                }

                switch (auditType)
                {
                    case 0:
                        bSystemFailure = true;
                        break;
                    case 1:
                        bSystemSuccess = true;
                        break;
                    case 2:
                        bLogonFailure = true;
                        break;
                    case 3:
                        bLogonSuccess = true;
                        break;
                    case 4:
                        bObjAccessFailure = true;
                        break;
                    case 5:
                        bObjAccessSuccess = true;
                        break;
                    case 6:
                        bPrivilegeUseFailure = true;
                        break;
                    case 7:
                        bPrivilegeUseSuccess = true;
                        break;
                    case 8:
                        bTrackingFailure = true;
                        break;
                    case 9:
                        bTrackingSuccess = true;
                        break;
                    case 10:
                        bPolicyChangeFailure = true;
                        break;
                    case 11:
                        bPolicyChangeSuccess = true;
                        break;
                    case 12:
                        bAccountMngmtFailure = true;
                        break;
                    case 13:
                        bAccountMngmtSuccess = true;
                        break;
                    case 14:
                        bDirectoryServiceFailure = true;
                        break;
                    case 15:
                        bDirectoryServiceSuccess = true;
                        break;
                    case 16:
                        bAccountLogonFailure = true;
                        break;
                    case 17:
                        bAccountLogonSuccess = true;
                        break;
                }
            }
            catch (System.Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void xrlSectionTitle_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                xrlSectionTitle.Bookmark = xrlSectionTitle.Text;
            }
            catch (System.Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void rowAccountLogon_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                cellAccountLogonSuccess.Text = bAccountLogonSuccess.ToString();
                cellAccountLogonFailure.Text = bAccountLogonFailure.ToString();
            }
            catch (System.Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void rowAccMngmt_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                cellAccountMngmtSuccess.Text = bAccountMngmtSuccess.ToString();
                cellAccountMngmtFailure.Text = bAccountMngmtFailure.ToString();
            }
            catch (System.Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void rowDirServ_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                cellDirServiceSuccess.Text = bDirectoryServiceSuccess.ToString();
                cellDirServiceFailure.Text = bDirectoryServiceFailure.ToString();
            }
            catch (System.Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void rowLogon_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                cellAuditLogonSuccess.Text = bLogonSuccess.ToString();
                cellAuditLogonFailure.Text = bLogonFailure.ToString();
            }
            catch (System.Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void rowObjAccess_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                cellObjectAccessSuccess.Text = bObjAccessSuccess.ToString();
                cellObjectAccessFailure.Text = bObjAccessFailure.ToString();
            }
            catch (System.Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void rowPolChange_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                cellPolChangeSuccess.Text = bPolicyChangeSuccess.ToString();
                cellPolChangeFailure.Text = bPolicyChangeFailure.ToString();
            }
            catch (System.Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void rowPrivUse_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                cellPrivUseSuccess.Text = bPrivilegeUseSuccess.ToString();
                cellPrivUseFailure.Text = bPrivilegeUseFailure.ToString();
            }
            catch (System.Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void rowTrack_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                cellProcTrackSuccess.Text = bTrackingSuccess.ToString();
                cellProcTrackFailure.Text = bTrackingFailure.ToString();
            }
            catch (System.Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void rowSystem_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                cellSystemSuccess.Text = bSystemSuccess.ToString();
                cellSystemFailure.Text = bSystemFailure.ToString();
            }
            catch (System.Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
    }
}

#pragma warning restore 1591
