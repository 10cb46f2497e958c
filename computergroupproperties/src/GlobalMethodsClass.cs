using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using CommonUtils;
using CommonUtils.Recurrency;
using CrmiModuleLib;
using HubBetweenProducts.Interfaces;
using HubBetweenProducts.UI;
using UnmanagedLibraries;
using RecurrenceData = CommonUtils.Recurrency.RecurrenceData;

namespace computergroupproperties
{
    /// <summary>
    /// What the computer and group dialogs share: the settings of a computer (group id 0) or a group
    /// (computer id 0) in the engine's ComputerSettingsConfig (credentials, agent deployment and scan
    /// schedule, network discovery, auto remediation, scan profile), the computers and groups of the
    /// database, scheduled scans, and the checks of names and addresses typed by the user. A
    /// shouldOverwrite value is handed to ShouldOverwriteWhenSettingItem for the writes and cleared
    /// after them; null leaves the config's own setting.
    /// </summary>
    public static class GlobalMethods
    {
        private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(typeof(GlobalMethods));

        /// <summary>Key of the engine's password storage.</summary>
        private const string PasswordStorageKey = "00000000-0000-0000-0000-000000000000";

        private const string Logon = "Logon";
        private const string Agent = "Agent";
        private const string AutoRemediationOptions = "AutoRemediationOptions";
        private const string NetworkDiscovery = "NetworkDiscovery";

        /// <summary>Load state of a domain or organizational unit node; Nothing is None (not retrieved yet).</summary>
        public enum RetrieveState
        {
            None = 0,
            Nothing = None,
            Retrieving = -2,
            Retrieved = 1
        }

        /// <summary>Kind of a node of a domain tree, numbered as GroupType.</summary>
        public enum DomainMember
        {
            NA = GroupType.NA,
            Computer = GroupType.Computer,
            Domain = GroupType.Domain,
            OrganizationalUnit = GroupType.OrganizationalUnit,
            Workgroup = GroupType.Workgroup
        }

        #region Input checks

        /// <summary>A NetBIOS or DNS name: labels of letters, digits, '-' and '_', not starting or ending with '-'.</summary>
        public static bool IsValidComputerName(string name)
        {
            if (string.IsNullOrEmpty(name) || name.Length > 255 || IsValidIP(name))
                return false;
            return name.Split('.').All(label => Regex.IsMatch(label, @"^[A-Za-z0-9_]([A-Za-z0-9_\-]{0,61}[A-Za-z0-9_])?$"));
        }

        /// <summary>A dotted IPv4 address of four numbers 0-255.</summary>
        public static bool IsValidIP(string address)
        {
            IPAddress ip;
            return !string.IsNullOrEmpty(address) && address.Split('.').Length == 4 && IPAddress.TryParse(address, out ip) && ip.AddressFamily == AddressFamily.InterNetwork;
        }

        /// <summary>A computer name or an IPv4 address.</summary>
        public static bool IsValidInput(string input)
        {
            return IsValidComputerName(input) || IsValidIP(input);
        }

        /// <summary>An IPv4 subnet as "address/prefix", the prefix 0-32, e.g. "192.168.0.0/24".</summary>
        public static bool ValidCIDRSubnet(string subnet)
        {
            string[] parts = (subnet ?? "").Split('/');
            int prefix;
            return parts.Length == 2 && IsValidIP(parts[0]) && int.TryParse(parts[1], out prefix) && prefix >= 0 && prefix <= 32 && parts[1] == prefix.ToString();
        }

        /// <summary>The IPv4 addresses of this machine.</summary>
        public static IPAddress[] GetLocalIP()
        {
            return Dns.GetHostAddresses(Dns.GetHostName()).Where(a => a.AddressFamily == AddressFamily.InterNetwork).ToArray();
        }

        #endregion

        #region Credentials

