/*
 * Fills in the runtime parts of a DevExpress report that prints one Detail band per Scan row, with
 * subreports for each section placed in the designer layout. Before each Detail row prints, the
 * current row's ScanID is pushed into the subreports' COM_ScanID parameters, and each subreport's
 * section title is nested under a bookmark for the row's host. A flag held across calls hides the
 * six top-level subreports after the first Detail row. Each handler catches its own exceptions and
 * logs them, so a failing step leaves the rest of the report printing.
 */
using System;
using System.Drawing.Drawing2D;
using DevExpress.XtraReports.UI;

namespace Reports
{
    public partial class R09_ScanFullReport : DevExpress.XtraReports.UI.XtraReport
    {
        public R09_ScanFullReport()
        {
            InitializeComponent();

            // Logging is set up once per report instance, before any BeforePrint handler can call
            // LogError.
            NorveRio.LANDETROLog.InitializeLogging("R09_ScanFullReport", "reporting");
            // Marks the first Detail print so that Detail_BeforePrint leaves the top-level
            // subreports as the designer set them on that row.
            bFirstUsage= true;
        }

        private void R09_ScanFullReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            //For fix logos (3 line below)
            try
            {
                // The logo images come from URLs passed in as parameters at run time. If the
                // header value is null, ToString throws, the exception is logged, and the footer
                // logo is not set either.
                xrpHeader.ImageUrl = PAR_HeaderLogo.Value.ToString();
                xrpFooter.ImageUrl = PAR_FooterLogo.Value.ToString();
            }
            catch (Exception ex)
            {
                //Write error to log file
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Only the constructor sets this to true. Once the first Detail print clears it, nothing
        /// sets it back, so a rerun of the same instance hides the six subreports from its first
        /// row onward.
        /// </summary>
        private bool bFirstUsage = false;
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                //When the report is run for second time there is an issue (Sub reports are visible when they should be hidden). This is a work around.
                if (this.bFirstUsage == false)
                {
                    // From the second Detail print onward, these six subreports are set hidden.
                    // With three Scan rows, they print on row one only.
                    SR00_SFRScansDetails.Visible = false;
                    SR00_SFRAutoRemDetails.Visible = false;
					SR00_SFRNewComputers.Visible = false;
                    SR00_SFRHistory.Visible = false;
                    SR01_SFRSummary.Visible = false;
					SR24_SFRScansErrors.Visible = false;
                }
                // This is cleared after the check, so only the very first row keeps its designer
                // visibility.
                this.bFirstUsage = false;

                //Read ScanID from report
                string sScanID = this.GetCurrentColumnValue("ScanID").ToString();

                //Update parameter in sub reports
                sR02_SFRAllScanErrors1.COM_ScanID.Value = sScanID;
                // Only subreports SR02 to SR23 receive the ScanID. If the ScanID column is null,
                // the ToString call above throws, and none of these assignments run for that row.
                sR03_SFRVulnAss1.COM_ScanID.Value = sScanID;
                sR04_SFRInstalled1.COM_ScanID.Value = sScanID;
                sR05_SFRPorts1.COM_ScanID.Value = sScanID;
                sR06_SFRHardware1.COM_ScanID.Value = sScanID;
                sR07_SFRSoftware1.COM_ScanID.Value = sScanID;
                sR08_SFRCompDetails1.COM_ScanID.Value = sScanID;
                sR09_SFRNetbiosNames1.COM_ScanID.Value = sScanID;
                sR10_SFRGroups1.COM_ScanID.Value = sScanID;
                sR11_SFRUsers1.COM_ScanID.Value = sScanID;
                sR12_SFRLoggedOnUsers1.COM_ScanID.Value = sScanID;
                sR13_SFRShares1.COM_ScanID.Value = sScanID;
                sR14_SFRServices1.COM_ScanID.Value = sScanID;
                sR15_SFRProcesses1.COM_ScanID.Value = sScanID;
                sR16_SFRSessions1.COM_ScanID.Value = sScanID;
                sR17_SFRRegistries1.COM_ScanID.Value = sScanID;
                sR18_SFRPassPol1.COM_ScanID.Value = sScanID;
                sR19_SFRSecAuditPol1.COM_ScanID.Value = sScanID;
                sR20_SFRSNMP1.COM_ScanID.Value = sScanID;
                sR21_SFRRemoteTOD1.COM_ScanID.Value = sScanID;
                sR22_SFRVirtMachines1.COM_ScanID.Value = sScanID;
                sR23_SFRAutoRemedListing1.COM_ScanID.Value = sScanID;

				// These two subreports nest their titles under the history heading in the document
				// map.
				sR00_SFRNewComputers1.xrlNewComputers.BookmarkParent = xrlHistorySectionTitle;
            	sR00_SFRHistory1.xrlGroupComputer.BookmarkParent = xrlHistorySectionTitle;

                // Each per-scan section title nests under the host label's bookmark, so the
                // document map groups sections by host.
                sR02_SFRAllScanErrors1.xrlSectionTitle.BookmarkParent = xrlHostName;
                sR03_SFRVulnAss1.xrlSectionTitle.BookmarkParent = xrlHostName;
                sR04_SFRInstalled1.xrlSectionTitle.BookmarkParent = xrlHostName;
                sR05_SFRPorts1.xrlSectionTitle.BookmarkParent = xrlHostName;
                sR06_SFRHardware1.xrlSectionTitle.BookmarkParent = xrlHostName;
                sR07_SFRSoftware1.xrlSectionTitle.BookmarkParent = xrlHostName;
                sR08_SFRCompDetails1.xrlSectionTitle.BookmarkParent = xrlHostName;
                sR09_SFRNetbiosNames1.xrlSectionTitle.BookmarkParent = xrlHostName;
                sR10_SFRGroups1.xrlSectionTitle.BookmarkParent = xrlHostName;
                sR11_SFRUsers1.xrlSectionTitle.BookmarkParent = xrlHostName;
                sR12_SFRLoggedOnUsers1.xrlSectionTitle.BookmarkParent = xrlHostName;
                sR13_SFRShares1.xrlSectionTitle.BookmarkParent = xrlHostName;
                sR14_SFRServices1.xrlSectionTitle.BookmarkParent = xrlHostName;
                sR15_SFRProcesses1.xrlSectionTitle.BookmarkParent = xrlHostName;
                sR16_SFRSessions1.xrlSectionTitle.BookmarkParent = xrlHostName;
                sR17_SFRRegistries1.xrlSectionTitle.BookmarkParent = xrlHostName;
                sR18_SFRPassPol1.xrlSectionTitle.BookmarkParent = xrlHostName;
                sR19_SFRSecAuditPol1.xrlSectionTitle.BookmarkParent = xrlHostName;
                sR20_SFRSNMP1.xrlSectionTitle.BookmarkParent = xrlHostName;
                sR21_SFRRemoteTOD1.xrlSectionTitle.BookmarkParent = xrlHostName;
                sR22_SFRVirtMachines1.xrlSectionTitle.BookmarkParent = xrlHostName;
                sR23_SFRAutoRemedListing1.xrlSectionTitle.BookmarkParent = xrlHostName;

            }
            catch (Exception ex)
            {
                //Write error to log file
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void xrlHostName_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                this.xrlHostName.Bookmark = this.xrlHostName.Text;
            }
            catch (Exception ex)
            {
                //Write error to log file
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void xrlHistorySectionTitle_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                // The text is bound to the IDS_ScanTargetSecHistory parameter, so the bookmark
                // shows whatever caption the caller supplies.
                this.xrlHistorySectionTitle.Bookmark = this.xrlHistorySectionTitle.Text;
            }
            catch (Exception ex)
            {
                //Write error to log file
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
    }
}
