/*
 * Pairs a report identifier with its DevExpress XtraReport, both unset until assigned.
 */
using DevExpress.XtraReports.UI;

namespace WebApp.Areas.Reports.Models
{
    public class ReportsModel
    {
        public ReportsModel()
        {
        }

        public string ReportID { get; set; }

        public XtraReport Report { get; set; }
    }
}
