/*
 * Renders baseline comparison rows from a typed dataset as a DevExpress subreport. The rows are
 * grouped, outermost first, by base computer, target computer, a calculated category, a numeric
 * CompareType and Title, and the detail text is sorted ascending. InitializeComponent builds the
 * bands, styles, calculated fields, formatting rules and string parameters, and attaches
 * BeforePrint handlers to four group labels. While printing, those handlers turn each CompareType
 * code into a caption taken from a parameter and an icon from an image list. They also chain
 * bookmarks so the document map nests category under target under base computer. Two formatting
 * rules keyed on the data source row count show either the no-data header or the grouped data.
 */
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using NorveRio;

namespace Reports.Subreports
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Each handler below wraps its work in try/catch and only logs failures, so an exception in
    /// one group header leaves that header's text or bookmark unchanged and rendering continues.
    /// </summary>
    public class SR01_BSComparison : XtraReport
    {
		/// <summary>
		/// Container that owns ilstTypes, which is created with it; Dispose releases it through
		/// this field.
		/// </summary>
		private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        /// <summary>
        /// Named control styles registered in the report StyleSheet; labels refer to them by name
        /// string (for example "txtHeading3"), so renaming a style field's Name breaks those
        /// references silently.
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
        /// <summary>
        /// Caption used by the default switch branch for any CompareType code that has no case of
        /// its own.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_NA;
        /// <summary>
        /// Bound to xrLabel1 in the report header, which is shown only when the data source has no
        /// rows.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_NoData;
        private ReportHeaderBand ReportHeader;
        private XRLabel xrLabel1;
        /// <summary>
        /// Hides the bands it is attached to when [DataSource.RowCount]==0, so empty data leaves
        /// only the report header visible.
        /// </summary>
        private FormattingRule noRecord;
        /// <summary>
        /// Inverse of noRecord: hides the report header, which holds the no-data message, whenever
        /// at least one row exists.
        /// </summary>
        private FormattingRule atLeastOneRecord;
        /// <summary>
        /// Groups on cfType at Level 2, inside the target computer group (Level 3) and outside the
        /// CompareType group (Level 1).
        /// </summary>
        private GroupHeaderBand ghCategory;
        /// <summary>
        /// Outermost group (Level 4), keyed on cfBaseComp, so every target and category block
        /// prints under one base computer heading.
        /// </summary>
        private GroupHeaderBand ghBaseComputer;
        /// <summary>
        /// Typed dataset instance that every data binding, calculated field and formatting rule
        /// here points to through its DataTable1 member.
        /// </summary>
        private DataBinds.SR01_BSComparisonDS sR01_BSComparisonDS1;
        private XRPictureBox xrpComp;
        /// <summary>
        /// ClearBeforeFill is set to true, so each Fill through this adapter replaces the table
        /// contents instead of appending to them.
        /// </summary>
        private DataBinds.SR01_BSComparisonDSTableAdapters.DataTable1TableAdapter dataTable1TableAdapter;
        private XRPictureBox xrPictureBox1;
        /// <summary>
        /// Bookmark target for category labels and child bookmark of xrlCompName; its text comes
        /// from cfTargetComp.
        /// </summary>
        private XRLabel xrlTarget;
        private XRLabel xrlCompName;
        private XRLabel xrlType;
        /// <summary>
        /// Groups on the raw CompareType column at Level 1, so the switch in xrlSubType_BeforePrint
        /// runs once for each distinct code within a category.
        /// </summary>
        private GroupHeaderBand ghSubCategory;
        private XRLabel xrlSubType;
        /// <summary>
        /// Sits in ghTitle, the innermost group (default Level 0), and CanShrink lets an empty
        /// title take less height.
        /// </summary>
        private XRLabel xrlTitle;
        /// <summary>
        /// Detail row label; even and odd style names alternate the white and light-blue
        /// backgrounds between successive rows.
        /// </summary>
        private XRLabel xrlText;
        private GroupFooterBand gfSubCategory;
        private GroupFooterBand gfBaseComputer;
        private GroupFooterBand gfCategory;
        private GroupFooterBand gfTargetComputer;
        private XRPanel xrPanel1;
        /// <summary>
        /// Expression Concat(Concat(Concat([BaseHost],'('),[BaseIP]),')'); for example, BaseHost
        /// "PC1" and BaseIP "x" give "PC1(x)", which is both the group key and the heading text.
        /// </summary>
        private CalculatedField cfBaseComp;
        /// <summary>
        /// Same pattern as cfBaseComp over TargetHost and TargetIP, but ghTargetComputer groups on
        /// the two raw columns, not on this field.
        /// </summary>
        private CalculatedField cfTargetComp;
        /// <summary>
        /// Level 3 group keyed on TargetHost then TargetIP, both ascending.
        /// </summary>
        private GroupHeaderBand ghTargetComputer;
        private GroupHeaderBand ghTitle;
        private XRPictureBox xrpSubType;
        /// <summary>
        /// Icons indexed by position; the switch relies on the order set through SetKeyName, so
        /// inserting an image shifts every later index used there.
        /// </summary>
        private ImageList ilstTypes;
        /// <summary>
        /// Caption parameters read by the switch, one per CompareType code; negative codes use the
        /// IDS_CMP_n names.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP_1_AutoRemedDetails;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP00_VulnLevel;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP01_GeneralHostInf;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP02_Users;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP03_Groups;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP04_TCPPorts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP05_UDPPorts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP06_Services;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP07_Shares;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP08_NetDevices;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP09_Names;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP10_Registry;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP11_Backdoors;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP13_DNSAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP14_FTPAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP15_Hotfixes;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP16_InfoAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP17_MailAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP18_MiscAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP19_NETBIOSAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP20_RegistryAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP21_RPCAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP22_RPCServices;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP23_SecurityAudit;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP24_MissingHotfixes;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP25_ServiceAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP26_PasswordPolicy;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP27_USBDevices;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP28_Apps;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP31_SoftwareAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP32_WebAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP33_RootkitAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP34_Drives;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP35_Processors;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP36_Motherboards;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP37_StorageDevices;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP38_DisplayAdapters;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP39_MemoryDetails;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP40_OtherDevices;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP41_BlackUSBDevices;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP42_BlackNetDevices;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_Vulnerabilities;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_MissSP;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_MissPatch;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_InstSP;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_InstPatch;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_TCPPorts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_UDPPorts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_CompInfo;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_Shares;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_Users;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_Groups;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_Drives;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_Registry;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_Services;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_PassPol;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_SecurityAuditPol;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_HardwareDevices;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BCMP_Software;
        /// <summary>
        /// Category key and heading text; its expression is loaded from the resource file, not
        /// written in code.
        /// </summary>
        private CalculatedField cfType;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP_2_NewComputers;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP43_MalwareProtectionAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP44_FirewallAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP29_UnauthAppsAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP30_SecurityProdAlerts;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP_10_Errors;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CMP45_MalwareProtectionSoftware;
        /// <summary>
        /// All bands, bindings and event wiring exist only after InitializeComponent runs, so
        /// nothing may touch the controls before it.
        /// </summary>
        public SR01_BSComparison()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs before the CompareType header prints. It sets that header's caption and icon from
        /// the current row's code, then re-anchors the category bookmark under the target bookmark.
        /// </summary>
        private void xrlSubType_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // A null column value skips the caption and icon entirely, so the label keeps its
                // design-time text and the picture box keeps whatever image the previous group
                // left in it.
                if (GetCurrentColumnValue("CompareType") != null)
                {
                    int type;
                    string label = "";
                    // The value is converted to a string and parsed, so both numeric and text
                    // columns work; for example "7" becomes 7.
                    if (Int32.TryParse(GetCurrentColumnValue("CompareType").ToString(), out type))
                    {
                        // Maps each code to a caption parameter and an image index. From 11 upward
                        // the image index no longer equals the code, because several alert codes
                        // share image 11.
                        switch (type)
                        {
                            case 0:
                                label = IDS_CMP00_VulnLevel.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[0];
                                break;
                            case 1:
                                label = IDS_CMP01_GeneralHostInf.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[1];
                                break;
                            case 2:
                                label = IDS_CMP02_Users.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[2];
                                break;
                            case 3:
                                label = IDS_CMP03_Groups.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[3];
                                break;
                            case 4:
                                label = IDS_CMP04_TCPPorts.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[4];
                                break;
                            case 5:
                                label = IDS_CMP05_UDPPorts.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[5];
                                break;
                            case 6:
                                label = IDS_CMP06_Services.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[6];
                                break;
                            case 7:
                                label = IDS_CMP07_Shares.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[7];
                                break;
                            case 8:
                                label = IDS_CMP08_NetDevices.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[8];
                                break;
                            case 9:
                                label = IDS_CMP09_Names.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[9];
                                break;
                            case 10:
                                label = IDS_CMP10_Registry.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[10];
                                break;
                            case 11:
                                label = IDS_CMP11_Backdoors.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[11];
                                break;
                            // Codes 13 and 14, and the other alert-style codes below, all reuse
                            // image 11 and differ only in caption.
                            case 13:
                                label = IDS_CMP13_DNSAlerts.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[11];
                                break;
                            case 14:
                                label = IDS_CMP14_FTPAlerts.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[11];
                                break;
                            // Worked example: code 15 takes image 12, code 16 takes image 13 and
                            // code 22 takes image 14, so the code is not an index into ilstTypes.
                            case 15:
                                label = IDS_CMP15_Hotfixes.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[12];
                                break;
                            case 16:
                                label = IDS_CMP16_InfoAlerts.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[13];
                                break;
                            case 17:
                                label = IDS_CMP17_MailAlerts.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[11];
                                break;
                            case 18:
                                label = IDS_CMP18_MiscAlerts.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[11];
                                break;
                            case 20:
                                label = IDS_CMP20_RegistryAlerts.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[11];
                                break;
                            case 21:
                                label = IDS_CMP21_RPCAlerts.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[11];
                                break;
                            case 22:
                                label = IDS_CMP22_RPCServices.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[14];
                                break;
                            case 23:
                                label = IDS_CMP23_SecurityAudit.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[15];
                                break;
                            case 24:
                                label = IDS_CMP24_MissingHotfixes.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[16];
                                break;
                            case 25:
                                label = IDS_CMP25_ServiceAlerts.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[11];
                                break;
                            case 26:
                                label = IDS_CMP26_PasswordPolicy.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[17];
                                break;
                            case 27:
                                label = IDS_CMP27_USBDevices.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[18];
                                break;
                            // Codes 28 and 45 share image 19.
                            case 28:
                                label = IDS_CMP28_Apps.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[19];
                                break;
                            case 29:
                                label = IDS_CMP29_UnauthAppsAlerts.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[11];
                                break;
                            case 30:
                                label = IDS_CMP30_SecurityProdAlerts.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[11];
                                break;
                            case 31:
                                label = IDS_CMP31_SoftwareAlerts.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[11];
                                break;
                            case 32:
                                label = IDS_CMP32_WebAlerts.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[11];
                                break;
                            case 33:
                                label = IDS_CMP33_RootkitAlerts.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[11];
                                break;
                            case 34:
                                label = IDS_CMP34_Drives.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[20];
                                break;
                            case 35:
                                label = IDS_CMP35_Processors.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[21];
                                break;
                            case 36:
                                label = IDS_CMP36_Motherboards.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[22];
                                break;
                            case 37:
                                label = IDS_CMP37_StorageDevices.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[23];
                                break;
                            case 38:
                                label = IDS_CMP38_DisplayAdapters.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[24];
                                break;
                            case 39:
                                label = IDS_CMP39_MemoryDetails.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[25];
                                break;
                            case 40:
                                label = IDS_CMP40_OtherDevices.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[26];
                                break;
                            case 41:
                                label = IDS_CMP41_BlackUSBDevices.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[11];
                                break;
                            case 42:
                                label = IDS_CMP42_BlackNetDevices.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[11];
                                break;
                            case 43:
                                label = IDS_CMP43_MalwareProtectionAlerts.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[11];
                                break;
                            case 44:
                                label = IDS_CMP44_FirewallAlerts.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[11];
                                break;
                            case 45:
                                label = IDS_CMP45_MalwareProtectionSoftware.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[19];
                                break;
                            // Negative codes mark rows that are not comparison categories; code -2
                            // reuses image 1, the same icon as code 1.
                            case -1:
                                label = IDS_CMP_1_AutoRemedDetails.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[27];
                                break;
                            case -2:
                                label = IDS_CMP_2_NewComputers.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[1];
                                break;
                            case -10:
                                label = IDS_CMP_10_Errors.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[28];
                                break;
                            // Any unlisted code gets the IDS_NA caption and image 0, the same icon
                            // as code 0.
                            default:
                                label = IDS_NA.Value.ToString();
                                xrpSubType.Image = ilstTypes.Images[0];
                                break;
                        }
                        // Assigned only after a successful parse, so the warning path below leaves
                        // the label text as it was designed.
                        xrlSubType.Text = label;
                    }
                    else
                    {
                        LANDETROLog.LogWarning("Type field value not determined");
                    }
                }
            	// Runs even when CompareType is null or unparseable, so the category bookmark is
            	// always attached beneath the current target bookmark.
            	xrlType.Bookmark = xrlType.Text;
            	xrlType.BookmarkParent = xrlTarget;
            }
            catch (Exception ex)
            {
                // Only the message is logged and the exception is swallowed; a bad image index or
                // a missing parameter value ends up here.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }


        /// <summary>
        /// Attached to xrlCompName's BeforePrint, not to the band, so it runs only when that label
        /// prints. Because the label suppresses and shrinks duplicate values, that happens once per
        /// base computer.
        /// </summary>
        private void ghBaseComputer_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // Makes the base computer label a top-level bookmark that target bookmarks hang
                // under.
                xrlCompName.Bookmark = xrlCompName.Text;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Attached to xrlTarget's BeforePrint; it nests the target bookmark under the base
        /// computer bookmark.
        /// </summary>
        private void ghTargetComputer_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // Refers to the xrlCompName control, not its text, so the nesting follows
                // whichever base computer group encloses this target.
                xrlTarget.BookmarkParent = xrlCompName;
                xrlTarget.Bookmark = xrlTarget.Text;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

       /// <summary>
       /// Sets the same parent and bookmark as the end of xrlSubType_BeforePrint, so the category
       /// bookmark is set when this label prints even before a CompareType header has printed.
       /// </summary>
       private void xrlType_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
               xrlType.BookmarkParent = xrlTarget;
               xrlType.Bookmark = xrlType.Text;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        /// <summary>
        /// Releases the container and the image list it owns, then lets the base report release its
        /// bands and controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Builds the report. Bands are added in arbitrary order, because each group band's Level,
        /// not its list position, decides the nesting: 4 base computer, 3 target, 2 category, 1
        /// CompareType, 0 title, then detail sorted by Text. The dataset and the report are wrapped
        /// in BeginInit/EndInit so that bindings resolve only after every part is configured.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SR01_BSComparison));
            this.Detail = new DetailBand();
            this.xrlText = new XRLabel();
            this.sR01_BSComparisonDS1 = new Reports.DataBinds.SR01_BSComparisonDS();
            this.noRecord = new FormattingRule();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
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
            this.IDS_NA = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_NoData = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportHeader = new ReportHeaderBand();
            this.xrLabel1 = new XRLabel();
            this.atLeastOneRecord = new FormattingRule();
            this.ghCategory = new GroupHeaderBand();
            this.xrlType = new XRLabel();
            this.ghBaseComputer = new GroupHeaderBand();
            this.xrpComp = new XRPictureBox();
            this.xrlCompName = new XRLabel();
            this.xrPictureBox1 = new XRPictureBox();
            this.xrlTarget = new XRLabel();
            this.ghSubCategory = new GroupHeaderBand();
            this.xrpSubType = new XRPictureBox();
            this.xrlSubType = new XRLabel();
            this.xrlTitle = new XRLabel();
            this.gfSubCategory = new GroupFooterBand();
            this.xrPanel1 = new XRPanel();
            this.gfBaseComputer = new GroupFooterBand();
            this.gfCategory = new GroupFooterBand();
            this.gfTargetComputer = new GroupFooterBand();
            this.cfBaseComp = new CalculatedField();
            this.cfTargetComp = new CalculatedField();
            this.dataTable1TableAdapter = new Reports.DataBinds.SR01_BSComparisonDSTableAdapters.DataTable1TableAdapter();
            this.ghTargetComputer = new GroupHeaderBand();
            this.ghTitle = new GroupHeaderBand();
            this.ilstTypes = new ImageList(this.components);
            this.IDS_CMP_1_AutoRemedDetails = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP00_VulnLevel = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP01_GeneralHostInf = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP02_Users = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP03_Groups = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP04_TCPPorts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP05_UDPPorts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP06_Services = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP07_Shares = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP08_NetDevices = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP09_Names = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP10_Registry = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP11_Backdoors = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP13_DNSAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP14_FTPAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP15_Hotfixes = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP16_InfoAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP17_MailAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP18_MiscAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP19_NETBIOSAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP20_RegistryAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP21_RPCAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP22_RPCServices = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP23_SecurityAudit = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP24_MissingHotfixes = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP25_ServiceAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP26_PasswordPolicy = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP27_USBDevices = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP28_Apps = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP31_SoftwareAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP32_WebAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP33_RootkitAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP34_Drives = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP35_Processors = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP36_Motherboards = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP37_StorageDevices = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP38_DisplayAdapters = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP39_MemoryDetails = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP40_OtherDevices = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP41_BlackUSBDevices = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP42_BlackNetDevices = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BCMP_Vulnerabilities = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BCMP_MissSP = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BCMP_MissPatch = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BCMP_InstSP = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BCMP_InstPatch = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BCMP_TCPPorts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BCMP_UDPPorts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BCMP_CompInfo = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BCMP_Shares = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BCMP_Users = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BCMP_Groups = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BCMP_Drives = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BCMP_Registry = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BCMP_Services = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BCMP_PassPol = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BCMP_SecurityAuditPol = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BCMP_HardwareDevices = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BCMP_Software = new DevExpress.XtraReports.Parameters.Parameter();
            this.cfType = new CalculatedField();
            this.IDS_CMP_2_NewComputers = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP43_MalwareProtectionAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP44_FirewallAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP29_UnauthAppsAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP30_SecurityProdAlerts = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP_10_Errors = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CMP45_MalwareProtectionSoftware = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.sR01_BSComparisonDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // Detail
            //
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlText});
            this.Detail.FormattingRules.Add(this.noRecord);
            this.Detail.HeightF = 20.00001F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Text", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // xrlText
            //
            this.xrlText.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR01_BSComparisonDS1, "DataTable1.Text")});
            this.xrlText.EvenStyleName = "txtNormalEven1";
            this.xrlText.LocationFloat = new DevExpress.Utils.PointFloat(51.45829F, 0F);
            this.xrlText.Name = "xrlText";
            this.xrlText.OddStyleName = "txtNormalOdd1";
            this.xrlText.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlText.SizeF = new System.Drawing.SizeF(598.5417F, 20.00001F);
            this.xrlText.StyleName = "txtNormalEven1";
            this.xrlText.Text = "xrlTitle";
            //
            // sR01_BSComparisonDS1
            //
            this.sR01_BSComparisonDS1.DataSetName = "SR01_BSComparisonDS";
            this.sR01_BSComparisonDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
             //
            // noRecord
            //
            this.noRecord.Condition = "[DataSource.RowCount]==0";
            this.noRecord.DataSource = this.sR01_BSComparisonDS1;
            this.noRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.noRecord.Name = "noRecord";
            //
            // TopMargin
            //
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // BottomMargin
            //
            this.BottomMargin.HeightF = 100F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            this.txtNormal1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            //
            // txtNoData1
            //
            this.txtNoData1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoData1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtNoData1.Name = "txtNoData1";
            this.txtNoData1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // txtNormal2
            //
            this.txtNormal2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNormal2.Name = "txtNormal2";
            this.txtNormal2.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            //
            // txtRepItemName1
            //
            this.txtRepItemName1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtRepItemName1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtRepItemName1.BorderWidth = 2;
            this.txtRepItemName1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRepItemName1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtRepItemName1.Name = "txtRepItemName1";
            //
            // tblHeader1
            //
            this.tblHeader1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.tblHeader1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblHeader1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblHeader1.BorderWidth = 2;
            this.tblHeader1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblHeader1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblHeader1.Name = "tblHeader1";
            this.tblHeader1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.tblHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // tblFirstColumnItem1
            //
            this.tblFirstColumnItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.tblFirstColumnItem1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblFirstColumnItem1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblFirstColumnItem1.BorderWidth = 1;
            this.tblFirstColumnItem1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblFirstColumnItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblFirstColumnItem1.Name = "tblFirstColumnItem1";
             //
            // tblStandardItemEven1
            //
            this.tblStandardItemEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.tblStandardItemEven1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblStandardItemEven1.Name = "tblStandardItemEven1";
            this.tblStandardItemEven1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemEven1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // tblStandardItemOdd1
            //
            this.tblStandardItemOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.tblStandardItemOdd1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemOdd1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.tblStandardItemOdd1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblStandardItemOdd1.Name = "tblStandardItemOdd1";
            this.tblStandardItemOdd1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemOdd1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // txtHeading1
            //
            this.txtHeading1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtHeading1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading1.BorderWidth = 2;
            this.txtHeading1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading1.Name = "txtHeading1";
            //
            // txtHeading2
            //
            this.txtHeading2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtHeading2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.txtHeading2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading2.BorderWidth = 1;
            this.txtHeading2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.txtHeading2.Name = "txtHeading2";
            this.txtHeading2.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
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
            this.txtBold1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBold1.Name = "txtBold1";
            this.txtBold1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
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
            this.txtPageNo1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPageNo1.ForeColor = System.Drawing.Color.DarkGray;
            this.txtPageNo1.Name = "txtPageNo1";
            //
            // txtHeading3
            //
            this.txtHeading3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.txtHeading3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading3.BorderWidth = 1;
            this.txtHeading3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.txtHeading3.Name = "txtHeading3";
            this.txtHeading3.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            //
            // txtSearchHeading1
            //
            this.txtSearchHeading1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchHeading1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtSearchHeading1.Name = "txtSearchHeading1";
            //
            // txtHeading4
            //
            this.txtHeading4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.txtHeading4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading4.BorderWidth = 1;
            this.txtHeading4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.txtHeading4.Name = "txtHeading4";
            this.txtHeading4.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            //
            // txtHeading5
            //
            this.txtHeading5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.txtHeading5.Name = "txtHeading5";
            this.txtHeading5.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            //
            // txtBoldEven1
            //
            this.txtBoldEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtBoldEven1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtBoldEven1.Name = "txtBoldEven1";
            this.txtBoldEven1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            //
            // txtBoldOdd1
            //
            this.txtBoldOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.txtBoldOdd1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtBoldOdd1.Name = "txtBoldOdd1";
            this.txtBoldOdd1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            //
            // txtNormalEven1
            //
            this.txtNormalEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtNormalEven1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtNormalEven1.Name = "txtNormalEven1";
            this.txtNormalEven1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            //
            // txtNormalOdd1
            //
            this.txtNormalOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.txtNormalOdd1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNormalOdd1.Name = "txtNormalOdd1";
            this.txtNormalOdd1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            //
            // txtSearchNormal1
            //
            this.txtSearchNormal1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchNormal1.Name = "txtSearchNormal1";
            this.txtSearchNormal1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            //
            // txtBold2
            //
            this.txtBold2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBold2.Name = "txtBold2";
            this.txtBold2.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            //
            // txtBold3
            //
            this.txtBold3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBold3.Name = "txtBold3";
            this.txtBold3.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            //
            // IDS_NA
            //
            this.IDS_NA.Name = "IDS_NA";
            this.IDS_NA.Value = "";
            //
            // IDS_NoData
            //
            this.IDS_NoData.Name = "IDS_NoData";
            this.IDS_NoData.Value = "";
            //
            // ReportHeader
            //
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1});
            this.ReportHeader.FormattingRules.Add(this.atLeastOneRecord);
            this.ReportHeader.HeightF = 100F;
            this.ReportHeader.Name = "ReportHeader";
            //
            // xrLabel1
            //
            this.xrLabel1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_NoData, "Text", "")});
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(650F, 40.70834F);
            this.xrLabel1.StyleName = "txtNoData1";
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "[Parameters.IDS_NoData]";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // atLeastOneRecord
            //
            this.atLeastOneRecord.Condition = "[DataSource.RowCount]!=0";
            this.atLeastOneRecord.DataSource = this.sR01_BSComparisonDS1;
            this.atLeastOneRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.atLeastOneRecord.Name = "atLeastOneRecord";
            //
            // ghCategory
            //
            this.ghCategory.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlType});
            this.ghCategory.FormattingRules.Add(this.noRecord);
            this.ghCategory.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("cfType", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.ghCategory.HeightF = 35F;
            this.ghCategory.Level = 2;
            this.ghCategory.Name = "ghCategory";
            //
            // xrlType
            //
            this.xrlType.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR01_BSComparisonDS1, "DataTable1.cfType")});
            this.xrlType.LocationFloat = new DevExpress.Utils.PointFloat(20F, 0F);
            this.xrlType.Name = "xrlType";
            this.xrlType.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.xrlType.SizeF = new System.Drawing.SizeF(630F, 25F);
            this.xrlType.StyleName = "txtHeading3";
            this.xrlType.StylePriority.UsePadding = false;
            this.xrlType.Text = "[cfType]";
            xrlType.BeforePrint += new PrintEventHandler(this.xrlType_BeforePrint);
            //
            // ghBaseComputer
            //
            this.ghBaseComputer.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrpComp, this.xrlCompName});
            this.ghBaseComputer.FormattingRules.Add(this.noRecord);
            this.ghBaseComputer.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("cfBaseComp", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.ghBaseComputer.HeightF = 59F;
            this.ghBaseComputer.Level = 4;
            this.ghBaseComputer.Name = "ghBaseComputer";
            //
            // xrpComp
            //
            this.xrpComp.Image = ((System.Drawing.Image)(resources.GetObject("xrpComp.Image")));
            this.xrpComp.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrpComp.Name = "xrpComp";
            this.xrpComp.SizeF = new System.Drawing.SizeF(50F, 50F);
            this.xrpComp.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
             //
            // xrlCompName
            //
            this.xrlCompName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR01_BSComparisonDS1, "DataTable1.cfBaseComp")});
            this.xrlCompName.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrlCompName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrlCompName.Multiline = true;
            this.xrlCompName.Name = "xrlCompName";
            this.xrlCompName.Padding = new PaddingInfo(50, 0, 0, 0, 100F);
            this.xrlCompName.ProcessDuplicates = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrlCompName.SizeF = new System.Drawing.SizeF(650F, 50F);
            this.xrlCompName.StyleName = "txtHeading1";
            this.xrlCompName.StylePriority.UseFont = false;
            this.xrlCompName.StylePriority.UsePadding = false;
            this.xrlCompName.StylePriority.UseTextAlignment = false;
            this.xrlCompName.Text = "[cfBaseComp]";
            this.xrlCompName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrlCompName.BeforePrint += new PrintEventHandler(this.ghBaseComputer_BeforePrint);
            //
            // xrPictureBox1
            //
            this.xrPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox1.Image")));
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(12.00004F, 3.999996F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(28F, 28F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            //
            // xrlTarget
            //
            this.xrlTarget.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR01_BSComparisonDS1, "DataTable1.cfTargetComp")});
            this.xrlTarget.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrlTarget.Name = "xrlTarget";
            this.xrlTarget.Padding = new PaddingInfo(35, 0, 0, 0, 100F);
            this.xrlTarget.SizeF = new System.Drawing.SizeF(640F, 32F);
            this.xrlTarget.StyleName = "txtHeading2";
            this.xrlTarget.StylePriority.UsePadding = false;
            this.xrlTarget.StylePriority.UseTextAlignment = false;
            this.xrlTarget.Text = "[DataTable1.cfTargetComp]";
            this.xrlTarget.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrlTarget.BeforePrint += new PrintEventHandler(this.ghTargetComputer_BeforePrint);
            //
            // ghSubCategory
            //
            this.ghSubCategory.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrpSubType, this.xrlSubType});
            this.ghSubCategory.FormattingRules.Add(this.noRecord);
            this.ghSubCategory.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("CompareType", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.ghSubCategory.HeightF = 35F;
            this.ghSubCategory.Level = 1;
            this.ghSubCategory.Name = "ghSubCategory";
            //
            // xrpSubType
            //
            this.xrpSubType.LocationFloat = new DevExpress.Utils.PointFloat(37F, 0F);
            this.xrpSubType.Name = "xrpSubType";
            this.xrpSubType.SizeF = new System.Drawing.SizeF(18F, 18F);
            this.xrpSubType.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
            //
            // xrlSubType
            //
            this.xrlSubType.LocationFloat = new DevExpress.Utils.PointFloat(34.00003F, 0F);
            this.xrlSubType.Name = "xrlSubType";
            this.xrlSubType.Padding = new PaddingInfo(25, 2, 0, 0, 100F);
            this.xrlSubType.SizeF = new System.Drawing.SizeF(616F, 25F);
            this.xrlSubType.StyleName = "txtHeading4";
            this.xrlSubType.StylePriority.UsePadding = false;
            this.xrlSubType.Text = "[CompareType]";
            xrlSubType.BeforePrint += new PrintEventHandler(this.xrlSubType_BeforePrint);
            //
            // xrlTitle
            //
            this.xrlTitle.CanShrink = true;
            this.xrlTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR01_BSComparisonDS1, "DataTable1.Title")});
            this.xrlTitle.EvenStyleName = "txtBoldEven1";
            this.xrlTitle.LocationFloat = new DevExpress.Utils.PointFloat(51.45829F, 0F);
            this.xrlTitle.Name = "xrlTitle";
            this.xrlTitle.OddStyleName = "txtBoldOdd1";
            this.xrlTitle.Padding = new PaddingInfo(2, 0, 10, 0, 100F);
            this.xrlTitle.SizeF = new System.Drawing.SizeF(598.5416F, 25.99999F);
            this.xrlTitle.StyleName = "txtBold1";
            this.xrlTitle.StylePriority.UsePadding = false;
            this.xrlTitle.Text = "xrlTitle";
            //
            // gfSubCategory
            //
            this.gfSubCategory.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel1});
            this.gfSubCategory.FormattingRules.Add(this.noRecord);
            this.gfSubCategory.HeightF = 30F;
            this.gfSubCategory.Level = 1;
            this.gfSubCategory.Name = "gfSubCategory";
            //
            // xrPanel1
            //
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(176.0417F, 0F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(300F, 30F);
            //
            // gfBaseComputer
            //
            this.gfBaseComputer.HeightF = 0F;
            this.gfBaseComputer.Level = 4;
            this.gfBaseComputer.Name = "gfBaseComputer";
            //
            // gfCategory
            //
            this.gfCategory.HeightF = 0F;
            this.gfCategory.Level = 2;
            this.gfCategory.Name = "gfCategory";
            //
            // gfTargetComputer
            //
            this.gfTargetComputer.HeightF = 0F;
            this.gfTargetComputer.Level = 3;
            this.gfTargetComputer.Name = "gfTargetComputer";
            //
            // cfBaseComp
            //
            this.cfBaseComp.DataMember = "DataTable1";
            this.cfBaseComp.DataSource = this.sR01_BSComparisonDS1;
            this.cfBaseComp.Expression = "Concat(Concat(Concat([BaseHost],\'(\'),[BaseIP]),\')\')";
            this.cfBaseComp.Name = "cfBaseComp";
            //
            // cfTargetComp
            //
            this.cfTargetComp.DataMember = "DataTable1";
            this.cfTargetComp.DataSource = this.sR01_BSComparisonDS1;
            this.cfTargetComp.Expression = "Concat(Concat(Concat([TargetHost],\'(\'),[TargetIP]),\')\')";
            this.cfTargetComp.Name = "cfTargetComp";
            //
            // dataTable1TableAdapter
            //
            this.dataTable1TableAdapter.ClearBeforeFill = true;
            //
            // ghTargetComputer
            //
            this.ghTargetComputer.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox1, this.xrlTarget});
            this.ghTargetComputer.FormattingRules.Add(this.noRecord);
            this.ghTargetComputer.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("TargetHost", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
            new DevExpress.XtraReports.UI.GroupField("TargetIP", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.ghTargetComputer.HeightF = 50F;
            this.ghTargetComputer.Level = 3;
            this.ghTargetComputer.Name = "ghTargetComputer";
            //
            // ghTitle
            //
            this.ghTitle.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlTitle});
            this.ghTitle.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Title", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.ghTitle.HeightF = 26F;
            this.ghTitle.Name = "ghTitle";
            //
            // ilstTypes
            //
            this.ilstTypes.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilstTypes.ImageStream")));
            this.ilstTypes.TransparentColor = System.Drawing.Color.Transparent;
            this.ilstTypes.Images.SetKeyName(0, "00.vuln0small.jpg");
            this.ilstTypes.Images.SetKeyName(1, "01.geninfo.gif");
            this.ilstTypes.Images.SetKeyName(2, "02.users_rep.gif");
            this.ilstTypes.Images.SetKeyName(3, "03.group_rep.gif");
            this.ilstTypes.Images.SetKeyName(4, "04.ports_rep.gif");
            this.ilstTypes.Images.SetKeyName(5, "05.udpports_rep.gif");
            this.ilstTypes.Images.SetKeyName(6, "06.serv_rep.gif");
            this.ilstTypes.Images.SetKeyName(7, "07.share_rep.gif");
            this.ilstTypes.Images.SetKeyName(8, "08.tran_rep.gif");
            this.ilstTypes.Images.SetKeyName(9, "09.names_rep.gif");
            this.ilstTypes.Images.SetKeyName(10, "10.reg_rep.gif");
            this.ilstTypes.Images.SetKeyName(11, "11.vulnerabilities.gif");
            this.ilstTypes.Images.SetKeyName(12, "15.hotfix_rep.gif");
            this.ilstTypes.Images.SetKeyName(13, "16.potentialvulnerabilities.gif");
            this.ilstTypes.Images.SetKeyName(14, "22.netcard.gif");
            this.ilstTypes.Images.SetKeyName(15, "23.policy_rep.gif");
            this.ilstTypes.Images.SetKeyName(16, "24.highcategory.gif");
            this.ilstTypes.Images.SetKeyName(17, "26.policy_rep.gif");
            this.ilstTypes.Images.SetKeyName(18, "27.usbdevices.gif");
            this.ilstTypes.Images.SetKeyName(19, "28.apps_rep.gif");
            this.ilstTypes.Images.SetKeyName(20, "34.drive_rep.gif");
            this.ilstTypes.Images.SetKeyName(21, "35.processors.gif");
            this.ilstTypes.Images.SetKeyName(22, "36.motherboard.gif");
            this.ilstTypes.Images.SetKeyName(23, "37.storagedevices.gif");
            this.ilstTypes.Images.SetKeyName(24, "38.displayadapters.gif");
            this.ilstTypes.Images.SetKeyName(25, "39.memory.gif");
            this.ilstTypes.Images.SetKeyName(26, "40.otherhardwaredevices.gif");
            this.ilstTypes.Images.SetKeyName(27, "99.automaticremediation.gif");
            this.ilstTypes.Images.SetKeyName(28, "98.Error_16x16-32.png");
            //
            // IDS_CMP_1_AutoRemedDetails
            //
            this.IDS_CMP_1_AutoRemedDetails.Name = "IDS_CMP_1_AutoRemedDetails";
            this.IDS_CMP_1_AutoRemedDetails.Value = "";
            //
            // IDS_CMP00_VulnLevel
            //
            this.IDS_CMP00_VulnLevel.Name = "IDS_CMP00_VulnLevel";
            this.IDS_CMP00_VulnLevel.Value = "";
            //
            // IDS_CMP01_GeneralHostInf
            //
            this.IDS_CMP01_GeneralHostInf.Name = "IDS_CMP01_GeneralHostInf";
            this.IDS_CMP01_GeneralHostInf.Value = "";
            //
            // IDS_CMP02_Users
            //
            this.IDS_CMP02_Users.Name = "IDS_CMP02_Users";
            this.IDS_CMP02_Users.Value = "";
            //
            // IDS_CMP03_Groups
            //
            this.IDS_CMP03_Groups.Name = "IDS_CMP03_Groups";
            this.IDS_CMP03_Groups.Value = "";
            //
            // IDS_CMP04_TCPPorts
            //
            this.IDS_CMP04_TCPPorts.Name = "IDS_CMP04_TCPPorts";
            this.IDS_CMP04_TCPPorts.Value = "";
            //
            // IDS_CMP05_UDPPorts
            //
            this.IDS_CMP05_UDPPorts.Name = "IDS_CMP05_UDPPorts";
            this.IDS_CMP05_UDPPorts.Value = "";
            //
            // IDS_CMP06_Services
            //
            this.IDS_CMP06_Services.Name = "IDS_CMP06_Services";
            this.IDS_CMP06_Services.Value = "";
            //
            // IDS_CMP07_Shares
            //
            this.IDS_CMP07_Shares.Name = "IDS_CMP07_Shares";
            this.IDS_CMP07_Shares.Value = "";
            //
            // IDS_CMP08_NetDevices
            //
            this.IDS_CMP08_NetDevices.Name = "IDS_CMP08_NetDevices";
            this.IDS_CMP08_NetDevices.Value = "";
            //
            // IDS_CMP09_Names
            //
            this.IDS_CMP09_Names.Name = "IDS_CMP09_Names";
            this.IDS_CMP09_Names.Value = "";
            //
            // IDS_CMP10_Registry
            //
            this.IDS_CMP10_Registry.Name = "IDS_CMP10_Registry";
            this.IDS_CMP10_Registry.Value = "";
            //
            // IDS_CMP11_Backdoors
            //
            this.IDS_CMP11_Backdoors.Name = "IDS_CMP11_Backdoors";
            this.IDS_CMP11_Backdoors.Value = "";
            //
            // IDS_CMP13_DNSAlerts
            //
            this.IDS_CMP13_DNSAlerts.Name = "IDS_CMP13_DNSAlerts";
            this.IDS_CMP13_DNSAlerts.Value = "";
            //
            // IDS_CMP14_FTPAlerts
            //
            this.IDS_CMP14_FTPAlerts.Name = "IDS_CMP14_FTPAlerts";
            this.IDS_CMP14_FTPAlerts.Value = "";
            //
            // IDS_CMP15_Hotfixes
            //
            this.IDS_CMP15_Hotfixes.Name = "IDS_CMP15_Hotfixes";
            this.IDS_CMP15_Hotfixes.Value = "";
            //
            // IDS_CMP16_InfoAlerts
            //
            this.IDS_CMP16_InfoAlerts.Name = "IDS_CMP16_InfoAlerts";
            this.IDS_CMP16_InfoAlerts.Value = "";
            //
            // IDS_CMP17_MailAlerts
            //
            this.IDS_CMP17_MailAlerts.Name = "IDS_CMP17_MailAlerts";
            this.IDS_CMP17_MailAlerts.Value = "";
            //
            // IDS_CMP18_MiscAlerts
            //
            this.IDS_CMP18_MiscAlerts.Name = "IDS_CMP18_MiscAlerts";
            this.IDS_CMP18_MiscAlerts.Value = "";
            //
            // IDS_CMP19_NETBIOSAlerts
            //
            this.IDS_CMP19_NETBIOSAlerts.Name = "IDS_CMP19_NETBIOSAlerts";
            this.IDS_CMP19_NETBIOSAlerts.Value = "";
            //
            // IDS_CMP20_RegistryAlerts
            //
            this.IDS_CMP20_RegistryAlerts.Name = "IDS_CMP20_RegistryAlerts";
            this.IDS_CMP20_RegistryAlerts.Value = "";
            //
            // IDS_CMP21_RPCAlerts
            //
            this.IDS_CMP21_RPCAlerts.Name = "IDS_CMP21_RPCAlerts";
            this.IDS_CMP21_RPCAlerts.Value = "";
            //
            // IDS_CMP22_RPCServices
            //
            this.IDS_CMP22_RPCServices.Name = "IDS_CMP22_RPCServices";
            this.IDS_CMP22_RPCServices.Value = "";
            //
            // IDS_CMP23_SecurityAudit
            //
            this.IDS_CMP23_SecurityAudit.Name = "IDS_CMP23_SecurityAudit";
            this.IDS_CMP23_SecurityAudit.Value = "";
            //
            // IDS_CMP24_MissingHotfixes
            //
            this.IDS_CMP24_MissingHotfixes.Name = "IDS_CMP24_MissingHotfixes";
            this.IDS_CMP24_MissingHotfixes.Value = "";
            //
            // IDS_CMP25_ServiceAlerts
            //
            this.IDS_CMP25_ServiceAlerts.Name = "IDS_CMP25_ServiceAlerts";
            this.IDS_CMP25_ServiceAlerts.Value = "";
            //
            // IDS_CMP26_PasswordPolicy
            //
            this.IDS_CMP26_PasswordPolicy.Name = "IDS_CMP26_PasswordPolicy";
            this.IDS_CMP26_PasswordPolicy.Value = "";
            //
            // IDS_CMP27_USBDevices
            //
            this.IDS_CMP27_USBDevices.Name = "IDS_CMP27_USBDevices";
            this.IDS_CMP27_USBDevices.Value = "";
            //
            // IDS_CMP28_Apps
            //
            this.IDS_CMP28_Apps.Name = "IDS_CMP28_Apps";
            this.IDS_CMP28_Apps.Value = "";
            //
            // IDS_CMP31_SoftwareAlerts
            //
            this.IDS_CMP31_SoftwareAlerts.Name = "IDS_CMP31_SoftwareAlerts";
            this.IDS_CMP31_SoftwareAlerts.Value = "";
            //
            // IDS_CMP32_WebAlerts
            //
            this.IDS_CMP32_WebAlerts.Name = "IDS_CMP32_WebAlerts";
            this.IDS_CMP32_WebAlerts.Value = "";
            //
            // IDS_CMP33_RootkitAlerts
            //
            this.IDS_CMP33_RootkitAlerts.Name = "IDS_CMP33_RootkitAlerts";
            this.IDS_CMP33_RootkitAlerts.Value = "";
            //
            // IDS_CMP34_Drives
            //
            this.IDS_CMP34_Drives.Name = "IDS_CMP34_Drives";
            this.IDS_CMP34_Drives.Value = "";
            //
            // IDS_CMP35_Processors
            //
            this.IDS_CMP35_Processors.Name = "IDS_CMP35_Processors";
            this.IDS_CMP35_Processors.Value = "";
            //
            // IDS_CMP36_Motherboards
            //
            this.IDS_CMP36_Motherboards.Name = "IDS_CMP36_Motherboards";
            this.IDS_CMP36_Motherboards.Value = "";
            //
            // IDS_CMP37_StorageDevices
            //
            this.IDS_CMP37_StorageDevices.Name = "IDS_CMP37_StorageDevices";
            this.IDS_CMP37_StorageDevices.Value = "";
            //
            // IDS_CMP38_DisplayAdapters
            //
            this.IDS_CMP38_DisplayAdapters.Name = "IDS_CMP38_DisplayAdapters";
            this.IDS_CMP38_DisplayAdapters.Value = "";
            //
            // IDS_CMP39_MemoryDetails
            //
            this.IDS_CMP39_MemoryDetails.Name = "IDS_CMP39_MemoryDetails";
            this.IDS_CMP39_MemoryDetails.Value = "";
            //
            // IDS_CMP40_OtherDevices
            //
            this.IDS_CMP40_OtherDevices.Name = "IDS_CMP40_OtherDevices";
            this.IDS_CMP40_OtherDevices.Value = "";
            //
            // IDS_CMP41_BlackUSBDevices
            //
            this.IDS_CMP41_BlackUSBDevices.Name = "IDS_CMP41_BlackUSBDevices";
            this.IDS_CMP41_BlackUSBDevices.Value = "";
            //
            // IDS_CMP42_BlackNetDevices
            //
            this.IDS_CMP42_BlackNetDevices.Name = "IDS_CMP42_BlackNetDevices";
            this.IDS_CMP42_BlackNetDevices.Value = "";
            //
            // IDS_BCMP_Vulnerabilities
            //
            this.IDS_BCMP_Vulnerabilities.Name = "IDS_BCMP_Vulnerabilities";
            this.IDS_BCMP_Vulnerabilities.Value = "";
            //
            // IDS_BCMP_MissSP
            //
            this.IDS_BCMP_MissSP.Name = "IDS_BCMP_MissSP";
            this.IDS_BCMP_MissSP.Value = "";
            //
            // IDS_BCMP_MissPatch
            //
            this.IDS_BCMP_MissPatch.Name = "IDS_BCMP_MissPatch";
            this.IDS_BCMP_MissPatch.Value = "";
            //
            // IDS_BCMP_InstSP
            //
            this.IDS_BCMP_InstSP.Name = "IDS_BCMP_InstSP";
            this.IDS_BCMP_InstSP.Value = "";
            //
            // IDS_BCMP_InstPatch
            //
            this.IDS_BCMP_InstPatch.Name = "IDS_BCMP_InstPatch";
            this.IDS_BCMP_InstPatch.Value = "";
            //
            // IDS_BCMP_TCPPorts
            //
            this.IDS_BCMP_TCPPorts.Name = "IDS_BCMP_TCPPorts";
            this.IDS_BCMP_TCPPorts.Value = "";
            //
            // IDS_BCMP_UDPPorts
            //
            this.IDS_BCMP_UDPPorts.Name = "IDS_BCMP_UDPPorts";
            this.IDS_BCMP_UDPPorts.Value = "";
            //
            // IDS_BCMP_CompInfo
            //
            this.IDS_BCMP_CompInfo.Name = "IDS_BCMP_CompInfo";
            this.IDS_BCMP_CompInfo.Value = "";
            //
            // IDS_BCMP_Shares
            //
            this.IDS_BCMP_Shares.Name = "IDS_BCMP_Shares";
            this.IDS_BCMP_Shares.Value = "";
            //
            // IDS_BCMP_Users
            //
            this.IDS_BCMP_Users.Name = "IDS_BCMP_Users";
            this.IDS_BCMP_Users.Value = "";
            //
            // IDS_BCMP_Groups
            //
            this.IDS_BCMP_Groups.Name = "IDS_BCMP_Groups";
            this.IDS_BCMP_Groups.Value = "";
            //
            // IDS_BCMP_Drives
            //
            this.IDS_BCMP_Drives.Name = "IDS_BCMP_Drives";
            this.IDS_BCMP_Drives.Value = "";
            //
            // IDS_BCMP_Registry
            //
            this.IDS_BCMP_Registry.Name = "IDS_BCMP_Registry";
            this.IDS_BCMP_Registry.Value = "";
            //
            // IDS_BCMP_Services
            //
            this.IDS_BCMP_Services.Name = "IDS_BCMP_Services";
            this.IDS_BCMP_Services.Value = "";
            //
            // IDS_BCMP_PassPol
            //
            this.IDS_BCMP_PassPol.Name = "IDS_BCMP_PassPol";
            this.IDS_BCMP_PassPol.Value = "";
            //
            // IDS_BCMP_SecurityAuditPol
            //
            this.IDS_BCMP_SecurityAuditPol.Name = "IDS_BCMP_SecurityAuditPol";
            this.IDS_BCMP_SecurityAuditPol.Value = "";
            //
            // IDS_BCMP_HardwareDevices
            //
            this.IDS_BCMP_HardwareDevices.Name = "IDS_BCMP_HardwareDevices";
            this.IDS_BCMP_HardwareDevices.Value = "";
            //
            // IDS_BCMP_Software
            //
            this.IDS_BCMP_Software.Name = "IDS_BCMP_Software";
            this.IDS_BCMP_Software.Value = "";
            //
            // cfType
            //
            this.cfType.DataMember = "DataTable1";
            this.cfType.DataSource = this.sR01_BSComparisonDS1;
            this.cfType.Expression = resources.GetString("cfType.Expression");
            this.cfType.Name = "cfType";
            //
            // IDS_CMP_2_NewComputers
            //
            this.IDS_CMP_2_NewComputers.Name = "IDS_CMP_2_NewComputers";
            this.IDS_CMP_2_NewComputers.Value = "";
            //
            // IDS_CMP43_MalwareProtectionAlerts
            //
            this.IDS_CMP43_MalwareProtectionAlerts.Name = "IDS_CMP43_MalwareProtectionAlerts";
            this.IDS_CMP43_MalwareProtectionAlerts.Value = "";
            //
            // IDS_CMP44_FirewallAlerts
            //
            this.IDS_CMP44_FirewallAlerts.Name = "IDS_CMP44_FirewallAlerts";
            this.IDS_CMP44_FirewallAlerts.Value = "";
            //
            // IDS_CMP29_UnauthAppsAlerts
            //
            this.IDS_CMP29_UnauthAppsAlerts.Name = "IDS_CMP29_UnauthAppsAlerts";
            this.IDS_CMP29_UnauthAppsAlerts.Value = "";
            //
            // IDS_CMP30_SecurityProdAlerts
            //
            this.IDS_CMP30_SecurityProdAlerts.Name = "IDS_CMP30_SecurityProdAlerts";
            this.IDS_CMP30_SecurityProdAlerts.Value = "";
            //
            // IDS_CMP_10_Errors
            //
            this.IDS_CMP_10_Errors.Name = "IDS_CMP_10_Errors";
            this.IDS_CMP_10_Errors.Value = "";
            //
            // IDS_CMP45_MalwareProtectionSoftware
            //
            this.IDS_CMP45_MalwareProtectionSoftware.Name = "IDS_CMP45_MalwareProtectionSoftware";
            this.IDS_CMP45_MalwareProtectionSoftware.Value = "";
            //
            // SR01_BSComparison
            //
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.ghCategory,
            this.ghBaseComputer,
            this.ghSubCategory,
            this.gfSubCategory,
            this.gfBaseComputer,
            this.gfCategory,
            this.gfTargetComputer,
            this.ghTargetComputer,
            this.ghTitle});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.cfBaseComp,
            this.cfTargetComp,
            this.cfType});
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.noRecord,
            this.atLeastOneRecord});
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 0, 100);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.IDS_NA,
            this.IDS_NoData,
            this.IDS_CMP_1_AutoRemedDetails,
            this.IDS_CMP00_VulnLevel,
            this.IDS_CMP01_GeneralHostInf,
            this.IDS_CMP02_Users,
            this.IDS_CMP03_Groups,
            this.IDS_CMP04_TCPPorts,
            this.IDS_CMP05_UDPPorts,
            this.IDS_CMP06_Services,
            this.IDS_CMP07_Shares,
            this.IDS_CMP08_NetDevices,
            this.IDS_CMP09_Names,
            this.IDS_CMP10_Registry,
            this.IDS_CMP11_Backdoors,
            this.IDS_CMP13_DNSAlerts,
            this.IDS_CMP14_FTPAlerts,
            this.IDS_CMP15_Hotfixes,
            this.IDS_CMP16_InfoAlerts,
            this.IDS_CMP17_MailAlerts,
            this.IDS_CMP18_MiscAlerts,
            this.IDS_CMP19_NETBIOSAlerts,
            this.IDS_CMP20_RegistryAlerts,
            this.IDS_CMP21_RPCAlerts,
            this.IDS_CMP22_RPCServices,
            this.IDS_CMP23_SecurityAudit,
            this.IDS_CMP24_MissingHotfixes,
            this.IDS_CMP25_ServiceAlerts,
            this.IDS_CMP26_PasswordPolicy,
            this.IDS_CMP27_USBDevices,
            this.IDS_CMP28_Apps,
            this.IDS_CMP31_SoftwareAlerts,
            this.IDS_CMP32_WebAlerts,
            this.IDS_CMP33_RootkitAlerts,
            this.IDS_CMP34_Drives,
            this.IDS_CMP35_Processors,
            this.IDS_CMP36_Motherboards,
            this.IDS_CMP37_StorageDevices,
            this.IDS_CMP38_DisplayAdapters,
            this.IDS_CMP39_MemoryDetails,
            this.IDS_CMP40_OtherDevices,
            this.IDS_CMP41_BlackUSBDevices,
            this.IDS_CMP42_BlackNetDevices,
            this.IDS_BCMP_Vulnerabilities,
            this.IDS_BCMP_MissSP,
            this.IDS_BCMP_MissPatch,
            this.IDS_BCMP_InstSP,
            this.IDS_BCMP_InstPatch,
            this.IDS_BCMP_TCPPorts,
            this.IDS_BCMP_UDPPorts,
            this.IDS_BCMP_CompInfo,
            this.IDS_BCMP_Shares,
            this.IDS_BCMP_Users,
            this.IDS_BCMP_Groups,
            this.IDS_BCMP_Drives,
            this.IDS_BCMP_Registry,
            this.IDS_BCMP_Services,
            this.IDS_BCMP_PassPol,
            this.IDS_BCMP_SecurityAuditPol,
            this.IDS_BCMP_HardwareDevices,
            this.IDS_BCMP_Software,
            this.IDS_CMP_2_NewComputers,
            this.IDS_CMP43_MalwareProtectionAlerts,
            this.IDS_CMP44_FirewallAlerts,
            this.IDS_CMP29_UnauthAppsAlerts,
            this.IDS_CMP30_SecurityProdAlerts,
            this.IDS_CMP_10_Errors,
            this.IDS_CMP45_MalwareProtectionSoftware});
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
            ((System.ComponentModel.ISupportInitialize)(this.sR01_BSComparisonDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
