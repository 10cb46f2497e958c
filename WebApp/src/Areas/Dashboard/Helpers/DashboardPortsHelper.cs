/*
 * Serves the dashboard's ports section by running parameterized SQL against the scan-results
 * database, scoped to one application user session ID, and shaping the rows for display. Each
 * query method takes a fresh context from ScanResultsContext inside a using block and calls ToList
 * before that context is disposed. Loaded port lists are numbered in code, and icons and CSS
 * classes are picked per TCP/UDP value. Detail panels are built from a list of filter strings
 * whose positions matter: index 1 holds a port type and number separated by a space, index 2 a
 * type code, index 3 a process name and index 4 a trojan flag.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using WebApp.Areas.Dashboard.DashboardResources.Ports;
using WebApp.Areas.Dashboard.Models;
using WebApp.Areas.Dashboard.Models.Ports;
using WebApp.Models;
using DashboardPortsEnums = WebApp.Areas.Dashboard.Models.Ports.DashboardPortsEnums;

namespace WebApp.Areas.Dashboard.Helpers
{
    public class DashboardPortsHelper
    {
        /// <summary>
        /// Each read creates a new context instance, so every query uses its own and disposes it
        /// when done.
        /// </summary>
        private static ScanResultsDatabase.EntityFramework.ScanResultsEntities ScanResultsContext =>
            ScanResultsEntitiesEx.Instance.MakeScanResultsEntitiesUsingCurrentDBBackend();
			
        /// <summary>
        /// Returns the session's port categories, keeping only those whose ItemCount is above zero.
        /// A category the query reports with a count of 0 is dropped, so a session with no open
        /// ports yields an empty list.
        /// </summary>
        public static List<PortCategoryType> GetPortTypes(int applicationUserSessionID)
        {
            var resultList = new List<PortCategoryType>();
            List<PortCategoryType> portTypesList;
            using (var scanResultsContext = ScanResultsContext)
            {
                portTypesList = scanResultsContext.Database.SqlQuery<PortCategoryType>(
                    PortsQueries.QRY_GetAllPortsCountSql,
                    new SqlParameter("@paramApplUsrSessID", applicationUserSessionID)).ToList();
            }

            // The rows are copied into resultList and then filtered, so the caller receives a new
            // list rather than the one the query produced.
            resultList.AddRange(portTypesList);
            resultList = resultList.Where(p => p.ItemCount > 0).ToList();

            return resultList;
        }

        /// <summary>
        /// Maps TCP and UDP to their 16x16 icons; any other enum value yields an empty string.
        /// </summary>
        public static string GetPortsTypeImagePath(DashboardPortsEnums.PortsType portType)
        {
            var imagePath = string.Empty;

            switch (portType)
            {
                case DashboardPortsEnums.PortsType.Tcp:
                    imagePath = "~/Content/Images/Dashboard/Ports/tcp_port_16x16.gif";
                    break;
                case DashboardPortsEnums.PortsType.Udp:
                    imagePath = "~/Content/Images/Dashboard/Ports/udp_port_16x16.gif";
                    break;
            }

            // Only a non-empty app-relative path is passed to VirtualPathUtility.ToAbsolute, which
            // resolves the leading ~ against the application's virtual root. For example, under a
            // root of /app the TCP icon becomes
            // /app/Content/Images/Dashboard/Ports/tcp_port_16x16.gif.
            return !string.IsNullOrEmpty(imagePath) ? VirtualPathUtility.ToAbsolute(imagePath) : string.Empty;
        }

        /// <summary>
        /// Both class strings share the same icon glyph classes and differ only in the tcp-port or
        /// udp-port class; any other value gives an empty string.
        /// </summary>
        public static string GetPortsTypeCssClass(DashboardPortsEnums.PortsType portType)
        {
            var cssClass = string.Empty;

            switch (portType)
            {
                case DashboardPortsEnums.PortsType.Tcp:
                    cssClass = "icon icon-pictos-504 tcp-port";
                    break;
                case DashboardPortsEnums.PortsType.Udp:
                    cssClass = "icon icon-pictos-504 udp-port";
                    break;
            }

            return cssClass;
        }

        /// <summary>
        /// Same mapping as GetPortsTypeImagePath, but it returns the 32x32 PNG icons.
        /// </summary>
        public static string GetPortsTypeImage32Path(DashboardPortsEnums.PortsType portType)
        {
            var imagePath = string.Empty;

            switch (portType)
            {
                case DashboardPortsEnums.PortsType.Tcp:
                    imagePath = "~/Content/Images/Dashboard/Ports/tcp_port_32x32.png";
                    break;
                case DashboardPortsEnums.PortsType.Udp:
                    imagePath = "~/Content/Images/Dashboard/Ports/udp_port_32x32.png";
                    break;
            }

            return !string.IsNullOrEmpty(imagePath) ? VirtualPathUtility.ToAbsolute(imagePath) : string.Empty;
        }

        /// <summary>
        /// Dispatches to the TCP or UDP loader; for any other type the initial empty list is
        /// returned. The List&lt;PortItem&gt; is returned as IEnumerable&lt;object&gt; through
        /// interface covariance.
        /// </summary>
        public static IEnumerable<object> GetPortList(DashboardPortsEnums.PortsType portsType, int applicationUserSessionID)
        {
            var result = new List<PortItem>();

            switch (portsType)
            {
                case DashboardPortsEnums.PortsType.Tcp:
                    result = GetOpenTcpPorts(applicationUserSessionID);
                    break;
                case DashboardPortsEnums.PortsType.Udp:
                    result = GetOpenUDPPorts(applicationUserSessionID);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Lists the computers that report the selected port. filterValues needs at least four
        /// entries, and index 1 must contain a space because portData[1] is read; otherwise an
        /// IndexOutOfRangeException is thrown before any query runs.
        /// </summary>
        public static List<object> GetPortAffectedComputers(int entryType, List<string> filterValues, int applicationUserSessionID)
        {
            var portData = filterValues[1].Split(' ');
            // A type code of "0" selects the TcpPorts category and any other code selects
            // UdpPorts; the raw code is also sent as @paramType. For example, ["x", "TCP 445",
            // "0", "svc.exe"] queries category TcpPorts with name "445", type "0" and process
            // "svc.exe".
            var categoryName = filterValues[2] == "0" ? "TcpPorts" : "UdpPorts";

            List<object> resultList;
            using (var scanResultsContext = ScanResultsContext)
            {
                resultList = ScanResultsDatabase.DBGetter.GetList<WebApp.Areas.Dashboard.Models.ComputerDetails>(scanResultsContext,
                    PortsQueries.QRY_GetAffectedByPortSQL,
                    new SqlParameter("@paramApplUsrSessID", applicationUserSessionID),
                    new SqlParameter("@paramCategoryName", categoryName),
                    new SqlParameter("@paramName", portData[1]),
                    new SqlParameter("@paramType", filterValues[2]),
                    new SqlParameter("@paramProcessName", filterValues[3])).Cast<object>().ToList();
            }

            return resultList;
        }

        /// <summary>
        /// Common fields always come first. Only for a single selection are the database-loaded
        /// fields appended, so a multi-selection panel never runs the details query.
        /// </summary>
        public static List<DashboardDetailItemField> GetPortDetailFields(long type, List<string> filterValues, bool isSingleSelection, int applicationUserSessionID)
        {
            var resultList = new List<DashboardDetailItemField>();

            resultList.AddRange(GetPortCommonDetailFields(filterValues));
            if (isSingleSelection)
            {
                resultList.AddRange(GetPortAdditionalDetails(filterValues, applicationUserSessionID));
            }

            return resultList;
        }

        /// <summary>
        /// Loads the session's open TCP ports and numbers them 1, 2, 3… in the order the query
        /// returns them. Numbering restarts at 1 on every call, so a DatabaseID identifies a row
        /// only within one result.
        /// </summary>
        private static List<PortItem> GetOpenTcpPorts(int applicationUserSessionID)
        {
            var id = 1;

            List<PortItem> resultList;
            using (var scanResultsContext = ScanResultsContext)
            {
                resultList = scanResultsContext.Database.SqlQuery<PortItem>(
                    PortsQueries.QRY_GetTCPPorts,
                    new SqlParameter("@paramApplUsrSessID", applicationUserSessionID)).ToList();
            }

            foreach (var portItem in resultList)
            {
                portItem.DatabaseID = id++;
            }

            return resultList;
        }

        /// <summary>
        /// Same as GetOpenTcpPorts, but it runs the UDP query.
        /// </summary>
        private static List<PortItem> GetOpenUDPPorts(int applicationUserSessionID)
        {
            var id = 1;

            List<PortItem> resultList;
            using (var scanResultsContext = ScanResultsContext)
            {
                resultList = scanResultsContext.Database.SqlQuery<PortItem>(
                    PortsQueries.QRY_GetUDPPorts,
                    new SqlParameter("@paramApplUsrSessID", applicationUserSessionID)).ToList();
            }

            foreach (var portItem in resultList)
            {
                portItem.DatabaseID = id++;
            }

            return resultList;
        }

        /// <summary>
        /// Looks up the selected port by its number and type code, and uses only the first matching
        /// row. It adds one field per non-empty value, in the order service, description,
        /// additional information, process path and command line. If no row matches, the list is
        /// empty.
        /// </summary>
        private static IEnumerable<DashboardDetailItemField> GetPortAdditionalDetails(List<string> filterValues, int applicationUserSessionID)
        {
            var resultList = new List<DashboardDetailItemField>();
            var portData = filterValues[1].Split(' ');

            ScanResultsDatabase.EntityFramework.Port portDetails;
            using (var scanResultsContext = ScanResultsContext)
            {
                portDetails = scanResultsContext.Database.SqlQuery<ScanResultsDatabase.EntityFramework.Port>(
                    PortsQueries.QRY_GetPortDetails,
                    new SqlParameter("@paramApplUsrSessID", applicationUserSessionID),
                    new SqlParameter("@paramName", portData[1]),
                    new SqlParameter("@paramType", filterValues[2])).ToList().FirstOrDefault();
            }

            if (portDetails != null)
            {
                if (!string.IsNullOrEmpty(portDetails.Service))
                {
                    resultList.Add(new DashboardDetailItemField(PortsResources.IDS_ServiceField, portDetails.Service));
                }

                if (!string.IsNullOrEmpty(portDetails.Description))
                {
                    resultList.Add(new DashboardDetailItemField(PortsResources.IDS_DescriptionField, portDetails.Description));
                }

                if (!string.IsNullOrEmpty(portDetails.Lines))
                {
                    resultList.Add(new DashboardDetailItemField(PortsResources.IDS_AditionalInformationField, portDetails.Lines));
                }

                if (!string.IsNullOrEmpty(portDetails.ProcessPath))
                {
                    resultList.Add(new DashboardDetailItemField(PortsResources.IDS_ProcessPathField, portDetails.ProcessPath));
                }

                if (!string.IsNullOrEmpty(portDetails.ProcessCommandLine))
                {
                    resultList.Add(new DashboardDetailItemField(PortsResources.IDS_ProcessCommandLineField, portDetails.ProcessCommandLine));
                }
            }

            return resultList;
        }

        private static IEnumerable<DashboardDetailItemField> GetPortCommonDetailFields(List<string> filterValues)
        {
            var resultList = new List<DashboardDetailItemField>();

            // Each optional field is guarded by a count check, so a short filter list just
            // produces fewer fields. Once index 1 is present, however, it must still contain a
            // space.
            if (filterValues.Count > 1)
            {
                var portData = filterValues[1].Split(' ');

                resultList.Add(new DashboardDetailItemField(
                    $"{PortsResources.IDS_PortTypeField}:",
                    portData[0]));
                resultList.Add(new DashboardDetailItemField(
                    $"{PortsResources.IDS_PortNumberField}:",
                    portData[1]));
            }

            if ((filterValues.Count > 3) && (!string.IsNullOrEmpty(filterValues[3])))
            {
                resultList.Add(new DashboardDetailItemField(
                    $"{PortsResources.IDS_PortProcessField}:",
                    filterValues[3]));
            }

            // The trojan warning is added only when index 4 is exactly "1".
            if ((filterValues.Count > 4) && (filterValues[4] == "1"))
            {
                resultList.Add(new DashboardDetailItemField(
                    $"{PortsResources.IDS_Warning}:",
                    PortsResources.IDS_IsTrojanWarning));
            }

            return resultList;
        }
    }
}
