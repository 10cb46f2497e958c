using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using Dependency;

namespace HubBetweenProducts
{
    public class ComputerManager
    {
        #region Computer And CentralManagementAgent Statuses
        private const int IDS_Deleted = 1;
        private const int IDS_Unregistered = 2;
        private const int IDS_PendingUnregister = 3;
        #endregion

        private readonly ISqlGateway sqlGateway;

        public ComputerManager(ISqlGateway sqlGateway)
        {
            this.sqlGateway = sqlGateway;
            string _className = MethodBase.GetCurrentMethod().DeclaringType.Name;
        }

        public int GetCentralManagementAgentID(string centralManagementAgentUid)
        {
            string sqlQuery = "SELECT TOP 1 [CentralManagementAgentID] " +
                "FROM [CentralManagementAgent] WHERE [CentralManagementAgentUid]=@uid";

            return sqlGateway.GetField<int>(sqlQuery, "CentralManagementAgentID", TextParameter("@uid", centralManagementAgentUid));
        }

        public string GetCentralManagementAgentUid(int centralManagementAgentId)
        {
            string sqlQuery = string.Format("SELECT TOP 1 [CentralManagementAgentUid] " +
                "FROM [CentralManagementAgent] WHERE [CentralManagementAgentId]={0}", centralManagementAgentId);

            return sqlGateway.GetField<Guid>(sqlQuery, "CentralManagementAgentUid").ToString();
        }
        
        public string GetScansUid(int scansSession)
        {
            string sqlQuery = string.Format("SELECT TOP 1 [Uid] FROM [Scans] WHERE [Session]={0}", scansSession);

            return sqlGateway.GetField<string>(sqlQuery, "Uid");
        }

        public void DeleteAll(int centralManagementAgentId, bool shouldDeleteSite)
        {
            // Delete All Computers from Site
            string sqlQuery = string.Format("SELECT [ComputerID] FROM [ComputerToCentralManagementAgent] " +
                "WHERE [CentralManagementAgentID] = {0}", centralManagementAgentId);

            var ds = sqlGateway.GetDataSet(sqlQuery);

            if (ds.Tables.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    DeleteComputer((long)row["ComputerID"]);
                }
            }

            if (shouldDeleteSite)
            {
                // Delete Site
                DeleteCentralManagementAgentNotifications(centralManagementAgentId.ToString());
                DeleteCentralManagementAgent(GetCentralManagementAgentUid(centralManagementAgentId));
                UpdateCentralManagementAgentStatus(GetCentralManagementAgentUid(centralManagementAgentId), IDS_Deleted);
            }
        }

        public void DeleteAll(string centralManagementAgentUid, bool shouldDeleteSite)
        {
            DeleteAll(GetCentralManagementAgentID(centralManagementAgentUid), shouldDeleteSite);
        }

        public void DeleteScans(string scansUid)
        {
            string sqlQuery = "DELETE FROM [Scans] WHERE [Uid]=@uid";

            sqlGateway.ExecuteNonQuery(sqlQuery, TextParameter("@uid", scansUid));
        }

        public void DeleteComputer(long computerID)
        {
            bool isMobileDevice = IsMobileDevice(computerID);

            string sqlQuery = string.Format("DELETE FROM [Computer] WHERE [ComputerID]={0}; DELETE FROM [Scan] WHERE [ComputerID]={0};\r\n" +
                                            "DELETE FROM [Scans] WHERE [ScansID] IN (SELECT DISTINCT [Scans].[ScansID] FROM [Scans] LEFT OUTER JOIN \r\n" +
                                            "[Scan] ON [Scan].[ScansID]=[Scans].[ScansID] WHERE [Scan].[ScanID] is NULL);\r\nDELETE FROM [Deployment] WHERE [ComputerID]={0}; \r\n" +
                                            "DELETE FROM [Deployments] WHERE [DeploymentsID] IN (SELECT DISTINCT [Deployments].[DeploymentsID] FROM [Deployments] LEFT OUTER JOIN \r\n" +
                                            "[Deployment] ON [Deployment].[DeploymentsID]=[Deployments].[DeploymentsID] WHERE [Deployment].[DeploymentID] is NULL)", computerID);
            sqlGateway.ExecuteNonQuery(sqlQuery);

            RemoveEmptyAttributeGroups();

            if (isMobileDevice)
            {
                RemoveCorespondingAccountAndSourceIfNeeded();
            }
        }

