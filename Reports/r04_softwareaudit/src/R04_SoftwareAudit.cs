/*
 * Adds print-time behaviour to the software audit layout built in InitializeComponent. Before
 * printing, the report takes its header and footer logo locations from parameters, and before the
 * first page footer the page counter takes its format from a parameter. Each section heading,
 * whose text comes from a bound parameter, turns that text into its own bookmark. It also becomes
 * the bookmark parent of title labels inside its subreports, so the document map nests those
 * entries under the section.
 */
using System;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using NorveRio;

namespace Reports
{
    public partial class R04_SoftwareAudit : DevExpress.XtraReports.UI.XtraReport
    {
        // needed to print x of x pages instead of just x
        private bool bFirstUsage;

        /// <summary>
        /// Layout must exist before the handlers run; bFirstUsage starts true so the first footer
        /// print can set the counter format.
        /// </summary>
        public R04_SoftwareAudit()
        {
            InitializeComponent();
            LANDETROLog.InitializeLogging("R04_SoftwareAudit", "reporting");
            bFirstUsage = true;
        }

        // needed to print x of x pages instead of just x
        private void BottomMargin_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // The format is applied only once per report instance; every later footer reuses
                // it.
                if (bFirstUsage)
                {
                    this.xrpiPage.Format = this.IDS_PageOfFormat.Value.ToString();
                    bFirstUsage = false;
                }
            }
            catch (Exception ex)
            {
                // If reading the parameter throws, the flag stays true, so the next footer print
                // tries again.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void xrlUnauthApp_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // The bookmark is set when the heading prints because its text only arrives then,
                // through the parameter binding.
                this.xrlUnauthApp.Bookmark = this.xrlUnauthApp.Text;
                this.sR01_SATopSysUnauthApps1.xrlSectionTitle.BookmarkParent = this.xrlUnauthApp;
                this.sR02_SATopUnauthApps1.xrlSectionTitle.BookmarkParent = this.xrlUnauthApp;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void xrlAV_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                this.xrlAV.Bookmark = this.xrlAV.Text;
                // Besides the title, the two status labels of this subreport also become children
                // of this heading.
                this.sR03_SAAVInstallStatus1.xrlSectionTitle.BookmarkParent = this.xrlAV;
                this.sR03_SAAVInstallStatus1.xrlAVUpdateStatus.BookmarkParent = this.xrlAV;
                this.sR03_SAAVInstallStatus1.xrlAVRTPStatus.BookmarkParent = this.xrlAV;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void xrlAS_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                this.xrlAS.Bookmark = this.xrlAS.Text;
                this.sR06_SAASInstallStatus1.xrlSectionTitle.BookmarkParent = this.xrlAS;
                this.sR06_SAASInstallStatus1.xrlASUpdateStatus.BookmarkParent = this.xrlAS;
                this.sR06_SAASInstallStatus1.xrlASRTPStatus.BookmarkParent = this.xrlAS;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void xrlAVThreatLog_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // The parent is set before the bookmark, which places this entry as a child of
                // xrlAV's entry.
                this.xrlAVThreatLog.BookmarkParent = this.xrlAV;
                this.xrlAVThreatLog.Bookmark = this.xrlAVThreatLog.Text;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void xrlASThreatLog_BeforePrint(object sender, PrintEventArgs e)
        {
            // Nests this heading under xrlAS in the document map.
            this.xrlASThreatLog.BookmarkParent = this.xrlAS;
            this.xrlASThreatLog.Bookmark = this.xrlASThreatLog.Text;
        }

        private void R04_SoftwareAudit_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // Both logo locations are read from parameters each time the report prints.
                this.xrpHeader.ImageUrl = this.PAR_HeaderLogo.Value.ToString();
                this.xrpFooter.ImageUrl = this.PAR_FooterLogo.Value.ToString();
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
    }
}