        /// <summary>The secret stored under passwordId in the engine's password storage; "" when none is found.</summary>
        public static string GetAuthenticatePassword(string passwordId)
        {
            string password = string.Empty;
            try
            {
                IPasswordStorageConfig storage = new PasswordStorageConfigClass();
                storage.Connect(PasswordStorageKey);
                storage.Get(passwordId, out password);
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
            return password ?? string.Empty;
        }

        /// <summary>Keeps a secret in the password storage and gives the id that Logon/Data1 holds.</summary>
        private static string StorePassword(string secret)
        {
            IPasswordStorageConfig storage = new PasswordStorageConfigClass();
            storage.Connect(PasswordStorageKey);
            string id;
            storage.Add(secret ?? string.Empty, out id);
            storage.SaveUpdates(PasswordStorageKey);
            return id;
        }

        /// <summary>
        /// Stores log-on credentials: the user name, the password (in the password storage) and the
        /// type; with a key file the type is PrivateKey and the password is the key's passphrase.
        /// </summary>
        public static void SetLogOnCredentials(long computerId, uint groupId, LogOnType logOnType, Credential credential, string privateKeyFile,
                                               ComputerSettingsConfig computerSettingsConfig, bool? shouldOverwriteWhenSettingItem)
        {
            OpenForWriting(computerSettingsConfig, computerId, groupId, shouldOverwriteWhenSettingItem);
            computerSettingsConfig.SetItem(Logon, "Type", ((int)(privateKeyFile != null ? LogOnType.PrivateKey : logOnType)).ToString());
            computerSettingsConfig.SetItem(Logon, "Username", credential.Username ?? string.Empty);
            computerSettingsConfig.SetItem(Logon, "Data1", StorePassword(credential.Password));
            if (privateKeyFile != null)
                computerSettingsConfig.SetItem(Logon, "KeyFile", privateKeyFile);
            else
                computerSettingsConfig.DeleteItem(Logon, "KeyFile");
            EndWriting(computerSettingsConfig, shouldOverwriteWhenSettingItem);
        }

        /// <summary>Stores log-on credentials of type logOnType (1 password, 3 key file whose path is passed as the password).</summary>
        public static void SetLogOnCredentials(uint computerId, uint groupId, int logOnType, string userName, string password,
                                               ComputerSettingsConfig computerSettingsConfig, bool shouldOverwriteWhenSettingItem)
        {
            SetLogOnCredentials(computerId, groupId, (LogOnType)logOnType, new CredentialClass { Username = userName, Password = password }, null,
                                computerSettingsConfig, shouldOverwriteWhenSettingItem);
        }

        /// <summary>Removes the log-on credentials of the computer or group.</summary>
        public static void DeleteCredentials(int groupId, long computerId, ComputerSettingsConfig computerSettingsConfig, bool? shouldOverwriteWhenSettingItem = null)
        {
            OpenForWriting(computerSettingsConfig, computerId, (uint)groupId, shouldOverwriteWhenSettingItem);
            foreach (string item in new[] { "Type", "Username", "Data1", "KeyFile" })
                computerSettingsConfig.DeleteItem(Logon, item);
            EndWriting(computerSettingsConfig, shouldOverwriteWhenSettingItem);
        }

        /// <summary>Reads the user name and password stored for a group; both stay as given when it has none.</summary>
        public static void GetGroupCredentials(int groupId, ref string userName, ref string userPassword, ComputerSettingsConfig computerSettingsConfig)
        {
            computerSettingsConfig.Open(0, (uint)groupId, false, false);
            if (computerSettingsConfig.LogonType == (int)LogOnType.None)
                return;
            userName = computerSettingsConfig.LogonUsername;
            userPassword = GetAuthenticatePassword(computerSettingsConfig.LogonData1);
        }

        #endregion

        #region Agent

        /// <summary>The "Agent"/"UseResidentAgent" setting: -1 when none is stored, 0 withdrawn, 1 deploy.</summary>
        public static int GetCRMIAgentStatus(long computerId, uint groupId, ComputerSettingsConfig computerSettingsConfig)
        {
            computerSettingsConfig.Open(computerId, groupId, false, false);
            string value;
            computerSettingsConfig.GetItem(Agent, "UseResidentAgent", out value);
            int status;
            return int.TryParse(value, out status) ? status : -1;
        }

        public static void SetAgentStatusDetails(long computerId, uint groupId, int status, ComputerSettingsConfig computerSettingsConfig, bool? shouldOverwriteWhenSettingItem)
        {
            OpenForWriting(computerSettingsConfig, computerId, groupId, shouldOverwriteWhenSettingItem);
            if (status < 0)
                computerSettingsConfig.DeleteItem(Agent, "UseResidentAgent");
            else
                computerSettingsConfig.SetItem(Agent, "UseResidentAgent", status.ToString());
            EndWriting(computerSettingsConfig, shouldOverwriteWhenSettingItem);
        }

        /// <summary>The [Agent].[Status] of the computer's agent; -1 when it has none.</summary>
        public static int GetDatabaseAgentStatus(GenericDbConnection dbConnection, long computerId)
        {
            DataSet data = dbConnection.GetDataSet("SELECT [Status] FROM [Agent] WHERE [ComputerID] = @ComputerID",
                                                   dbConnection.CreateOleDBParameter("@ComputerID", DbType.Int64, computerId));
            if (data.Tables.Count == 0 || data.Tables[0].Rows.Count == 0 || data.Tables[0].Rows[0]["Status"] is DBNull)
                return -1;
            return Convert.ToInt32(data.Tables[0].Rows[0]["Status"]);
        }

        public static int GetDatabaseAgentStatus(uint computerId)
        {
            return GetDatabaseAgentStatus(new GenericDbConnection(null), computerId);
        }

        /// <summary>Sets the agent manager's error code and text of the computer's agent (empty clears them).</summary>
        public static void SetDatabaseAgentManagerMessage(GenericDbConnection dbConnection, long computerId, string errorCode, string errorText)
        {
            dbConnection.ExecuteNonQuery("UPDATE [Agent] SET [AgentManagerErrorCode] = @AgentManagerErrorCode, [AgentManagerErrorText] = @AgentManagerErrorText WHERE [ComputerID] = @ComputerID",
                                         dbConnection.CreateOleDBParameter("@AgentManagerErrorCode", DbType.String, NullIfEmpty(errorCode)),
                                         dbConnection.CreateOleDBParameter("@AgentManagerErrorText", DbType.String, NullIfEmpty(errorText)),
                                         dbConnection.CreateOleDBParameter("@ComputerID", DbType.Int64, computerId));
        }

        public static void SetDatabaseAgentManagerMessage(int computerId, string errorCode, string errorText)
        {
            SetDatabaseAgentManagerMessage(new GenericDbConnection(null), computerId, errorCode, errorText);
        }

        /// <summary>
        /// Reads the agent scan schedule ("Agent"/"IsScanRecurrenceEnabled" and the agent scan
        /// recurrence record). False when none is stored; otherwise the schedule, its text and the
        /// name of the group it is inherited from ("" when it is the entity's own).
        /// </summary>
        public static bool GetAgentReccurenceText(long computerId, uint groupId, out string recurrenceText, out RecurrenceData recurrenceData,
                                                  out string parentName, ComputerSettingsConfig computerSettingsConfig)
        {
            recurrenceText = string.Empty;
            recurrenceData = null;
            parentName = GetItemParent(computerSettingsConfig, computerId, groupId, Agent, "IsScanRecurrenceEnabled");
            string enabled;
            computerSettingsConfig.GetItem(Agent, "IsScanRecurrenceEnabled", out enabled);
            if (string.IsNullOrEmpty(enabled))
                return false;

            computerSettingsConfig.OpenAgentScanRecurrence();
            recurrenceData = new RecurrenceData();
            recurrenceData.Enabled = enabled == "1";
            recurrenceData.RecType = (RecurrenceType)computerSettingsConfig.RecurrenceType;
            recurrenceData.Time = computerSettingsConfig.RecurrenceTime;
            recurrenceText = BuildRecurrenceString(recurrenceData);
            return true;
        }

        public static void SetAgentScanRecurrenceDetails(long computerId, uint groupId, RecurrenceData recurrenceData, ComputerSettingsConfig computerSettingsConfig,
                                                         bool? shouldOverwriteWhenSettingItem)
        {
            GlobalMethodsHelper.SetAgentScanRecurrenceDetailsCommon(computerId, groupId, recurrenceData, computerSettingsConfig, shouldOverwriteWhenSettingItem);
        }

        /// <summary>The scan profile of agent scans ("Agent"/"AgentScanProfile"); "" when none is set.</summary>
        public static string GetComputerSettingsProfile(long computerId, uint groupId, ComputerSettingsConfig computerSettingsConfig)
        {
            computerSettingsConfig.Open(computerId, groupId, false, false);
            string profile;
            computerSettingsConfig.GetItem(Agent, "AgentScanProfile", out profile);
            return profile ?? string.Empty;
        }

        public static void SetComputerSettingsProfile(long computerId, uint groupId, string profile, ComputerSettingsConfig computerSettingsConfig, bool? shouldOverwriteWhenSettingItem)
        {
            OpenForWriting(computerSettingsConfig, computerId, groupId, shouldOverwriteWhenSettingItem);
            computerSettingsConfig.SetItem(Agent, "AgentScanProfile", profile);
            EndWriting(computerSettingsConfig, shouldOverwriteWhenSettingItem);
        }

        #endregion

        #region Auto remediation

        /// <summary>True when any automatic remediation (patches, service packs, uninstalls) is on.</summary>
        public static bool GetAutoRemediationStatus(long computerId, uint groupId, ComputerSettingsConfig computerSettingsConfig)
        {
            computerSettingsConfig.Open(computerId, groupId, false, false);
            return new[] { "AutodeployPatches", "AutodeployServicePacks", "AutouninstallApplications" }.Any(item =>
            {
                string value;
                computerSettingsConfig.GetItem(AutoRemediationOptions, item, out value);
                return !string.IsNullOrEmpty(value) && value != "0";
            });
        }

        /// <summary>Writes the "AutoRemediationOptions" items that dlgAutoRemediationSettings reads; the account goes to the password storage.</summary>
        public static void SetAutoRemediationSettings(long computerId, uint groupId, AutoRemediationSettings settings, ComputerSettingsConfig computerSettingsConfig,
                                                      bool? shouldOverwriteWhenSettingItem)
        {
            OpenForWriting(computerSettingsConfig, computerId, groupId, shouldOverwriteWhenSettingItem);
            DeploymentOptions options = settings.DeployOpt;
            Action<string, object> set = (item, value) => computerSettingsConfig.SetItem(AutoRemediationOptions, item,
                value is bool ? ((bool)value ? "1" : "0") : Convert.ToString(value));
            set("AutodeployPatches", settings.AutoDeployPatches);
            set("AutodeployServicePacks", settings.AutoDeployServicePacks);
            set("AutouninstallApplications", settings.AutoUnistallApps);
            set("WarnUser", options.WarnUser);
            set("CustomShare", options.CustomShare ?? string.Empty);
            set("RebootAndShutdown", options.RebootAndShutdown);
            set("DeleteFiles", options.DeleteFiles);
            set("ThreadCount", options.ThreadCount);
            set("Timeout", options.Timeout);
            set("Guid3", string.IsNullOrEmpty(options.Data3) ? string.Empty : StorePassword(options.Data3));
            set("Guid4", string.IsNullOrEmpty(options.Data4) ? string.Empty : StorePassword(options.Data4));
            set("DeployWithOriginalNames", options.DeployWithOriginalNames);
            EndWriting(computerSettingsConfig, shouldOverwriteWhenSettingItem);
        }

        #endregion

        #region Network discovery

        /// <summary>
        /// Reads the group's network discovery schedule ("NetworkDiscovery"/"Recurrence", the
        /// schedule as XML). False when none is stored; otherwise the schedule, its text and the
        /// name of the group it is inherited from.
        /// </summary>
        public static bool GetNetworkDiscoveryDetailsGroup(uint groupId, out string recurrenceText, out RecurrenceData recurrenceData, out string parentName,
                                                           ComputerSettingsConfig computerSettingsConfig)
        {
            recurrenceText = string.Empty;
            recurrenceData = null;
            parentName = GetItemParent(computerSettingsConfig, 0, groupId, NetworkDiscovery, "Recurrence");
            string xml;
            computerSettingsConfig.GetItem(NetworkDiscovery, "Recurrence", out xml);
            if (string.IsNullOrEmpty(xml))
                return false;
            using (StringReader reader = new StringReader(xml))
                recurrenceData = (RecurrenceData)new XmlSerializer(typeof(RecurrenceData)).Deserialize(reader);
            recurrenceText = BuildRecurrenceString(recurrenceData);
            return true;
        }

        /// <summary>Stores the group's network discovery schedule; null removes it.</summary>
        public static void SetNetworkDiscoveryRecurrenceDetails(uint groupId, RecurrenceData recurrenceData, ComputerSettingsConfig computerSettingsConfig,
                                                                bool? shouldOverwriteWhenSettingItem)
        {
            OpenForWriting(computerSettingsConfig, 0, groupId, shouldOverwriteWhenSettingItem);
            if (recurrenceData == null)
            {
                computerSettingsConfig.DeleteItem(NetworkDiscovery, "Recurrence");
            }
            else
            {
                StringWriter writer = new StringWriter();
                new XmlSerializer(typeof(RecurrenceData)).Serialize(writer, recurrenceData);
                computerSettingsConfig.SetItem(NetworkDiscovery, "Recurrence", writer.ToString());
            }
            EndWriting(computerSettingsConfig, shouldOverwriteWhenSettingItem);
        }

        /// <summary>Whether discovery of an organizational unit also covers the units below it ("NetworkDiscovery"/"ScanOURecursive").</summary>
        public static bool GetOURecursiveScan(long computerId, uint groupId, ComputerSettingsConfig computerSettingsConfig)
        {
            computerSettingsConfig.Open(computerId, groupId, false, false);
            string value;
            computerSettingsConfig.GetItem(NetworkDiscovery, "ScanOURecursive", out value);
            return value == "1";
        }

        public static void SetOURecursiveScan(long computerId, uint groupId, bool recursive, ComputerSettingsConfig computerSettingsConfig,
                                              GenericDbConnection dbConnection, bool? shouldOverwriteWhenSettingItem)
        {
            OpenForWriting(computerSettingsConfig, computerId, groupId, shouldOverwriteWhenSettingItem);
            computerSettingsConfig.SetItem(NetworkDiscovery, "ScanOURecursive", recursive ? "1" : "0");
            EndWriting(computerSettingsConfig, shouldOverwriteWhenSettingItem);
        }

        /// <summary>The text of a schedule, e.g. "Every day at 12:00".</summary>
        public static string BuildRecurrenceString(RecurrenceData recurrenceData)
        {
            return RecurrenceControl.BuildRecurrenceString(recurrenceData);
        }

        #endregion

        #region Scheduled scans

        /// <summary>
        /// Adds a scheduled scan of the target ("domain:", "ou:", "our:" or a list of computers)
        /// with the profile that runs once, now, with the given credentials.
        /// </summary>
        public static void CreateRunOnceSS(string target, string profile, CredentialType credentialType, string userName, string password, bool enabled)
        {
            ScheduleScanConfig config = new ScheduleScanConfigClass();
            uint id;
            config.AddComputer(target, out id);
            config.SetRecurrenceType(id, (int)RecurrenceType.RUN_ONCE);
            config.SetRecurrenceRunOnceDateTime(id, DateTime.Now.ToString("yyyyMMddHHmmss"));
            config.SetComputerValue(id, "enabled", enabled ? "1" : "0");
            config.SetComputerValue(id, "profile", profile);
            config.SetComputerValue(id, "logontype", ((int)credentialType).ToString());
            if (!string.IsNullOrEmpty(userName))
            {
                config.SetComputerValue(id, "username", userName);
                config.SetData1(PasswordStorageKey, id, password);
            }
            config.SaveUpdates();
        }

        public static void CreateRunOnceSS(string target, string profile)
        {
            CreateRunOnceSS(target, profile, CredentialType.CREDENTIAL_TYPE_DEFAULT, string.Empty, string.Empty, true);
        }

        #endregion

        #region Database

        /// <summary>
        /// Adds a computer, or finds it by name, and puts it in the group of its domain, or of its
        /// organizational unit (a distinguished name) when one is given.
        /// </summary>
        public static void AddNewComputer(int nssAdoConnection, string computerName, string domainName, string organizationalUnit, out long computerId)
        {
            computerId = UsefulMethods.AddComputerByName(nssAdoConnection, computerName);
            if (string.IsNullOrEmpty(domainName) || computerId == 0)
                return;
            int groupId;
            DBProcessorOPLibrary.AddComputerGroupOfTypeDomainOrOU(nssAdoConnection, domainName, organizationalUnit ?? string.Empty, out groupId);
            GenericDbConnection db = new GenericDbConnection(null);
            if (groupId > 0)
                db.ExecuteNonQuery(Properties.InternalStrings.SQL_InsertComputerToGroup,
                                   db.CreateOleDBParameter("@ComputerGroupID", DbType.Int32, groupId),
                                   db.CreateOleDBParameter("@ComputerID", DbType.Int64, computerId));
        }

        /// <summary>
        /// Adds a checked group of a network picker under parentId, with the credentials picked for
        /// it, and then the checked groups below it; a group already in the database is reused.
        /// </summary>
        public static void InsertGroupsDatabase(BackgroundWorker worker, DoWorkEventArgs e, ComputerGroupNode groupNode, int parentId,
                                                GenericDbConnection dbConnection, ComputerSettingsConfig computerSettingsConfig)
        {
            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }
            if (!groupNode.AlreadyExists && groupNode.DatabaseID <= 0)
            {
                groupNode.DatabaseID = Convert.ToInt32(Scalar(dbConnection, Properties.InternalStrings.SQL_InsertGroup_Ex,
                    dbConnection.CreateOleDBParameter("@Name", DbType.String, groupNode.GroupName),
                    dbConnection.CreateOleDBParameter("@ParentGroupID", DbType.Int32, parentId),
                    dbConnection.CreateOleDBParameter("@Data", DbType.String, groupNode.GroupValue ?? groupNode.GroupName),
                    dbConnection.CreateOleDBParameter("@Type", DbType.Int32, groupNode.GroupType)));
                if (!string.IsNullOrEmpty(groupNode.UserName))
                    SetLogOnCredentials(0, (uint)groupNode.DatabaseID, LogOnType.LogOnTypeCustom,
                                        new CredentialClass { Username = groupNode.UserName, Password = groupNode.UserPassword }, null, computerSettingsConfig, true);
            }
            foreach (ComputerGroupNode subNode in groupNode.SubNodes)
                InsertGroupsDatabase(worker, e, subNode, groupNode.DatabaseID, dbConnection, computerSettingsConfig);
        }

