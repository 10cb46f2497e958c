/*
 * Runtime behaviour of the full multi-section report; its layout, parameters and formatting rules
 * come from the designer part. Before printing, it loads the logo images. When
 * PARGS_GroupingField1 is non-empty, it also switches from one block per computer to a single
 * block: the ComputerID grouping and the filter strings of subreports SR02 to SR22 are removed,
 * and Detail_BeforePrint hides those subreports after the first detail row. In the default mode,
 * ghGrouping1_BeforePrint runs once per ComputerID group and pushes that ID into each subreport's
 * COM_ComputerID parameter. Every handler catches and logs its own exceptions, so a failure can
 * leave that step half done instead of stopping the print. After printing, the data context is
 * cleared and the subreport controls are disposed.
 */
using System;
using System.Security.Principal;
using System.Windows.Forms;

using DevExpress.XtraReports.UI;

using NorveRio;

namespace Reports
{
    public partial class R03_FullReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Set true in the constructor and cleared the first time the bottom margin prints, so the
        /// page-number format is copied from its parameter only once per instance.
        /// </summary>
        private bool bFirstUsage;
        /// <summary>
        /// Counts Detail band prints. Only the constructor sets it to zero, so the count runs
        /// across the whole lifetime of this instance.
        /// </summary>
        private int nItemsCount;

