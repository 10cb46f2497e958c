/*
 * Fills runtime values into the designer-built report before bands print: the detail band copies
 * the header and footer logo parameters into the picture boxes' image URLs, and the page footer
 * reads its page-number format from a parameter.
 */
namespace Reports {
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraReports.Parameters;
    
    public partial class R10_PatchingStatus : DevExpress.XtraReports.UI.XtraReport {   

        public R10_PatchingStatus() {
            InitializeComponent();
        }

        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs eventArgs) {
            xrpHeader.ImageUrl = PAR_HeaderLogo.Value.ToString();
            xrpFooter.ImageUrl = PAR_FooterLogo.Value.ToString();
        }
        
        private void BottomMargin_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs eventArgs) {
            // Replaces the designer's fixed page-number format; the parameter's Value must be
            // non-null, since ToString is called on it directly.
            xrpiPage.Format = IDS_PageOfFormat.Value.ToString();
        }
        
        
    }
}