        /// <summary>
        /// A special tree group (negative id: other computers, local domain ...) becomes a real
        /// group the first time its properties are saved; its id is returned. Other ids are
        /// returned as they are.
        /// </summary>
        public static uint CreateSpecialComputersGroupIfNotExists(GenericDbConnection dbConnection, uint groupId)
        {
            if (!SpecialComputerTreeNodeHelper.IsSpecialGroup((int)groupId))
                return groupId;
            string name = SpecialComputerTreeNodeHelper.GetDisplayName((SpecialComputerTreeNode)(int)groupId);
            OleDbParameter nameParameter = dbConnection.CreateOleDBParameter("@Name", DbType.String, name);
            object id = Scalar(dbConnection, Properties.InternalStrings.SQL_GetGroupByName, nameParameter);
            if (id == null || id is DBNull)
                id = Scalar(dbConnection, Properties.InternalStrings.SQL_InsertComputerGroup, dbConnection.CreateOleDBParameter("@Name", DbType.String, name));
            return Convert.ToUInt32(id);
        }

        public static void DeleteComputer(long computerId)
        {
            GenericDbConnection db = new GenericDbConnection(null);
            db.ExecuteNonQuery("DELETE FROM [Computer] WHERE [ComputerID] = @ComputerID", db.CreateOleDBParameter("@ComputerID", DbType.Int64, computerId));
        }

