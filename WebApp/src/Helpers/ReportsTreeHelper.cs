/*
 * Keeps one shared set of report definitions, loaded from an XML configuration store and trimmed
 * to those that fit this product, and builds report tree nodes and category lists from it. The
 * single instance is created lazily under a lock, and its constructor performs the first load.
 * GetReportsByCategory and GetCustomReports reload the data before filtering it by category,
 * custom flag, hidden flag and the current session user's name. GetStandardReports reads whatever
 * data was loaded last. Group names are mapped to ComplianceGroup through Enum.TryParse, and the
 * category filters compare against the integer value of that result.
 */
using Configuration;
using Logging;
using ReporterOP;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using WebApp.Models;
using static WebApp.Models.GlobalEnums;
using WebApp.Areas.Reports.Models;

namespace WebApp.Helpers
{
    public sealed class ReportsTreeHelper
    {
        /// <summary>
        /// Serves as the ID of the general node in GetReportsTypes and as the parent ID of every
        /// node in GetStandardReports, which ties the two lists together.
        /// </summary>
        public static string IDS_GeneralReports = "GeneralReports";

        /// <summary>
        /// Used only by the catch blocks in GetReportsByCategory and GetCustomReports.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Volatile, so a thread that sees a non-null value in the outer check of Instance also
        /// sees a fully built object.
        /// </summary>
        private static volatile ReportsTreeHelper instance;
        private static object syncRoot = new Object();
        /// <summary>
        /// Replaced by LoadReportsDataXml during construction and again on every reload. Because
        /// the class is a singleton, all requests share this field.
        /// </summary>
        private ReportsDataWrapper reportsData = new ReportsDataWrapper();

        /// <summary>
        /// Any exception thrown by the first load leaves the constructor and surfaces from that
        /// first read of Instance.
        /// </summary>
        private ReportsTreeHelper()
        {
            // Load from XML
            LoadReportsDataXml();
        }

        public static ReportsTreeHelper Instance
        {
            get
            {
                if (instance == null)
                {
                    // The inner check stops two threads that both passed the outer null test from
                    // each building an instance. The outer check skips the lock once the instance
                    // exists.
                    lock (syncRoot)
                    {
                        if (instance == null)
                            instance = new ReportsTreeHelper();
                    }
                }

                return instance;
            }
        }

        public void LoadReportsDataXml()
        {
            IConfigurationStore<ReportsDataWrapper> configurationStore = ConfigurationXmlStore<ReportsDataWrapper>.Make();
            // The whole list is replaced and then trimmed at the top level only. An entry stays
            // when OnlyInProduct is null or empty, or equals the name of OnlyInProduct.ReportBE.
            // An entry naming any other product is removed, while entries in customReportList are
            // kept as loaded.
            reportsData = configurationStore.Load();

            // Check which reports come with this product and which ones don't so we can remove the
            // non esential ones from the tree
            reportsData.reportList.RemoveAll(x => !string.IsNullOrEmpty(x.OnlyInProduct) && x.OnlyInProduct != OnlyInProduct.ReportBE.ToString());
        }

