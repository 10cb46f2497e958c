/*
 * Sets report images and the page-number format from report parameters just before printing.
 * Exceptions in either handler are logged and swallowed, so printing goes on with the designer
 * defaults.
 */
using System;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;


namespace Reports
{
    public partial class R06_RemediationHistory : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Set true by the constructor and cleared after the page format is applied, so the format
        /// is only set once per report instance.
        /// </summary>
        private bool bFirstUsage;

        public R06_RemediationHistory()
        {
            InitializeComponent();
            NorveRio.LANDETROLog.InitializeLogging("R06_RemediationHistory", "reporting");
            bFirstUsage = true;
        }

        private void BottomMargin_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                if (bFirstUsage)
                {
                    xrpiPage.Format = this.Parameters["IDS_PageOfFormat"].Value.ToString();
                    bFirstUsage = false;
                }
            }
            catch (Exception Ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", Ex.Message);
            }
        }

        private void R06_RemediationHistory_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                xrpHeader.ImageUrl = PAR_HeaderLogo.Value.ToString();
                // Runs after the header assignment, so a failure on the header line leaves the
                // footer unset as well.
                xrpFooter.ImageUrl = PAR_FooterLogo.Value.ToString();
            }
            catch (Exception Ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", Ex.Message);
            }
        }
    }
}