        public static void DeleteGroup(int nssAdoConnection, int groupId)
        {
            GenericDbConnection db = new GenericDbConnection(null);
            db.ExecuteNonQuery("DELETE FROM [GroupDetail] WHERE [ComputerGroupID] = @ComputerGroupID", db.CreateOleDBParameter("@ComputerGroupID", DbType.Int32, groupId));
            db.ExecuteNonQuery("DELETE FROM [ComputerGroup] WHERE [ComputerGroupID] = @ComputerGroupID", db.CreateOleDBParameter("@ComputerGroupID", DbType.Int32, groupId));
        }

        #endregion

        private static void OpenForWriting(ComputerSettingsConfig config, long computerId, uint groupId, bool? shouldOverwriteWhenSettingItem)
        {
            config.Open(computerId, groupId, true, false);
            if (shouldOverwriteWhenSettingItem.HasValue)
                config.ShouldOverwriteWhenSettingItem = shouldOverwriteWhenSettingItem.Value;
        }

        private static void EndWriting(ComputerSettingsConfig config, bool? shouldOverwriteWhenSettingItem)
        {
            if (shouldOverwriteWhenSettingItem.HasValue)
                config.ShouldOverwriteWhenSettingItem = false;
        }

        /// <summary>Opens the entity and gives the name of the group an item is inherited from, "" when it is its own.</summary>
        private static string GetItemParent(ComputerSettingsConfig config, long computerId, uint groupId, string category, string item)
        {
            config.Open(computerId, groupId, false, false);
            string value = string.Empty;
            bool inherited = false;
            DateTime lastEdit = DateTime.Now;
            config.GetItemDetails(category, item, ref value, ref inherited, ref lastEdit);
            if (!inherited)
                return string.Empty;
            uint parentId;
            string parentName;
            config.GetParentFromWhomTheLastItemWasInherited(out parentId, out parentName);
            return parentName ?? string.Empty;
        }

        /// <summary>The first column of the first row the query gives; null when it gives none.</summary>
        private static object Scalar(GenericDbConnection dbConnection, string sqlQuery, params OleDbParameter[] parameters)
        {
            DataSet data = dbConnection.GetDataSet(sqlQuery, parameters);
            return data.Tables.Count > 0 && data.Tables[0].Rows.Count > 0 ? data.Tables[0].Rows[0][0] : null;
        }

        private static object NullIfEmpty(string value)
        {
            return string.IsNullOrEmpty(value) ? (object)DBNull.Value : value;
        }
    }
}
