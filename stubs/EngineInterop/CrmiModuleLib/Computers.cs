// Stand-in for the native scanning engine's configuration COM library (CrmiModuleLib, older
// interop name CRMIMODULELib): per-computer and per-group settings and attributes, relays,
// agent servers, credentials and mobile-device sources. They keep what is set for each computer or
// group; nothing here reaches another machine (relay and agent changes stay stored settings).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

#if CRMIMODULELIB
namespace CRMIMODULELib
#else
namespace CrmiModuleLib
#endif
{
    public enum CML_AGENT_TYPES { CML_AGENT_IOT = 2 }

    /// <summary>
    /// Settings items (category, name) of the computer or group that Open selected; the Logon...
    /// properties read its "Logon" items; the recurrence and scan-profile-override members work
    /// on the record that OpenAgentScanRecurrence / OpenScanProfileOverride selected.
    /// </summary>
    public interface IComputerSettingsConfig
    {
        int NssAdoConnection { get; set; }
        bool ShouldOverwriteWhenSettingItem { get; set; }
        void SkipImpersonation(bool skip);
        void Open(long computerId);
        void Open(long computerId, uint groupId, bool useDatabase, bool readOnly);
        void GetItem(string category, string item, out string value);
        void GetItem(string category, string item, ref string value, bool byRef = true);
        void SetItem(string category, string item, string value);
        void DeleteItem(string category, string item);
        void GetItemDetails(string category, string item, ref string value, ref bool inherited, ref DateTime lastEdit);
        void GetParentFromWhomTheLastItemWasInherited(out uint parentId, out string parentName);
        void GetParentFromWhomTheLastItemWasInherited(ref uint parentId, ref string parentName, bool byRef = true);
        string LogonUsername { get; }
        string LogonData1 { get; }
        string LogonKeyFile { get; }
        int LogonType { get; }
        void OpenAgentScanRecurrence();
        int RecurrenceType { get; set; }
        string RecurrenceTime { get; set; }
        void SetRecurrenceDaily(int days);
        void SetRecurrenceWeekly(int weeks, string days);
        void SetRecurrenceMonthlyExactDay(int day, int months);
        void SetRecurrenceMonthlyOrdinalDay(int ordinal, int day, int months);
        void OpenScanProfileOverride(uint id, string category, string item);
        string ScanProfileOverride_DisplayName { get; set; }
        string ScanProfileOverride_Reason { get; set; }
        int ScanProfileOverride_OriginalAlertLevel { get; set; }
        int ScanProfileOverride_NewAlertLevel { get; set; }
        DateTime ScanProfileOverride_StartTimestamp { get; set; }
        DateTime ScanProfileOverride_EndTimestamp { get; set; }
    }
    [ComImport, Guid("02560D99-C327-4750-9E6C-22AD0449F3F2"), CoClass(typeof(ComputerSettingsConfigClass))] public interface ComputerSettingsConfig : IComputerSettingsConfig { }
    public class ComputerSettingsConfigClass : ConfigStore, ComputerSettingsConfig
    {
        string entity = "0/0", record = "";
        public ComputerSettingsConfigClass() : base("computersettings", false) { }
        public int NssAdoConnection { get; set; }
        public bool ShouldOverwriteWhenSettingItem { get; set; } = true;
        public void SkipImpersonation(bool skip) { }
        public void Open(long computerId) => Open(computerId, 0, false, false);
        public void Open(long computerId, uint groupId, bool useDatabase, bool readOnly) => entity = computerId + "/" + groupId;
        public void GetItem(string category, string item, out string value) => value = Get(entity, category, item);
        public void GetItem(string category, string item, ref string value, bool byRef = true) => value = Get(entity, category, item);
        /// <summary>An existing item is only replaced when ShouldOverwriteWhenSettingItem is set.</summary>
        public void SetItem(string category, string item, string value)
        {
            if (!ShouldOverwriteWhenSettingItem && Has(entity, category, item)) return;
            Set(value, entity, category, item);
            Set(DateTime.Now, entity, "edited", category, item);
        }
        /// <summary>An item that holds a scan profile override takes the override with it.</summary>
        public void DeleteItem(string category, string item)
        {
            string id = Get(entity, category, item);
            if (id != "" && Get(entity, "Override", id, "Category") == category && Get(entity, "Override", id, "Item") == item)
                Remove(entity, "Override", id);
            Remove(entity, category, item);
        }
        public void GetItemDetails(string category, string item, ref string value, ref bool inherited, ref DateTime lastEdit)
        {
            value = Get(entity, category, item);
            inherited = false;
            lastEdit = GetDate(entity, "edited", category, item);
        }
        /// <summary>Items are kept per computer or group, so none is inherited.</summary>
        public void GetParentFromWhomTheLastItemWasInherited(out uint parentId, out string parentName)
        {
            parentId = 0;
            parentName = "";
        }
        public void GetParentFromWhomTheLastItemWasInherited(ref uint parentId, ref string parentName, bool byRef = true) =>
            GetParentFromWhomTheLastItemWasInherited(out parentId, out parentName);
        public string LogonUsername => Get(entity, "Logon", "Username");
        public string LogonData1 => Get(entity, "Logon", "Data1");
        public string LogonKeyFile => Get(entity, "Logon", "KeyFile");
        public int LogonType => GetInt(entity, "Logon", "Type");
        public void OpenAgentScanRecurrence() => record = "AgentScanRecurrence";
        public int RecurrenceType { get => GetInt(entity, record, "Type"); set => Set(value, entity, record, "Type"); }
        public string RecurrenceTime { get => Get(entity, record, "Time"); set => Set(value, entity, record, "Time"); }
        public void SetRecurrenceDaily(int days) => Set(days, entity, record, "DailyDays");
        public void SetRecurrenceWeekly(int weeks, string days)
        {
            Set(weeks, entity, record, "WeeklyPeriod");
            Set(days, entity, record, "WeeklyDays");
        }
        public void SetRecurrenceMonthlyExactDay(int day, int months)
        {
            Set(day, entity, record, "ExactDay");
            Set(months, entity, record, "ExactDayMonths");
        }
        public void SetRecurrenceMonthlyOrdinalDay(int ordinal, int day, int months)
        {
            Set(ordinal, entity, record, "Ordinal");
            Set(day, entity, record, "OrdinalDay");
            Set(months, entity, record, "OrdinalMonths");
        }
        /// <summary>
        /// Opens override id; id 0 makes a new override and sets the item (category, item) to its
        /// number, which GetItem then returns (an item kept by ShouldOverwriteWhenSettingItem keeps
        /// its override).
        /// </summary>
        public void OpenScanProfileOverride(uint id, string category, string item)
        {
            if (id == 0)
            {
                string created = NewId(entity, "Override").ToString();
                SetItem(category, item, created);
                if (Get(entity, category, item) == created)
                {
                    Set(category, entity, "Override", created, "Category");
                    Set(item, entity, "Override", created, "Item");
                }
                uint.TryParse(Get(entity, category, item), out id);
            }
            overrideId = id.ToString();
        }
        string overrideId = "0";
        public string ScanProfileOverride_DisplayName { get => Get(entity, "Override", overrideId, "DisplayName"); set => Set(value, entity, "Override", overrideId, "DisplayName"); }
        public string ScanProfileOverride_Reason { get => Get(entity, "Override", overrideId, "Reason"); set => Set(value, entity, "Override", overrideId, "Reason"); }
        public int ScanProfileOverride_OriginalAlertLevel { get => GetInt(entity, "Override", overrideId, "OriginalAlertLevel"); set => Set(value, entity, "Override", overrideId, "OriginalAlertLevel"); }
        public int ScanProfileOverride_NewAlertLevel { get => GetInt(entity, "Override", overrideId, "NewAlertLevel"); set => Set(value, entity, "Override", overrideId, "NewAlertLevel"); }
        public DateTime ScanProfileOverride_StartTimestamp { get => GetDate(entity, "Override", overrideId, "Start"); set => Set(value, entity, "Override", overrideId, "Start"); }
        public DateTime ScanProfileOverride_EndTimestamp { get => GetDate(entity, "Override", overrideId, "End"); set => Set(value, entity, "Override", overrideId, "End"); }
    }

    /// <summary>Named attributes of the computer or group that was opened.</summary>
    public interface IComputerAttributeConfig
    {
        int NssAdoConnection { get; set; }
        bool ShouldOverwriteWhenSettingItem { get; set; }
        void OpenByComputerID(long computerId);
        void OpenByComputerGroupID(uint groupId);
        string GetAttribute(string name);
        void SetAttribute(string name, string value, int computerType);
        void DeleteAttribute(string name, int computerType);
        string GetAllAttributes();
        void GetParentFromWhomTheLastItemWasInherited(out uint parentId, out string parentName);
    }
    [ComImport, Guid("33D0C74D-A94F-4F73-B317-FD46414D21E2"), CoClass(typeof(ComputerAttributeConfigClass))] public interface ComputerAttributeConfig : IComputerAttributeConfig { }
    public class ComputerAttributeConfigClass : ConfigStore, ComputerAttributeConfig
    {
        string entity = "computer/0";
        public ComputerAttributeConfigClass() : base("computerattributes", false) { }
        public int NssAdoConnection { get; set; }
        public bool ShouldOverwriteWhenSettingItem { get; set; } = true;
        public void OpenByComputerID(long computerId) => entity = "computer/" + computerId;
        public void OpenByComputerGroupID(uint groupId) => entity = "group/" + groupId;
        public string GetAttribute(string name) => Get(entity, name);
        public void SetAttribute(string name, string value, int computerType)
        {
            if (ShouldOverwriteWhenSettingItem || !Has(entity, name)) Set(value, entity, name);
        }
        public void DeleteAttribute(string name, int computerType) => Remove(entity, name);
        /// <summary>The attributes as &lt;Data&gt;&lt;Attributes&gt;&lt;Attribute Name Value/&gt;...; "" when there are none.</summary>
        public string GetAllAttributes()
        {
            var names = Children(entity);
            return names.Count == 0 ? "" : new XElement("Data", new XElement("Attributes", names.Select(n =>
                new XElement("Attribute", new XAttribute("Name", n), new XAttribute("Value", Get(entity, n)))))).ToString();
        }
        public void GetParentFromWhomTheLastItemWasInherited(out uint parentId, out string parentName)
        {
            parentId = 0;
            parentName = "";
        }
        /// <summary>The computers and groups ("computer/ID", "group/ID") whose attribute has the value.</summary>
        internal List<string> Having(string name, string value) => Children().Where(e => Get(e, name) == value).ToList();
    }

    /// <summary>
    /// Relay settings of a computer or group. Enabling, deactivating or pointing an agent at the
    /// main server only changes the stored settings; no relay is contacted.
    /// </summary>
    public interface IRelayManagementConfig
    {
        int NssAdoConnection { get; set; }
        void OpenByComputerID(long computerId);
        void OpenByComputerGroupID(uint groupId);
        void GetItem(string name, out string value);
        void SetItem(string name, string value);
        void DeleteAttribute(string name);
        void EnableRelayFunctionality();
        void DeactivateRelayFunctionality();
        bool IsDeactivatingRelayFunctionalitySafe(out string blockingRelays);
        void ConnectDirectlyToMain();
        long SettingsTimestamp { get; }
        long GetMaxComputersPerRelay();
        long GetLicensedComputersManagedByMain();
    }
    [ComImport, Guid("151668CF-DC6D-496A-A432-E5C11E76F7B5"), CoClass(typeof(RelayManagementConfigClass))] public interface RelayManagementConfig : IRelayManagementConfig { }
    public class RelayManagementConfigClass : ConfigStore, RelayManagementConfig
    {
        string entity = "computer/0";
        public RelayManagementConfigClass() : base("relays", false) { }
        public int NssAdoConnection { get; set; }
        public void OpenByComputerID(long computerId) => entity = "computer/" + computerId;
        public void OpenByComputerGroupID(uint groupId) => entity = "group/" + groupId;
        public void GetItem(string name, out string value) => value = Get(entity, "item", name);
        public void SetItem(string name, string value)
        {
            Set(value, entity, "item", name);
            Set(DateTime.Now.Ticks, "SettingsTimestamp");
        }
        public void DeleteAttribute(string name) => Remove(entity, "item", name);
        public void EnableRelayFunctionality() => Set(true, entity, "IsRelay");
        public void DeactivateRelayFunctionality() => Set(false, entity, "IsRelay");
        /// <summary>Safe unless computers or groups have this computer as their RelayToUseAttribute.</summary>
        public bool IsDeactivatingRelayFunctionalitySafe(out string blockingRelays)
        {
            var clients = new ComputerAttributeConfigClass().Having("RelayToUseAttribute", entity.Substring(entity.IndexOf('/') + 1));
            blockingRelays = string.Join(", ", clients);
            return clients.Count == 0;
        }
        public void ConnectDirectlyToMain() => Set(true, entity, "ConnectsDirectlyToMain");
        public long SettingsTimestamp => long.TryParse(Get("SettingsTimestamp"), out long t) ? t : 0;
        public long GetMaxComputersPerRelay() => long.TryParse(Get("MaxComputersPerRelay"), out long n) ? n : 0;
        /// <summary>Licensed counts come from the licence, which the stand-in never grants.</summary>
        public long GetLicensedComputersManagedByMain() => 0;
    }

    /// <summary>The relay an agent uses, as the agent's configuration file holds it.</summary>
    public interface IRelayClientConfig
    {
        string AddressWhereToServe { get; }
        string PortWhereToServe { get; }
        string ServerRole { get; }
        void UseAlternateStorage(string fullFilename);
    }
    [ComImport, Guid("C0D1AD97-898D-412F-97EA-4950683D91B0"), CoClass(typeof(RelayClientConfigClass))] public interface RelayClientConfig : IRelayClientConfig { }
    public class RelayClientConfigClass : ConfigStore, RelayClientConfig
    {
        public RelayClientConfigClass() : base("relayclient", false) { }
        public string AddressWhereToServe => Get(nameof(AddressWhereToServe));
        public string PortWhereToServe => Get(nameof(PortWhereToServe));
        public string ServerRole => Get(nameof(ServerRole));
    }

    /// <summary>The servers an agent reports to, with options per server.</summary>
    public interface IAgentServersConfig
    {
        void AddServer(string serverId);
        bool MoveToServer(string serverId);
        void SetServerOption(string name, string value);
        void SaveUpdates();
        void UseAlternateStorage(string fullFilename);
    }
    [ComImport, Guid("30527673-A722-4593-9D42-A23620185C58"), CoClass(typeof(AgentServersConfigClass))] public interface AgentServersConfig : IAgentServersConfig { }
    public class AgentServersConfigClass : ConfigStore, AgentServersConfig
    {
        string server = "";
        public AgentServersConfigClass() : base("agentservers", true) { }
        public void AddServer(string serverId) => Set(server = serverId ?? "", server, "id");
        public bool MoveToServer(string serverId)
        {
            if (!Has(serverId ?? "", "id")) return false;
            server = serverId;
            return true;
        }
        public void SetServerOption(string name, string value) => Set(value, server, name);
        public void SaveUpdates() => Commit();
    }

    /// <summary>Hands out scan session ids, one more than the last one given.</summary>
    public interface IScanOrderManagementConfig
    {
        long GenerateScanSessionID();
    }
    [ComImport, Guid("596C629A-A5F1-4DCF-9B73-3436082BA882"), CoClass(typeof(ScanOrderManagementConfigClass))] public interface ScanOrderManagementConfig : IScanOrderManagementConfig { }
    public class ScanOrderManagementConfigClass : ConfigStore, ScanOrderManagementConfig
    {
        public ScanOrderManagementConfigClass() : base("scanorders", false) { }
        public long GenerateScanSessionID()
        {
            long id = (long.TryParse(Get("LastSessionID"), out long last) ? last : 0) + 1;
            Set(id, "LastSessionID");
            return id;
        }
    }

    /// <summary>A credential value handed to and from other configuration objects.</summary>
    public interface ICredential
    {
        string Username { get; set; }
        string Password { get; set; }
        int Type { get; set; }
        bool UsePerComputerCredential { get; set; }
    }
    [ComImport, Guid("3336BB36-2DD2-43A0-BE6D-7F007BE324DC"), CoClass(typeof(CredentialClass))] public interface Credential : ICredential { }
    public class CredentialClass : Credential
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public int Type { get; set; }
        public bool UsePerComputerCredential { get; set; }
    }

    /// <summary>
    /// Mobile-device management sources (type and server) with their accounts, credential,
    /// recurrence and source-specific settings; the retention of device data.
    /// </summary>
    public interface IMobileDeviceConfig
    {
        void AddManagementSource(int type, string server);
        void ChangeManagementSource(string oldServer, int type, string newServer);
        void RemoveManagementSource(string server);
        bool MoveToManagementSource(string server);
        void GetFirstManagementSource(out int type, out string server);
        void GetNextManagementSource(ref int type, ref string server);
        void AddAccountToSource(string server, string account, int managed);
        void ChangeAccountFromSource(string server, string account, int managed);
        void GetFirstAccount(ref string account, ref int managed);
        void GetFirstAccount(out string account, out int managed, bool byOut = true);
        void GetNextAccount(ref string account, ref int managed);
        bool AutomaticallyManageNewAccounts { get; set; }
        Credential GetCredential(string key);
        void SetCredential(string key, Credential credential);
        Recurrence Recurrence { get; set; }
        string get_SourceSpecificConfiguration(string name);
        void set_SourceSpecificConfiguration(string name, string value);
        void GetRetention(ref int amount, ref string unit);
        void GetRetention(out int amount, out string unit, bool byOut = true);
        void SetRetention(int amount, string unit);
        void SaveUpdates();
        void UseAlternateStorage(string fullFilename);
    }
    [ComImport, Guid("9A3FD55D-AD17-4E2F-A7B1-42D311CC62E1"), CoClass(typeof(MobileDeviceConfigClass))] public interface MobileDeviceConfig : IMobileDeviceConfig { }
    public class MobileDeviceConfigClass : ConfigStore, MobileDeviceConfig
    {
        string source = "";
        public MobileDeviceConfigClass() : base("mobiledevices", true) { }
        public void AddManagementSource(int type, string server) => Set(type, "source", source = server ?? "", "type");
        public void ChangeManagementSource(string oldServer, int type, string newServer)
        {
            Rename(oldServer ?? "", newServer ?? "", "source");
            AddManagementSource(type, newServer);
        }
        public void RemoveManagementSource(string server) => Remove("source", server ?? "");
        public bool MoveToManagementSource(string server)
        {
            if (!Has("source", server ?? "", "type")) return false;
            source = server;
            return true;
        }
        public void GetFirstManagementSource(out int type, out string server) => type = GetInt("source", (server = source = First("s", "source")) ?? "", "type");
        public void GetNextManagementSource(ref int type, ref string server) => type = GetInt("source", (server = source = Next("s", "source")) ?? "", "type");
        public void AddAccountToSource(string server, string account, int managed) => Set(managed, "source", server ?? "", "account", account ?? "");
        public void ChangeAccountFromSource(string server, string account, int managed) => AddAccountToSource(server, account, managed);
        public void GetFirstAccount(ref string account, ref int managed) => managed = GetInt("source", source ?? "", "account", (account = First("a", "source", source ?? "", "account")) ?? "");
        public void GetFirstAccount(out string account, out int managed, bool byOut = true)
        {
            account = null;
            managed = 0;
            GetFirstAccount(ref account, ref managed);
        }
        public void GetNextAccount(ref string account, ref int managed) => managed = GetInt("source", source ?? "", "account", (account = Next("a", "source", source ?? "", "account")) ?? "");
        public bool AutomaticallyManageNewAccounts { get => GetBool("source", source ?? "", "AutoManage"); set => Set(value, "source", source ?? "", "AutoManage"); }
        public Credential GetCredential(string key) => new CredentialClass
        {
            Username = Get("source", source ?? "", "Username"),
            Password = Get("source", source ?? "", "Password"),
            Type = GetInt("source", source ?? "", "CredentialType"),
            UsePerComputerCredential = GetBool("source", source ?? "", "PerComputer")
        };
        public void SetCredential(string key, Credential credential)
        {
            Set(credential.Username, "source", source ?? "", "Username");
            Set(credential.Password, "source", source ?? "", "Password");
            Set(credential.Type, "source", source ?? "", "CredentialType");
            Set(credential.UsePerComputerCredential, "source", source ?? "", "PerComputer");
        }
        public Recurrence Recurrence
        {
            get
            {
                string s = source ?? "";
                return new RecurrenceClass
                {
                    Type = (HubBetweenProducts.Interfaces.RecurrenceType)GetInt("source", s, "RecType"),
                    Enabled = GetBool("source", s, "RecEnabled"),
                    Time = GetDate("source", s, "RecTime"),
                    LastDateTime = GetDate("source", s, "RecLast"),
                    RunOnceDateTime = GetDate("source", s, "RecRunOnce"),
                    ForcedOccurNow = GetBool("source", s, "RecForced"),
                    DailyPeriod = GetInt("source", s, "RecDaily"),
                    WeeklyPeriod = GetInt("source", s, "RecWeeks"),
                    WeeklyDays = Get("source", s, "RecWeekDays"),
                    MonthlyExactDayDay = GetInt("source", s, "RecExactDay"),
                    MonthlyExactDayPeriod = GetInt("source", s, "RecExactMonths"),
                    MonthlyOrdinalDayOrdinal = GetInt("source", s, "RecOrdinal"),
                    MonthlyOrdinalDayDayName = GetInt("source", s, "RecOrdinalDay"),
                    MonthlyOrdinalDayPeriod = GetInt("source", s, "RecOrdinalMonths")
                };
            }
            set
            {
                string s = source ?? "";
                Set((int)value.Type, "source", s, "RecType");
                Set(value.Enabled, "source", s, "RecEnabled");
                Set(value.Time, "source", s, "RecTime");
                Set(value.LastDateTime, "source", s, "RecLast");
                Set(value.RunOnceDateTime, "source", s, "RecRunOnce");
                Set(value.ForcedOccurNow, "source", s, "RecForced");
                Set(value.DailyPeriod, "source", s, "RecDaily");
                Set(value.WeeklyPeriod, "source", s, "RecWeeks");
                Set(value.WeeklyDays, "source", s, "RecWeekDays");
                Set(value.MonthlyExactDayDay, "source", s, "RecExactDay");
                Set(value.MonthlyExactDayPeriod, "source", s, "RecExactMonths");
                Set(value.MonthlyOrdinalDayOrdinal, "source", s, "RecOrdinal");
                Set(value.MonthlyOrdinalDayDayName, "source", s, "RecOrdinalDay");
                Set(value.MonthlyOrdinalDayPeriod, "source", s, "RecOrdinalMonths");
            }
        }
        public string get_SourceSpecificConfiguration(string name) => Get("source", source ?? "", "config", name);
        public void set_SourceSpecificConfiguration(string name, string value) => Set(value, "source", source ?? "", "config", name);
        public void GetRetention(ref int amount, ref string unit)
        {
            amount = GetInt("RetentionAmount");
            unit = Get("RetentionUnit");
        }
        public void GetRetention(out int amount, out string unit, bool byOut = true)
        {
            amount = 0;
            unit = null;
            GetRetention(ref amount, ref unit);
        }
        public void SetRetention(int amount, string unit)
        {
            Set(amount, "RetentionAmount");
            Set(unit, "RetentionUnit");
        }
        public void SaveUpdates() => Commit();
    }
}
