/*
 * Prints the virtual machines found by one scan as a subreport, with rows filtered by the
 * COM_ScanID parameter. Before the title label prints, its text is copied into a bookmark. Before
 * each detail record prints, the rows whose column is empty are hidden. Both handlers log
 * exceptions and do not rethrow them.
 */
using System;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using NorveRio;
using DevExpress.XtraPrinting;

namespace Reports.SFRSubreports {
    public partial class SR22_SFRVirtMachines : DevExpress.XtraReports.UI.XtraReport {

        public SR22_SFRVirtMachines() {
            InitializeComponent();
        }

        /// <summary>
        /// Event called by the layout system before printing or exporting each report section.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xrlSectionTitle_BeforePrint(object sender, PrintEventArgs e) {
            try {
                ((XRLabel)sender).Bookmark = ((XRLabel)sender).Text;
            } catch (Exception ex) {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                // A DBNull column gives an empty string, so its row is hidden. A numeric OSType of
                // 0 gives "0", so its row stays visible and cfOS shows IDS_Unknown.
                rowUserFriendlyName.Visible = !(string.IsNullOrEmpty(GetCurrentColumnValue("UserFriendlyName").ToString()));
                rowSoftwareName.Visible = !(string.IsNullOrEmpty(GetCurrentColumnValue("SoftwareName").ToString()));
                rowSoftwareVendor.Visible = !(string.IsNullOrEmpty(GetCurrentColumnValue("SoftwareVendor").ToString()));
                rowSoftwareVersion.Visible = !(string.IsNullOrEmpty(GetCurrentColumnValue("SoftwareVersion").ToString()));
                rowOSDistribution.Visible = !(string.IsNullOrEmpty(GetCurrentColumnValue("OSDistribution").ToString()));
                rowOSType.Visible = !(string.IsNullOrEmpty(GetCurrentColumnValue("OSType").ToString()));
                rowOSVersion.Visible = !(string.IsNullOrEmpty(GetCurrentColumnValue("OSVersion").ToString()));
                rowCurrentState.Visible = !(string.IsNullOrEmpty(GetCurrentColumnValue("CurrentState").ToString()));

            }
            catch (Exception ex)
            {
                // If one lookup throws, the rows after it keep the visibility set for the previous
                // record.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

  
    }
}
