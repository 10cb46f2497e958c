using System.Collections.Generic;
using System.Linq;
using System.Web;
using ReporterOP;
using WebApp.Areas.Reports.ReportsResources;

namespace WebApp.Areas.Reports.Models
{
    public class ReportCategoryModel
    {
        private RepOP repOP;

        /// <summary>
        /// An empty title with the None (general reports) group, and no session, so Reports loads data on first access.
        /// </summary>
        public ReportCategoryModel()
            : this(string.Empty, UtilsOP.CompliancyGroup.None, null)
        {
        }

        public ReportCategoryModel(string title, UtilsOP.CompliancyGroup complianceGroup, RepOP repOPSession)
        {
            this.Title = title;
            this.ComplianceGroup = complianceGroup;
            this.repOP = repOPSession;
        }

        public string Title { get; set; }

        public string Description
        {
            get
            {
                return ReportFrameworkResources.IDS_ReportCategoryDescription;
            }
        }

        public string ImageUrl
        {
            get
            {
                return VirtualPathUtility.ToAbsolute("~/Content/Images/Reports/ReportDetails/ReportCategories/Common/repIcon.png");
            }
        }

        public string UserName { get; set; }

        public List<ReportData> Reports
        {
            get
            {
                // Without a session, a new RepOP is created and loaded once; later reads reuse it.
                if (this.repOP == null)
                {
                    this.repOP = new RepOP();
                    this.repOP.LoadReportsData();
                }

                // The None group matches top-level reports directly; every other group is searched
                // among each report's custom reports.
                if (this.ComplianceGroup == UtilsOP.CompliancyGroup.None)
                {
                    return this.repOP.ReportsDatas.ReportsList.FindAll(p => p.CG == this.ComplianceGroup);
                }
                else
                {
                    List<ReportData> rep = new List<ReportData>();
                    foreach (ReportData item in this.repOP.ReportsDatas.ReportsList)
                    {
                        foreach (ReportData subItem in item.CustomReports.FindAll(p => p.CG == this.ComplianceGroup))
                        {
                            // Custom reports take their parent's Config, and this change is made
                            // on the shared objects, not on copies.
                            subItem.Config = item.Config;
                            rep.Add(subItem);
                        }
                    }

                    // Custom reports are returned sorted by name; the None list keeps the loaded
                    // order.
                    return rep.OrderBy(p => p.Name).ToList();
                }
            }
        }

        public UtilsOP.CompliancyGroup ComplianceGroup { get; set; }
    }
}