        /// <summary>
        /// Returns the list of the Report Groups
        /// </summary>
        /// <returns></returns>
        public List<ReportsTreeElement> GetReportsTypes()
        {
            // New list to return
            List<ReportsTreeElement> reportsNodes = new List<ReportsTreeElement>();
            // The session user's name is copied onto every node built below.
            AuthorizationPrincipal principal = AuthorizationHelper.GetCurrentUserAuthorizationPrincipal_FromSession_AndRefreshIfNeeded();

            // General Reports
            ReportsTreeElement general = new ReportsTreeElement(principal.Name, Resources.Resources.IDS_GeneralReports, IDS_GeneralReports, string.Empty, ComplianceGroup.None, true, true, false);
            // The general node differs from the compliance nodes in its ID (IDS_GeneralReports
            // rather than an enum name), its group (ComplianceGroup.None) and its seventh
            // argument, which is true.
            reportsNodes.Add(general);

            // Compliance reports
            ReportsTreeElement pci = new ReportsTreeElement(principal.Name, Resources.Resources.IDS_Pcidss, ComplianceGroup.PCI.ToString(), string.Empty, ComplianceGroup.PCI, true, false, false);
            // Each compliance node uses the enum member name as its ID. For example,
            // ComplianceGroup.PCI.ToString() gives "PCI", and IsComplienceReport would accept it.
            reportsNodes.Add(pci);
            ReportsTreeElement hipaa = new ReportsTreeElement(principal.Name, Resources.Resources.IDS_Hipaa, ComplianceGroup.HIPAA.ToString(), string.Empty, ComplianceGroup.HIPAA, true, false, false);
            reportsNodes.Add(hipaa);
            ReportsTreeElement sox = new ReportsTreeElement(principal.Name, Resources.Resources.IDS_Sox, ComplianceGroup.SOX.ToString(), string.Empty, ComplianceGroup.SOX, true, false, false);
            reportsNodes.Add(sox);
            ReportsTreeElement glba = new ReportsTreeElement(principal.Name, Resources.Resources.IDS_Glba, ComplianceGroup.GLBA.ToString(), string.Empty, ComplianceGroup.GLBA, true, false, false);
            reportsNodes.Add(glba);
            ReportsTreeElement psnCoCo = new ReportsTreeElement(principal.Name, Resources.Resources.IDS_Psncoco, ComplianceGroup.PSNCoCo.ToString(), string.Empty, ComplianceGroup.PSNCoCo, true, false, false);
            reportsNodes.Add(psnCoCo);
            ReportsTreeElement ferpa = new ReportsTreeElement(principal.Name, Resources.Resources.IDS_Ferpa, ComplianceGroup.FERPA.ToString(), string.Empty, ComplianceGroup.FERPA, true, false, false);
            reportsNodes.Add(ferpa);
            ReportsTreeElement cipa = new ReportsTreeElement(principal.Name, Resources.Resources.IDS_Cipa, ComplianceGroup.CIPA.ToString(), string.Empty, ComplianceGroup.CIPA, true, false, false);
            reportsNodes.Add(cipa);
            ReportsTreeElement iso = new ReportsTreeElement(principal.Name, Resources.Resources.IDS_Iso, ComplianceGroup.ISO.ToString(), string.Empty, ComplianceGroup.ISO, true, false, false);
            reportsNodes.Add(iso);
            ReportsTreeElement fisma = new ReportsTreeElement(principal.Name, Resources.Resources.IDS_Fisma, ComplianceGroup.FISMA.ToString(), string.Empty, ComplianceGroup.FISMA, true, false, false);
            reportsNodes.Add(fisma);
            ReportsTreeElement cag = new ReportsTreeElement(principal.Name, Resources.Resources.IDS_Cag, ComplianceGroup.CAG.ToString(), string.Empty, ComplianceGroup.CAG, true, false, false);
            reportsNodes.Add(cag);
            ReportsTreeElement nerc = new ReportsTreeElement(principal.Name, Resources.Resources.IDS_Nerc, ComplianceGroup.NERC.ToString(), string.Empty, ComplianceGroup.NERC, true, false, false);
            reportsNodes.Add(nerc);

            // A new list of 12 nodes is built on each call: the general node first, then the 11
            // compliance groups in a fixed order.
            return reportsNodes;
        }

