/*
 * Report that shows the RTF held in RTFText in its rich text control and, before printing, sets
 * the page header and footer images from product directory paths.
 */
using DevExpress.XtraReports.UI;

namespace AgentDiagnosticUI
{
    public partial class XtraReportAgentDiagnostics : XtraReport
    {
        public XtraReportAgentDiagnostics()
        {
            InitializeComponent();
        }

        private void xrRichText_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // RTFText is copied into the control at each print, so it must be set before printing.
            xrRichText.Rtf = RTFText;
        }

        private void XtraReportAgentDiagnostics_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Dynamic Header and Footer Images on Subsequent Pages
            xrpHeader.ImageUrl = global::Utils.ProductDirectories.GetDataGraphicsHeaderLogoFilePath();
            xrpFooter.ImageUrl = global::Utils.ProductDirectories.GetDataGraphicsFooterLogoFilePath();
        }
    }
}