        public void DeleteCentralManagementAgent(string centralManagementAgentUid)
        {
            string sqlQuery = "DELETE FROM [CentralManagementAgent] WHERE [CentralManagementAgentUid]=@uid";

            sqlGateway.ExecuteNonQuery(sqlQuery, TextParameter("@uid", centralManagementAgentUid));
        }

        public void DeleteCentralManagementAgentNotifications(string centralManagementAgentID)
        {
            string sqlQuery = "DELETE FROM [CmsNotification] WHERE [CentralManagementAgentID]=@id";

            sqlGateway.ExecuteNonQuery(sqlQuery, TextParameter("@id", centralManagementAgentID));
        }

        public void UpdateCentralManagementAgentStatus(string centralManagementAgentUid, int status)
        {
            string sqlQuery = string.Format("UPDATE [CentralManagementAgent] SET [Status] = {0} WHERE [CentralManagementAgentUid]=@uid", status);

            sqlGateway.ExecuteNonQuery(sqlQuery, TextParameter("@uid", centralManagementAgentUid));
        }

        public void UnregisterSite(int centralManagementAgentID)
        {
            UpdateCentralManagementAgentStatus(GetCentralManagementAgentUid(centralManagementAgentID), IDS_PendingUnregister);
        }

        private static OleDbParameter TextParameter(string name, string value)
        {
            return new OleDbParameter(name, value ?? string.Empty);
        }

        private int GetSiteStatus(int centralManagementAgentId)
        {
            string sqlQuery = string.Format("SELECT [Status] " +
                "FROM [CentralManagementAgent] WHERE [CentralManagementAgentId]={0}", centralManagementAgentId);

            return sqlGateway.GetField<int>(sqlQuery, "Status");
        }
        
        private void RemoveEmptyAttributeGroups()
        {
            string sqlQuery = @"DELETE FROM [ComputerGroup] FROM (([ComputerGroup]
INNER JOIN [GroupDetail] ON [ComputerGroup].[ComputerGroupID]=[GroupDetail].[ComputerGroupID]) 
LEFT OUTER JOIN [ComputerToGroup] ON [ComputerToGroup].[ComputerGroupID]=[ComputerGroup].[ComputerGroupID]) 
WHERE ([ComputerToGroup].[ComputerID] IS NULL) AND 
((([GroupDetail].[Type]=8) AND ([GroupDetail].[Data]<>'RelayToUseAttribute')) OR 
([GroupDetail].[Type]=9) OR ([GroupDetail].[Type]=11) OR ([GroupDetail].[Type]=12))";

            sqlGateway.ExecuteNonQuery(sqlQuery);
        }

        private bool IsMobileDevice(long computerID)
        {
            string sqlQuery = string.Format("SELECT [Type] FROM [Computer] WHERE [ComputerID]={0}", computerID);

            return sqlGateway.GetField<int>(sqlQuery, "Type") == 2;
        }

        private void RemoveCorespondingAccountAndSourceIfNeeded()
        {
            string sqlQuery = @"DELETE FROM [Account] WHERE [AccountID] NOT IN (SELECT [AccountID] FROM [MobileDeviceToAccount]);
DELETE FROM [MobileDeviceSource] WHERE [MobileDeviceSourceID] NOT IN (SELECT [MobileDeviceSourceID] FROM [Account])";

            sqlGateway.ExecuteNonQuery(sqlQuery);
        }
    }
}