        /// <summary>
        /// Returns the list of Report Categories
        /// </summary>
        /// <returns></returns>
        public List<ReportCategoryModel> GetReportCategories()
        {
            List<ReportCategoryModel> reportGroups = new List<ReportCategoryModel>();
            // Builds the same 12 entries in the same order as GetReportsTypes, but tags them with
            // UtilsOP.CompliancyGroup rather than ComplianceGroup.
            AuthorizationPrincipal ap = AuthorizationHelper.GetCurrentUserAuthorizationPrincipal_FromSession_AndRefreshIfNeeded();

            // General reports
            reportGroups.Add(new ReportCategoryModel { UserName = ap.Name, Title = Resources.Resources.IDS_GeneralReports, ComplianceGroup = UtilsOP.CompliancyGroup.None });

            // Compliance reports
            reportGroups.Add(new ReportCategoryModel { UserName = ap.Name, Title = Resources.Resources.IDS_Pcidss, ComplianceGroup = UtilsOP.CompliancyGroup.PCI });
            reportGroups.Add(new ReportCategoryModel { UserName = ap.Name, Title = Resources.Resources.IDS_Hipaa, ComplianceGroup = UtilsOP.CompliancyGroup.HIPAA });
            reportGroups.Add(new ReportCategoryModel { UserName = ap.Name, Title = Resources.Resources.IDS_Sox, ComplianceGroup = UtilsOP.CompliancyGroup.SOX });
            reportGroups.Add(new ReportCategoryModel { UserName = ap.Name, Title = Resources.Resources.IDS_Glba, ComplianceGroup = UtilsOP.CompliancyGroup.GLBA });
            reportGroups.Add(new ReportCategoryModel { UserName = ap.Name, Title = Resources.Resources.IDS_Psncoco, ComplianceGroup = UtilsOP.CompliancyGroup.PSNCoCo });
            reportGroups.Add(new ReportCategoryModel { UserName = ap.Name, Title = Resources.Resources.IDS_Ferpa, ComplianceGroup = UtilsOP.CompliancyGroup.FERPA });
            reportGroups.Add(new ReportCategoryModel { UserName = ap.Name, Title = Resources.Resources.IDS_Cipa, ComplianceGroup = UtilsOP.CompliancyGroup.CIPA });
            reportGroups.Add(new ReportCategoryModel { UserName = ap.Name, Title = Resources.Resources.IDS_Iso, ComplianceGroup = UtilsOP.CompliancyGroup.ISO });
            reportGroups.Add(new ReportCategoryModel { UserName = ap.Name, Title = Resources.Resources.IDS_Fisma, ComplianceGroup = UtilsOP.CompliancyGroup.FISMA });
            reportGroups.Add(new ReportCategoryModel { UserName = ap.Name, Title = Resources.Resources.IDS_Cag, ComplianceGroup = UtilsOP.CompliancyGroup.CAG });
            reportGroups.Add(new ReportCategoryModel { UserName = ap.Name, Title = Resources.Resources.IDS_Nerc, ComplianceGroup = UtilsOP.CompliancyGroup.NERC });

            return reportGroups;
        }

        /// <summary>
        /// Returns the list of Reports from a report category
        /// </summary>
        /// <param name="categoryID"></param>
        /// <returns></returns>
		public List<ReportDataWrapper> GetReportsByCategory(int categoryID)
		{
			List<ReportDataWrapper> reports = new List<ReportDataWrapper>();

			// Load from XML
			Instance.LoadReportsDataXml();

			// This call sits outside the try block, so a failure here reaches the caller instead
			// of being logged.
			AuthorizationPrincipal user = AuthorizationHelper.GetCurrentUserAuthorizationPrincipal_FromSession_AndRefreshIfNeeded();
			try
            {
                // Category 0 keeps top-level reports whose group maps to 0 and that are not
                // custom, not hidden, and either have no user or belong to the current user. For
                // example, a visible standard report with an empty group string and no user is
                // kept.
                if (categoryID == 0) // General reports
                {
                    reports = reportsData.reportList.Where(report => (int)GetComplienceGroupFromString(report.complianceGroup) == categoryID && report.isCustom == false
                                                                  && (string.IsNullOrEmpty(report.User) || report.User == user.Name) && report.isHidden == false).ToList();
                    // Only the children of parents that passed the filter above are considered,
                    // and they are tested the same way. A matching child of a hidden parent is
                    // therefore left out.
                    List<ReportDataWrapper> subreports = reports.SelectMany(report => report.customReportList, (report, subreport) => new { report, subreport })
                                                                .Where(b => (int)GetComplienceGroupFromString(b.subreport.complianceGroup) == categoryID && b.subreport.isCustom == false
                                                                && (string.IsNullOrEmpty(b.subreport.User) || b.subreport.User == user.Name) && b.subreport.isHidden == false)
                                                                .Select(b => b.subreport).ToList();
                    
                    // Children are appended after all the parents, not next to their own parent.
                    reports.AddRange(subreports);
                }
                else
                {
                    // Other categories search only the child lists of every loaded parent,
                    // whatever the parent's own group or flags. The custom flag is not tested
                    // here, so a custom child in the category is returned.
                    foreach (var parentReport in this.reportsData.reportList)
					{
                        reports.AddRange(parentReport.customReportList.Where(report => (int)GetComplienceGroupFromString(report.complianceGroup) == categoryID
                                                                                && (string.IsNullOrEmpty(report.User) || report.User == user.Name) && report.isHidden == false).ToList());
                	}
                }
			} catch(Exception ex) { Log.Error(ex); };

			// After a logged exception, the list is returned as filled up to that point.
			return reports;
		}

