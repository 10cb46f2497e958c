using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using CommonUtils;
using DevExpress.XtraReports.UI;
using HubBetweenProducts.Interfaces;
using NorveRio;

namespace ReporterOP
{
    /// <summary>
    /// Report operations. LoadReportsData reads the report catalogue (toolcfg_repsdata.xml), the
    /// report modules (toolcfg_repsconfig.xml) and their queries (toolcfg_repsqueries.xml) from the
    /// data folder. A report is prepared into a ReportObject (its query with the selection table,
    /// session, row limit and filter condition filled in, grouping and sorting, subreports, labels
    /// and parameters) and generated as the XtraReport its module names, filled from the query's
    /// rows. The report's computers are the rows of the selection table the query reads, written
    /// beforehand (RepGen for scheduled reports under its session ID, the consoles for
    /// CurrentSelection), so the targets passed in are not read again here.
    /// </summary>
    public class RepOP
    {
        private readonly RepOPConfigData configData;
        private Queries queries = new Queries();

        public RepOP()
            : this(new RepOPConfigData { dataDir = Utils.ProductDirectories.GetDataDir(), dbType = UtilsOP.GetDBType() })
        {
        }

        public RepOP(RepOPConfigData configData)
        {
            this.configData = configData;
        }

        public Data ReportsDatas { get; private set; } = new Data();

        public Configuration ReportsConfigs { get; private set; } = new Configuration();

        public void SetApplicationUserSessionID(int applicationUserSessionID)
        {
            configData.applicationUserSessionID = applicationUserSessionID;
        }

        /// <summary>
        /// A file that cannot be read leaves its list empty (the loaders log why). Saving a
        /// report's settings (ReportData.OnSaveSettings) writes the catalogue back.
        /// </summary>
        public void LoadReportsData()
        {
            ReportsDatas = Data.LoadFromXML(configData.dataDir + Consts.ReportsDataXML) ?? new Data();
            ReportsConfigs = Configuration.LoadFromXML(configData.dataDir + Consts.ReportsConfigXML) ?? new Configuration();
            queries = Queries.LoadFromXML(configData.dataDir + Consts.ReportsQueriesXML) ?? new Queries();
            ReportsDatas.AttachToSaveOperation();
        }

        /// <summary>
        /// The loaded report or custom report with this ID (case ignored); null when there is none.
        /// </summary>
        public static ReportData GetReportData(string reportID, RepOP repOP)
        {
            ReportData repData = repOP.ReportsDatas.GetReportConfig(reportID);
            return repData == null || repData.ID == null ? null : repData;
        }

        /// <summary>
        /// Fills repData.CommunicationObject for a report view; labels and parameters only when
        /// asked.
        /// </summary>
        public void PrepareReport(GenericDbConnection dbConn, ref ReportData repData, List<Scheduling.SingleTarget> targets, bool isScheduled, bool loadLabels, bool loadParams, string schedSessionID)
        {
            repData.CommunicationObject = BuildReportObject(repData, QAndFUtils.GetFilterCondition(dbConn, repData, configData.dbType), isScheduled, schedSessionID, loadLabels, loadParams);
            repData.CommunicationObject.DBConnection = dbConn;
        }

        /// <summary>
        /// Null when the report cannot be built (logged).
        /// </summary>
        public XtraReport GenerateReportOP(GenericDbConnection dbConn, ReportData repData, List<Scheduling.SingleTarget> targets, bool isScheduled, string schedSessionID)
        {
            return Generate(dbConn.GetDataSet, QAndFUtils.GetFilterCondition(dbConn, repData, configData.dbType), repData, isScheduled, schedSessionID, false);
        }

        /// <summary>
        /// As GenerateReportOP, but also null when the report's query finds no rows: an empty
        /// digest is not sent.
        /// </summary>
        public XtraReport GenerateDailyDigestReportOPIfNotEmpty(GenericDbConnection dbConn, ReportData repData, List<Scheduling.SingleTarget> targets, bool isScheduled, string schedSessionID)
        {
            return Generate(dbConn.GetDataSet, QAndFUtils.GetFilterCondition(dbConn, repData, configData.dbType), repData, isScheduled, schedSessionID, true);
        }

        /// <summary>
        /// The report service's form: the filters are turned into SQL by
        /// ReportFilterQueryGenerator and additionalFilter, when given, is ANDed to them. The
        /// target name and the last flag are the caller's bookkeeping.
        /// </summary>
        public XtraReport GenerateReportOP(IGenericDbConnection dbConn, ReportData repData, List<SingleTarget> targets, bool isScheduled, string additionalFilter, string targetName, bool interactive)
        {
            ReportFilterQueryGenerator generator = new ReportFilterQueryGenerator(dbConn);
            List<string> conditions = (repData.Filters ?? new List<ReportFilter>()).Where(f => f.Checked)
                .Select(f => generator.Generate(f, configData.dbType).ToString()).Where(c => c.Length > 0).ToList();
            if (!string.IsNullOrEmpty(additionalFilter))
            {
                conditions.Add(additionalFilter);
            }
            string filterCondition = conditions.Count == 0 ? "" : string.Format(QAndFUtils.QFORMAT_WHEREwithParantheses, string.Join(" AND ", conditions));
            return Generate(query => dbConn.GetDataSet(query), filterCondition, repData, isScheduled, "", false);
        }