        #region Constructor
        public R03_FullReport()
        {
            InitializeComponent();
            // Logging is set up before any print event handler can write to LANDETROLog.
            LANDETROLog.InitializeLogging("R03_FullReport", "reporting");
            this.bFirstUsage = true;
            this.nItemsCount = 0;
        }
        #endregion
        #region Private Functions 
        private void BottomMargin_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                if (this.bFirstUsage)
                {
                    // Replaces the designer format "page: {0} of {1}" with the IDS_PageOfFormat
                    // value. If the parameter value is null, ToString throws; the error is logged
                    // and the designer format stays in place.
                    this.xrpiPage.Format = IDS_PageOfFormat.Value.ToString();
                    this.bFirstUsage = false;
                }
            }
            catch (Exception exc)
            {
                LANDETROLog.LogError("Exception caught: {0}", exc.Message);
            }
        }
        /// <summary>
        /// In the default mode, the label's bookmark is set to its own text, so the document map
        /// gets one entry per computer. That text is bound to CFDispName, which is Name, or IP when
        /// Name is empty.
        /// </summary>
        private void xrlHostName_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                string sKeepDomain = PARGS_GroupingField1.Value.ToString();
                if (string.IsNullOrEmpty(sKeepDomain))
                {
                    this.xrlHostName.Bookmark = this.xrlHostName.Text;
                }
                else
                {
                    // With a grouping field set, the host label is blanked and hidden, so it
                    // yields no heading and no bookmark. ghGrouping1 itself is also hidden in that
                    // case by hide_DefaultGrouping.
                    this.xrlHostName.Text = "";
                    this.xrlHostName.Visible = false;
                }
            }
            catch (Exception exc)
            {
                LANDETROLog.LogError("Exception caught: {0}", exc.Message);
            }
        }
        #endregion
        #region Event Handling
        private void R03_FullReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                // Points the header and footer pictures at the locations held in the two logo
                // parameters, each converted to a string.
                this.xrpHeader.ImageUrl = PAR_HeaderLogo.Value.ToString();
                this.xrpFooter.ImageUrl = PAR_FooterLogo.Value.ToString();

                string sPRM_ShowHiddenHostsResults = PARGS_GroupingField1.Value.ToString();
                // In the custom grouping mode, ghGrouping1 loses its ComputerID group field, and
                // SR02 to SR22 lose whatever filter strings they carry. SR01 in the report header
                // and the cover page are not changed here.
                if (!string.IsNullOrEmpty(sPRM_ShowHiddenHostsResults))
                {
                    this.ghGrouping1.GroupFields.Clear();
                    this.sR02_FRAllScanErrors1.FilterString = "";
                    this.sR03_FRVulnAss1.FilterString = "";
                    this.sR04_FRInstalled1.FilterString = "";
                    this.sR05_FRPorts1.FilterString = "";
                    this.sR06_FRHardware1.FilterString = "";
                    this.sR07_FRSoftware1.FilterString = "";
                    this.sR08_FRCompDetails1.FilterString = "";
                    this.sR09_FRNetbiosNames1.FilterString = "";
                    this.sR10_FRGroups1.FilterString = "";
                    this.sR11_FRUsers1.FilterString = "";
                    this.sR12_FRLoggedOnUsers1.FilterString = "";
                    this.sR13_FRShares1.FilterString = "";
                    this.sR14_FRServices1.FilterString = "";
                    this.sR15_FRProcesses1.FilterString = "";
                    this.sR16_FRSessions1.FilterString = "";
                    this.sR17_FRRegistries1.FilterString = "";
                    this.sR18_FRPassPol1.FilterString = "";
                    this.sR19_FRSecAuditPol1.FilterString = "";
                    this.sR20_FRSNMP1.FilterString = "";
                    this.sR21_FRRemoteTOD1.FilterString = "";
                    this.sR22_FRVirtMachines1.FilterString = "";
                }

            }
            catch (Exception exc)
            {
                LANDETROLog.LogError("Exception caught: {0}", exc.Message);
            }
        }
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                // Incremented before the check, so the first detail row sees 1 and keeps its
                // subreports visible.
                this.nItemsCount++;
                string sPRM_ShowHiddenHostsResults = PARGS_GroupingField1.Value.ToString();
                // Applies only when a grouping field is set: from the second detail row on, every
                // subreport source from SR02 to SR22 is made invisible. Example: with three
                // computer rows, row 1 prints the sections and rows 2 and 3 print none. In the
                // default mode the count has no effect.
                if (!string.IsNullOrEmpty(sPRM_ShowHiddenHostsResults) && nItemsCount>1)
                {
                    this.sR02_FRAllScanErrors1.Visible = false;
                    this.sR03_FRVulnAss1.Visible = false;
                    this.sR04_FRInstalled1.Visible = false;
                    this.sR05_FRPorts1.Visible = false;
                    this.sR06_FRHardware1.Visible = false;
                    this.sR07_FRSoftware1.Visible = false;
                    this.sR08_FRCompDetails1.Visible = false;
                    this.sR09_FRNetbiosNames1.Visible = false;
                    this.sR10_FRGroups1.Visible = false;
                    this.sR11_FRUsers1.Visible = false;
                    this.sR12_FRLoggedOnUsers1.Visible = false;
                    this.sR13_FRShares1.Visible = false;
                    this.sR14_FRServices1.Visible = false;
                    this.sR15_FRProcesses1.Visible = false;
                    this.sR16_FRSessions1.Visible = false;
                    this.sR17_FRRegistries1.Visible = false;
                    this.sR18_FRPassPol1.Visible = false;
                    this.sR19_FRSecAuditPol1.Visible = false;
                    this.sR20_FRSNMP1.Visible = false;
                    this.sR21_FRRemoteTOD1.Visible = false;
                    this.sR22_FRVirtMachines1.Visible = false;
                }

            }
            catch (Exception exc)
            {
                LANDETROLog.LogError("Exception caught: {0}", exc.Message);
            }
        }
        private void ghGrouping1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                // An empty data source leaves no current row to read, so the subreport parameters
                // keep their previous values. The noRecord rule also hides this band and the
                // Detail band when RowCount is 0.
                if (RowCount == 0)
                {
                    return;
                }
                // Because ghGrouping1 groups on ComputerID in ascending order, this runs once per
                // computer. The same ID string goes to the COM_ComputerID parameter of every
                // subreport from SR02 to SR22. SR01 sits in the report header and receives no ID.
                string ComputerID = GetCurrentColumnValue("ComputerID").ToString();
                this.sR02_FRAllScanErrors1.COM_ComputerID.Value = ComputerID;
                this.sR03_FRVulnAss1.COM_ComputerID.Value = ComputerID;
                this.sR04_FRInstalled1.COM_ComputerID.Value = ComputerID;
                this.sR05_FRPorts1.COM_ComputerID.Value = ComputerID;
                this.sR06_FRHardware1.COM_ComputerID.Value = ComputerID;
                this.sR07_FRSoftware1.COM_ComputerID.Value = ComputerID;
                this.sR08_FRCompDetails1.COM_ComputerID.Value = ComputerID;
                this.sR09_FRNetbiosNames1.COM_ComputerID.Value = ComputerID;
                this.sR10_FRGroups1.COM_ComputerID.Value = ComputerID;
                this.sR11_FRUsers1.COM_ComputerID.Value = ComputerID;
                this.sR12_FRLoggedOnUsers1.COM_ComputerID.Value = ComputerID;
                this.sR13_FRShares1.COM_ComputerID.Value = ComputerID;
                this.sR14_FRServices1.COM_ComputerID.Value = ComputerID;
                this.sR15_FRProcesses1.COM_ComputerID.Value = ComputerID;
                this.sR16_FRSessions1.COM_ComputerID.Value = ComputerID;
                this.sR17_FRRegistries1.COM_ComputerID.Value = ComputerID;
                this.sR18_FRPassPol1.COM_ComputerID.Value = ComputerID;
                this.sR19_FRSecAuditPol1.COM_ComputerID.Value = ComputerID;
                this.sR20_FRSNMP1.COM_ComputerID.Value = ComputerID;
                this.sR21_FRRemoteTOD1.COM_ComputerID.Value = ComputerID;
                this.sR22_FRVirtMachines1.COM_ComputerID.Value = ComputerID;

                // Nests each section title's bookmark under the host label, so the document map
                // lists a computer's sections beneath the name set in xrlHostName_BeforePrint.
                this.sR02_FRAllScanErrors1.xrlSectionTitle.BookmarkParent = this.xrlHostName;
                this.sR03_FRVulnAss1.xrlSectionTitle.BookmarkParent = this.xrlHostName;
                this.sR04_FRInstalled1.xrlSectionTitle.BookmarkParent = this.xrlHostName;
                this.sR05_FRPorts1.xrlSectionTitle.BookmarkParent = this.xrlHostName;
                this.sR06_FRHardware1.xrlSectionTitle.BookmarkParent = this.xrlHostName;
                this.sR07_FRSoftware1.xrlSectionTitle.BookmarkParent = this.xrlHostName;
                this.sR08_FRCompDetails1.xrlSectionTitle.BookmarkParent = this.xrlHostName;
                this.sR09_FRNetbiosNames1.xrlSectionTitle.BookmarkParent = this.xrlHostName;
                this.sR10_FRGroups1.xrlSectionTitle.BookmarkParent = this.xrlHostName;
                this.sR11_FRUsers1.xrlSectionTitle.BookmarkParent = this.xrlHostName;
                this.sR12_FRLoggedOnUsers1.xrlSectionTitle.BookmarkParent = this.xrlHostName;
                this.sR13_FRShares1.xrlSectionTitle.BookmarkParent = this.xrlHostName;
                this.sR14_FRServices1.xrlSectionTitle.BookmarkParent = this.xrlHostName;
                this.sR15_FRProcesses1.xrlSectionTitle.BookmarkParent = this.xrlHostName;
                this.sR16_FRSessions1.xrlSectionTitle.BookmarkParent = this.xrlHostName;
                this.sR17_FRRegistries1.xrlSectionTitle.BookmarkParent = this.xrlHostName;
                this.sR18_FRPassPol1.xrlSectionTitle.BookmarkParent = this.xrlHostName;
                this.sR19_FRSecAuditPol1.xrlSectionTitle.BookmarkParent = this.xrlHostName;
                this.sR20_FRSNMP1.xrlSectionTitle.BookmarkParent = this.xrlHostName;
                this.sR21_FRRemoteTOD1.xrlSectionTitle.BookmarkParent = this.xrlHostName;
                this.sR22_FRVirtMachines1.xrlSectionTitle.BookmarkParent = this.xrlHostName;

            }
            catch (Exception exc)
            {
                LANDETROLog.LogError("Exception caught: {0}", exc.Message);
            }
        }
        #endregion

        /// <summary>
        /// Runs once the report has printed. It clears the data context and disposes the
        /// XRSubreport controls SR01 to SR22; the CoverPage control is not disposed here.
        /// </summary>
        private void R03_FullReport_AfterPrint(object sender, EventArgs e)
        {
            try
            {
                LANDETROLog.LogInfo("Freeing all subreports");
                ClearDataContext();
                // All the Dispose calls share one try block, so an exception in one skips the
                // remaining calls and is only logged.
                SR01_FRSummary.Dispose();
                SR02_FRAllScanErrors.Dispose();
                SR03_FRVulnAss.Dispose();
                SR04_FRInstalled.Dispose();
                SR05_FRPorts.Dispose();
                SR06_FRHardware.Dispose();
                SR07_FRSoftware.Dispose();
                SR08_FRCompDetails.Dispose();
                SR09_FRNetbiosNames.Dispose();
                SR10_FRGroups.Dispose();
                SR11_FRUsers.Dispose();
                SR12_FRLoggedOnUsers.Dispose();
                SR13_FRShares.Dispose();
                SR14_FRServices.Dispose();
                SR15_FRProcesses.Dispose();
                SR16_FRSessions.Dispose();
                SR17_FRRegistries.Dispose();
                SR18_FRPassPol.Dispose();
                SR19_FRSecAuditPol.Dispose();
                SR20_FRSNMP.Dispose();
                SR21_FRRemoteTOD.Dispose();
                SR22_FRVirtMachines.Dispose();
            }
            catch (Exception exc)
            {
                LANDETROLog.LogError("Exception caught: {0}", exc.Message);
            }
        }
    }
}