        /// <summary>
        /// Returns the list of Custom Reports
        /// </summary>
        /// <returns></returns>
		public List<ReportDataWrapper> GetCustomReports()
		{
			List<ReportDataWrapper> reports = new List<ReportDataWrapper>();

			// Load from XML
			Instance.LoadReportsDataXml();
			AuthorizationPrincipal user = AuthorizationHelper.GetCurrentUserAuthorizationPrincipal_FromSession_AndRefreshIfNeeded();

            try
            {
                foreach (var parentReport in reportsData.reportList)
                {
                    // Only child entries are searched. Any child marked custom whose user is empty
                    // or matches is kept, regardless of its group or hidden flag.
                    reports.AddRange(parentReport.customReportList.Where(report => report.isCustom == true && (string.IsNullOrEmpty(report.User) || report.User == user.Name)).ToList());
                }
            }
            catch (Exception ex) { Log.Error(ex); };
			

			return reports;
		}

        /// <summary>
        /// Returns the list of Standard Reports
        /// </summary>
        /// <returns></returns>
        public List<ReportsTreeElement> GetStandardReports()
        {
            // New list to return
            List<ReportsTreeElement> reportsNodes = new List<ReportsTreeElement>();

            // Reads the current data without reloading. Every top-level entry becomes a node,
            // including hidden and custom ones, and no user filter is applied.
            foreach (ReportDataWrapper report in this.reportsData.reportList)
            {
                // The sixth argument comes from ContainsCustomReports, and the last one passes
                // through the report's custom flag.
                ReportsTreeElement reportTree = new ReportsTreeElement(report.User, report.name, report.ID, IDS_GeneralReports, GetComplienceGroupFromString(report.complianceGroup),  this.ContainsCustomReports(report), false, report.isCustom);
                reportsNodes.Add(reportTree);
            }

            return reportsNodes;
        }

        ///<summary>
        /// Indicates whether a report is Compliance
        ///</summary>
        public bool IsComplienceReport(string reportID)
        {
            ComplianceGroup result = ComplianceGroup.None;
            // Enum.TryParse also accepts numeric strings, so "PCI" and "3" both return true, while
            // "GeneralReports" returns false.
            return Enum.TryParse(reportID, out result);
        }

        /// <summary>
        /// The loop checks every child without stopping early and returns true if any child's group
        /// string exactly equals the name of ComplianceGroup.None. For example, children with
        /// groups "PCI" and "None" give true, while "PCI" and "" give false.
        /// </summary>
        private bool ContainsCustomReports(ReportDataWrapper reportData)
        {
            bool containsCustomReports = false;
            foreach (ReportDataWrapper report in reportData.customReportList)
            {
                if (report.complianceGroup == ComplianceGroup.None.ToString())
                    containsCustomReports = true;
            }
            return containsCustomReports;
        }

        private ComplianceGroup GetComplienceGroupFromString(string complienceGroup)
        {
            ComplianceGroup result = ComplianceGroup.None;
            // When parsing fails, TryParse overwrites result with the enum value whose number is
            // 0, so the None initializer is replaced. A null or unknown string therefore yields 0,
            // the number that the general branch of GetReportsByCategory matches.
            Enum.TryParse(complienceGroup, out result);
            return result;
        }
    }
}