        private XtraReport Generate(Func<string, DataSet> getDataSet, string filterCondition, ReportData repData, bool isScheduled, string schedSessionID, bool nullIfEmpty)
        {
            try
            {
                ReportObject repObject = BuildReportObject(repData, filterCondition, isScheduled, schedSessionID, true, true);
                DataSet data = getDataSet(repObject.ReportQuery);
                if (data == null || data.Tables.Count == 0)
                {
                    LANDETROLog.LogWarning("No data read for report '{0}'", repData.ID);
                    return null;
                }
                if (nullIfEmpty && data.Tables[0].Rows.Count == 0)
                {
                    LANDETROLog.LogInfo("Report '{0}' has no rows", repData.ID);
                    return null;
                }
                // Each subreport's rows go into a table named after the subreport.
                foreach (SubreportItem subreport in repObject.Subreports)
                {
                    DataSet subreportData = getDataSet(subreport.Query);
                    if (subreportData != null && subreportData.Tables.Count > 0)
                    {
                        DataTable table = subreportData.Tables[0].Copy();
                        table.TableName = subreport.ID;
                        data.Tables.Add(table);
                    }
                }
                XtraReport report = CreateReport(repData.Config);
                report.DataSource = data;
                report.DataMember = data.Tables[0].TableName;
                IEnumerable<ReportParam> values = repObject.Params.Concat(repObject.GroupingAndSorting)
                    .Concat(repObject.Labels.Select(l => new ReportParam(l.ID, l.Text)))
                    .Concat(new[] { new ReportParam("PAR_ReportName", repObject.ReportName), new ReportParam("PAR_IsScheduled", isScheduled.ToString()) });
                foreach (ReportParam value in values)
                {
                    if (report.Parameters[value.ID] != null)
                    {
                        report.Parameters[value.ID].Value = value.Value;
                    }
                }
                return report;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Failed to generate report '{0}': {1}", repData.ID, ex.Message);
                return null;
            }
        }

        /// <summary>
        /// The XtraReport class named as the report's module configuration ID (case ignored), from
        /// the module file beside this assembly.
        /// </summary>
        private static XtraReport CreateReport(ReportConfig config)
        {
            string moduleFile = Path.Combine(Path.GetDirectoryName(typeof(RepOP).Assembly.Location), config.ReportFile);
            Type reportType = Assembly.LoadFrom(moduleFile).GetTypes().FirstOrDefault(t => typeof(XtraReport).IsAssignableFrom(t)
                && string.Equals(t.Name, config.ID, StringComparison.OrdinalIgnoreCase));
            if (reportType == null)
            {
                throw new InvalidOperationException(string.Format("'{0}' holds no report '{1}'", moduleFile, config.ID));
            }
            return (XtraReport)Activator.CreateInstance(reportType);
        }

        /// <summary>
        /// Subreports are listed as "ID:QueryID;..." and labels as "ID;...", parameters as
        /// "ID=Value;...". A subreport that report items trigger (ReportItem.TriggeredSubreports)
        /// is left out while none of them is checked.
        /// </summary>
        private ReportObject BuildReportObject(ReportData repData, string filterCondition, bool isScheduled, string schedSessionID, bool loadLabels, bool loadParams)
        {
            ReportData owner = repData.ParentReport ?? repData;
            if (owner.Config == null)
            {
                owner.Config = ReportsConfigs.GetReportConfig(owner.ID);
            }
            List<ReportItem> items = repData.ReportItems ?? new List<ReportItem>(0);
            ReportObject repObject = new ReportObject
            {
                ReportID = repData.ID,
                ReportName = repData.Name,
                DBType = configData.dbType,
                Type = repData.Config.Type,
                ReportFile = repData.Config.ReportFile,
                GeneralFilter = repData.GeneralFilter,
                FilterCondition = filterCondition,
                GroupingAndSorting = GroupingAndSortingUtils.GetGSParams(repData) ?? new List<ReportParam>(0),
                ReportItems = items,
                ReportQuery = GetQuery(repData.Config.QueryID, repData, isScheduled, schedSessionID, filterCondition),
                SourceRepData = repData,
                Initialized = true
            };
            foreach (string[] subreport in Split(repData.Subreports, ':'))
            {
                List<ReportItem> triggers = items.Where(i => Split(i.TriggeredSubreports, ':').Any(s => string.Equals(s[0], subreport[0], StringComparison.OrdinalIgnoreCase))).ToList();
                if (triggers.Count == 0 || triggers.Any(i => i.Checked))
                {
                    string query = subreport.Length > 1 ? GetQuery(subreport[1], repData, isScheduled, schedSessionID, filterCondition) : "";
                    repObject.Subreports.Add(new SubreportItem(subreport[0], query, triggers.Count > 0));
                }
            }
            if (loadLabels)
            {
                repObject.Labels = Split(repData.Labels, ':').Select(l => new ReportLabel(l[0], UtilsOP.GetStringFromModuleStrings(l[0]))).ToList();
            }
            if (loadParams)
            {
                repObject.Params = Split(repData.Params, '=').Select(p => new ReportParam(p[0], p.Length > 1 ? p[1] : "")).ToList();
            }
            return repObject;
        }

        private string GetQuery(string queryID, ReportData repData, bool isScheduled, string schedSessionID, string filterCondition)
        {
            return queries.GetQuery(queryID, repData.Limit, isScheduled, schedSessionID).Replace(Consts.TAG_WhereCondition, filterCondition);
        }

        private static IEnumerable<string[]> Split(string list, char pairSeparator)
        {
            return (list ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(e => e.Trim().Split(new[] { pairSeparator }, 2));
        }
    }
}
