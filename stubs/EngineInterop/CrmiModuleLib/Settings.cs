// Stand-in for the native scanning engine's configuration COM library (CrmiModuleLib, older
// interop name CRMIMODULELib): the option, profile, database, licence, password and general
// configuration objects. Each keeps what is set and gives back what was stored (see ConfigStore);
// nothing here holds preset data.
using System.Runtime.InteropServices;

#if CRMIMODULELIB
namespace CRMIMODULELib
#else
namespace CrmiModuleLib
#endif
{
    public enum enumSQLDatabaseTypes { enumSQLAccessType = 0, enumSQLServerType = 1 }
    public enum DB_Type { L9_DB_TYPE_MSDE = 2 }

    /// <summary>Options by name, kept per profile ("" is the global set).</summary>
    public interface IOptionConfig
    {
        void ConnectToSnapshot(string snapshot);
        void DisconnectSnapshot();
        void SetProfile(string profileName, int reserved);
        void GetString(string name, out string value);
        void GetString(string name, ref string value, bool byRef = true);
        void SetString(string name, string value);
        void GetInteger(string name, out int value);
        void GetInteger(string name, ref int value, bool byRef = true);
        void SetInteger(string name, int value);
    }
    [ComImport, Guid("A74D6A37-8624-423F-80C0-98ABEBA24BA4"), CoClass(typeof(OptionConfigClass))] public interface OptionConfig : IOptionConfig { }
    public class OptionConfigClass : ConfigStore, OptionConfig
    {
        string profile = "";
        public OptionConfigClass() : base("options", false) { }
        public void ConnectToSnapshot(string snapshot) => Reconnect();
        public void DisconnectSnapshot() { }
        public void SetProfile(string profileName, int reserved) => profile = profileName ?? "";
        public void GetString(string name, out string value) => value = Get(profile, name);
        public void GetString(string name, ref string value, bool byRef = true) => value = Get(profile, name);
        public void SetString(string name, string value) => Set(value, profile, name);
        public void GetInteger(string name, out int value) => value = GetInt(profile, name);
        public void GetInteger(string name, ref int value, bool byRef = true) => value = GetInt(profile, name);
        public void SetInteger(string name, int value) => Set(value, profile, name);
    }

    public interface IScannerConfig
    {
        void GetOption(string name, ref string value);
        void GetOption(string name, out string value, bool byOut = true);
        void SetOption(string name, string value);
    }
    [ComImport, Guid("B32F67B9-380F-4FAB-928F-E69EF46D00E7"), CoClass(typeof(ScannerConfigClass))] public interface ScannerConfig : IScannerConfig { }
    public class ScannerConfigClass : ConfigStore, ScannerConfig
    {
        public ScannerConfigClass() : base("scanner", false) { }
        public void GetOption(string name, ref string value) => value = Get(name);
        public void GetOption(string name, out string value, bool byOut = true) => value = Get(name);
        public void SetOption(string name, string value) => Set(value, name);
    }

    /// <summary>Which scan operations a profile has enabled.</summary>
    public interface IOperationConfig
    {
        void ConnectToSnapshot(string snapshot);
        void DisconnectSnapshot();
        void SetProfile(string profileName, int reserved);
        void GetEnabled(string operation, out string value);
        void SetEnabled(string operation, string value);
    }
    [ComImport, Guid("7ACE5ECC-2877-44E2-9905-383E203C7234"), CoClass(typeof(OperationConfigClass))] public interface OperationConfig : IOperationConfig { }
    public class OperationConfigClass : ConfigStore, OperationConfig
    {
        string profile = "";
        public OperationConfigClass() : base("operations", false) { }
        public void ConnectToSnapshot(string snapshot) => Reconnect();
        public void DisconnectSnapshot() { }
        public void SetProfile(string profileName, int reserved) => profile = profileName ?? "";
        public void GetEnabled(string operation, out string value) => value = Get(profile, operation);
        public void SetEnabled(string operation, string value) => Set(value, profile, operation);
    }

    /// <summary>The scan profiles: walks the stored profiles (of one category when filtered).</summary>
    public interface IProfileConfig
    {
        void ConnectToSnapshot(string snapshot);
        void DisconnectSnapshot();
        bool ShouldIgnoreInternalProfiles { get; set; }
        void FilterByCategory(int category);
        void GetFirst(ref string profileName);
        void GetFirst(out string profileName, bool byOut = true);
        void GetNext(ref string profileName);
        void GetNext(out string profileName, bool byOut = true);
        void GetProfileCategory(out string category);
        void GetProfileDescription(out string description);
        void GetActiveProfile(ref string profileName);
        void SetActiveProfile(string profileName);
    }
    [ComImport, Guid("22C344E4-B184-495B-B0B6-881EFB55B956"), CoClass(typeof(ProfileConfigClass))] public interface ProfileConfig : IProfileConfig { }
    public class ProfileConfigClass : ConfigStore, ProfileConfig
    {
        int? category;
        string current;
        public ProfileConfigClass() : base("profiles", false) { }
        public void ConnectToSnapshot(string snapshot) => Reconnect();
        public void DisconnectSnapshot() { }
        public bool ShouldIgnoreInternalProfiles { get => GetBool("IgnoreInternal"); set => Set(value, "IgnoreInternal"); }
        public void FilterByCategory(int category) => this.category = category;
        public void GetFirst(ref string profileName) => profileName = Walk(First("p", "profile"));
        public void GetNext(ref string profileName) => profileName = Walk(Next("p", "profile"));
        public void GetFirst(out string profileName, bool byOut = true) => profileName = Walk(First("p", "profile"));
        public void GetNext(out string profileName, bool byOut = true) => profileName = Walk(Next("p", "profile"));
        string Walk(string name)
        {
            while (name != null && category != null && Get("profile", name, "category") != category.ToString()) name = Next("p", "profile");
            return current = name;
        }
        public void GetProfileCategory(out string category) => category = Get("profile", current ?? "", "category");
        public void GetProfileDescription(out string description) => description = Get("profile", current ?? "", "description");
        public void GetActiveProfile(ref string profileName) => profileName = Get("ActiveProfile");
        public void SetActiveProfile(string profileName) => Set(profileName, "ActiveProfile");
    }
    /// <summary>The results-store coclass, which exposes the same profile list.</summary>
    public class SrsConfigClass : ProfileConfigClass { }

    /// <summary>The port lists of each port type.</summary>
    public interface IPortConfig
    {
        void ConnectToSnapshot(string snapshot);
        void DisconnectSnapshot();
        void GetFirst(int portType, out string port);
        void GetNext(int portType, ref string port);
        string GetIsTrojan(int portType, string port);
        string GetModified(int portType, string port);
    }
    [ComImport, Guid("9F9A8076-2C8D-4D42-892F-F826C7BAC317"), CoClass(typeof(PortConfigClass))] public interface PortConfig : IPortConfig { }
    public class PortConfigClass : ConfigStore, PortConfig
    {
        public PortConfigClass() : base("ports", false) { }
        public void ConnectToSnapshot(string snapshot) => Reconnect();
        public void DisconnectSnapshot() { }
        public void GetFirst(int portType, out string port) => port = First("port", portType.ToString());
        public void GetNext(int portType, ref string port) => port = Next("port", portType.ToString());
        public string GetIsTrojan(int portType, string port) => Get(portType.ToString(), port, "IsTrojan");
        public string GetModified(int portType, string port) => Get(portType.ToString(), port, "Modified");
    }

    /// <summary>The vulnerability definitions; the Vuln_ properties read the current one.</summary>
    public interface IVulnerabilityConfigEx
    {
        void ConnectToSnapshot(string snapshot);
        void DisconnectSnapshot();
        void MoveFirstVulnerability(out string name);
        void MoveNextVulnerability(ref string name);
        int Vuln_Modified { get; }
        string Vuln_OVAL_ID { get; }
        string Vuln_Severity { get; }
        string Vuln_Type { get; }
    }
    [ComImport, Guid("320EB548-4A13-4931-91DB-45F1475D7A72"), CoClass(typeof(VulnerabilityConfigExClass))] public interface VulnerabilityConfigEx : IVulnerabilityConfigEx { }
    public class VulnerabilityConfigExClass : ConfigStore, VulnerabilityConfigEx
    {
        string current = "";
        public VulnerabilityConfigExClass() : base("vulnerabilities", false) { }
        public void ConnectToSnapshot(string snapshot) => Reconnect();
        public void DisconnectSnapshot() { }
        public void MoveFirstVulnerability(out string name) => current = name = First("v");
        public void MoveNextVulnerability(ref string name) => current = name = Next("v");
        public int Vuln_Modified => GetInt(current ?? "", "Modified");
        public string Vuln_OVAL_ID => Get(current ?? "", "OVAL_ID");
        public string Vuln_Severity => Get(current ?? "", "Severity");
        public string Vuln_Type => Get(current ?? "", "Type");
    }

    /// <summary>Approved applications, each with version, publisher and the profile it belongs to.</summary>
    public interface IApplicationsConfig
    {
        void ConnectToSnapshot(string snapshot);
        void SetProfile(string profileName);
        void GetFirst(out string name);
        void GetNext(out string name);
        void GetCurrentApplicationProfile(out string profile);
        void GetCurrentApplicationPublisher(out string publisher);
        void GetCurrentApplicationVersion(out string version);
        void SetCurrentApplicationPublisher(string publisher);
        void SetCurrentApplicationVersion(string version);
        void AddApplicationByProfile(string name, string profile);
        void DeleteApplicationByValues(string name, string version, string publisher, string profile);
        int ExistsApplication(string profile, string name, string version, string publisher, int matchProfile);
    }
    [ComImport, Guid("37F2CAE1-8304-4EDE-BF43-8062202293AE"), CoClass(typeof(ApplicationsConfigClass))] public interface ApplicationsConfig : IApplicationsConfig { }
    public class ApplicationsConfigClass : ConfigStore, ApplicationsConfig
    {
        string profile = "", current = "";
        public ApplicationsConfigClass() : this("applications") { }
        protected ApplicationsConfigClass(string name) : base(name, false) { }
        public void ConnectToSnapshot(string snapshot) => Reconnect();
        public void SetProfile(string profileName) => profile = profileName ?? "";
        public void GetFirst(out string name) => name = Walk(First("a"));
        public void GetNext(out string name) => name = Walk(Next("a"));
        string Walk(string id)
        {
            while (id != null && profile != "" && Get(id, "profile") != profile) id = Next("a");
            current = id ?? "";
            return id == null ? null : Get(id, "name");
        }
        public void GetCurrentApplicationProfile(out string profile) => profile = Get(current, "profile");
        public void GetCurrentApplicationPublisher(out string publisher) => publisher = Get(current, "publisher");
        public void GetCurrentApplicationVersion(out string version) => version = Get(current, "version");
        public void SetCurrentApplicationPublisher(string publisher) => Set(publisher, current, "publisher");
        public void SetCurrentApplicationVersion(string version) => Set(version, current, "version");
        public void AddApplicationByProfile(string name, string profile)
        {
            current = NewId().ToString();
            Set(name, current, "name");
            Set(profile, current, "profile");
        }
        public void DeleteApplicationByValues(string name, string version, string publisher, string profile)
        {
            foreach (string id in Children())
                if (Get(id, "name") == name && Get(id, "version") == (version ?? "") && Get(id, "publisher") == (publisher ?? "")
                    && (string.IsNullOrEmpty(profile) || Get(id, "profile") == profile)) Remove(id);
        }
        public int ExistsApplication(string profile, string name, string version, string publisher, int matchProfile)
        {
            foreach (string id in Children())
                if (Get(id, "name") == name && Get(id, "version") == (version ?? "") && Get(id, "publisher") == (publisher ?? "")
                    && (matchProfile == 0 || Get(id, "profile") == profile)) return 1;
            return 0;
        }
    }
    [ComImport, Guid("934DD26D-41DC-41AA-8A6A-5A0D39C7B881"), CoClass(typeof(IgnoredApplicationsConfigClass))] public interface IgnoredApplicationsConfig : IApplicationsConfig { }
    public class IgnoredApplicationsConfigClass : ApplicationsConfigClass, IgnoredApplicationsConfig
    {
        public IgnoredApplicationsConfigClass() : base("ignoredapplications") { }
    }

    /// <summary>Dashboard options and the saved filter definitions (XML text by name).</summary>
    public interface IDashboardConfig
    {
        void GetOption(string name, out string value);
        void SetOption(string name, string value);
        void GetFilterConfig(string filterName, out string config);
        void SetFilterConfig(string filterName, string config);
        void RemoveFilterConfig(string filterName);
        void GetFirstFilterConfig(out string filterName, out string config);
        void GetNextFilterConfig(ref string filterName, ref string config);
        void UseAlternateStorage(string fullFilename);
    }
    [ComImport, Guid("BD5C88DF-D981-4BFC-B80E-D35DDAB0083F"), CoClass(typeof(DashboardConfigClass))] public interface DashboardConfig : IDashboardConfig { }
    public class DashboardConfigClass : ConfigStore, DashboardConfig
    {
        public DashboardConfigClass() : base("dashboard", false) { }
        public void GetOption(string name, out string value) => value = Get("option", name);
        public void SetOption(string name, string value) => Set(value, "option", name);
        public void GetFilterConfig(string filterName, out string config) => config = Get("filter", filterName);
        public void SetFilterConfig(string filterName, string config) => Set(config, "filter", filterName);
        public void RemoveFilterConfig(string filterName) => Remove("filter", filterName);
        public void GetFirstFilterConfig(out string filterName, out string config) => config = Get("filter", (filterName = First("f", "filter")) ?? "");
        public void GetNextFilterConfig(ref string filterName, ref string config) => config = Get("filter", (filterName = Next("f", "filter")) ?? "");
    }

    /// <summary>
    /// Advanced filters: each filter has a category, queries (condition, operator, value) and
    /// checked report items. The Cur... properties are the current filter and query.
    /// </summary>
    public interface IFiltersConfig
    {
        string CurFilterName { get; set; }
        int CurFilterCategory { get; set; }
        string CurQueryName { get; set; }
        string CurQueryCondition { get; set; }
        string CurQueryOperator { get; set; }
        string CurQueryStringCondition { get; set; }
        string CurQueryValue { get; set; }
        void AddFilter();
        void AddQuery();
        void RemoveFilter(string filterName);
        void MoveToFirstFilter(out string filterName);
        void MoveToFirstFilter(ref string filterName, bool byRef = true);
        void MoveNextFilter(ref string filterName);
        void MoveToFilter(string filterName, out int found);
        string MoveFirstQuery();
        string MoveNextQuery();
        void MoveFirstReportItem(out string item);
        void MoveNextReportItem(out string item);
        void MoveNextReportItem(ref string item, bool byRef = true);
        void set_ItemChecked(string item, short value);
        void SaveUpdates();
        void UseAlternateStorage(string fullFilename);
    }
    [ComImport, Guid("FD5DE53D-9290-46EC-A90A-D54A939B7AF5"), CoClass(typeof(FiltersConfigClass))] public interface FiltersConfig : IFiltersConfig { }
    public class FiltersConfigClass : ConfigStore, FiltersConfig
    {
        public FiltersConfigClass() : base("filters", true) { }
        public string CurFilterName { get; set; } = "";
        public int CurFilterCategory { get; set; }
        public string CurQueryName { get; set; } = "";
        public string CurQueryCondition { get; set; } = "";
        public string CurQueryOperator { get; set; } = "";
        public string CurQueryStringCondition { get; set; } = "";
        public string CurQueryValue { get; set; } = "";
        public void AddFilter() => Set(CurFilterCategory, CurFilterName, "category");
        public void AddQuery()
        {
            Set(CurQueryCondition, CurFilterName, "query", CurQueryName, "condition");
            Set(CurQueryOperator, CurFilterName, "query", CurQueryName, "operator");
            Set(CurQueryStringCondition, CurFilterName, "query", CurQueryName, "string");
            Set(CurQueryValue, CurFilterName, "query", CurQueryName, "value");
        }
        public void RemoveFilter(string filterName) => Remove(filterName);
        public void MoveToFirstFilter(out string filterName) => filterName = Select(First("f"));
        public void MoveToFirstFilter(ref string filterName, bool byRef = true) => filterName = Select(First("f"));
        public void MoveNextFilter(ref string filterName) => filterName = Select(Next("f"));
        public void MoveToFilter(string filterName, out int found) => found = Select(Has(filterName, "category") ? filterName : null) == null ? 0 : 1;
        string Select(string name)
        {
            if (name == null) return null;
            CurFilterName = name;
            CurFilterCategory = GetInt(name, "category");
            return name;
        }
        public string MoveFirstQuery() => SelectQuery(First("q", CurFilterName, "query"));
        public string MoveNextQuery() => SelectQuery(Next("q", CurFilterName, "query"));
        string SelectQuery(string name)
        {
            if (name == null) return null;
            CurQueryName = name;
            CurQueryCondition = Get(CurFilterName, "query", name, "condition");
            CurQueryOperator = Get(CurFilterName, "query", name, "operator");
            CurQueryStringCondition = Get(CurFilterName, "query", name, "string");
            CurQueryValue = Get(CurFilterName, "query", name, "value");
            return name;
        }
        public void MoveFirstReportItem(out string item) => item = First("r", CurFilterName, "item");
        public void MoveNextReportItem(out string item) => item = Next("r", CurFilterName, "item");
        public void MoveNextReportItem(ref string item, bool byRef = true) => item = Next("r", CurFilterName, "item");
        public void set_ItemChecked(string item, short value) => Set(value, CurFilterName, "item", item);
        public void SaveUpdates() => Commit();
    }

    /// <summary>General settings (proxy, warnings, key state) and named values.</summary>
    public interface IGeneralConfig
    {
        string CommunicationServerIsDown { get; set; }
        string ConnectionErrors { get; set; }
        string EnableProxyChecking { get; set; }
        string KeyAction { get; set; }
        string KeyUri { get; set; }
        string ManuallySetProxy { get; set; }
        string ProxyEnabled { get; set; }
        string ProxyOverride { get; set; }
        string ProxyServer { get; set; }
        string ProxyUser { get; set; }
        string ShowAntivirusWarningAtStartup { get; set; }
        string ShowRelayBestPractices { get; set; }
        void GetData1(string key, out string value);
        void SetData1(string key, string value);
        string GetValue(string name);
        void SetValue(string name, string value);
        void UseAlternateStorage(string fullFilename);
    }
    [ComImport, Guid("7DB73C8E-F42F-49D5-9A40-B2712A57D217"), CoClass(typeof(GeneralConfigClass))] public interface GeneralConfig : IGeneralConfig { }
    public class GeneralConfigClass : ConfigStore, GeneralConfig
    {
        public GeneralConfigClass() : base("general", false) { }
        public string CommunicationServerIsDown { get => Get(nameof(CommunicationServerIsDown)); set => Set(value, nameof(CommunicationServerIsDown)); }
        public string ConnectionErrors { get => Get(nameof(ConnectionErrors)); set => Set(value, nameof(ConnectionErrors)); }
        public string EnableProxyChecking { get => Get(nameof(EnableProxyChecking)); set => Set(value, nameof(EnableProxyChecking)); }
        public string KeyAction { get => Get(nameof(KeyAction)); set => Set(value, nameof(KeyAction)); }
        public string KeyUri { get => Get(nameof(KeyUri)); set => Set(value, nameof(KeyUri)); }
        public string ManuallySetProxy { get => Get(nameof(ManuallySetProxy)); set => Set(value, nameof(ManuallySetProxy)); }
        public string ProxyEnabled { get => Get(nameof(ProxyEnabled)); set => Set(value, nameof(ProxyEnabled)); }
        public string ProxyOverride { get => Get(nameof(ProxyOverride)); set => Set(value, nameof(ProxyOverride)); }
        public string ProxyServer { get => Get(nameof(ProxyServer)); set => Set(value, nameof(ProxyServer)); }
        public string ProxyUser { get => Get(nameof(ProxyUser)); set => Set(value, nameof(ProxyUser)); }
        public string ShowAntivirusWarningAtStartup { get => Get(nameof(ShowAntivirusWarningAtStartup)); set => Set(value, nameof(ShowAntivirusWarningAtStartup)); }
        public string ShowRelayBestPractices { get => Get(nameof(ShowRelayBestPractices)); set => Set(value, nameof(ShowRelayBestPractices)); }
        public void GetData1(string key, out string value) => value = Get("Data1");
        public void SetData1(string key, string value) => Set(value, "Data1");
        public string GetValue(string name) => Get("value", name);
        public void SetValue(string name, string value) => Set(value, "value", name);
    }

    /// <summary>The engine's internal update settings (read only here).</summary>
    public interface IInternalConfig
    {
        void GetUpdateOption(string name, out string value);
    }
    [ComImport, Guid("039A23DD-BA4A-47B4-8DD2-091B20214BE7"), CoClass(typeof(InternalConfigClass))] public interface InternalConfig : IInternalConfig { }
    public class InternalConfigClass : ConfigStore, InternalConfig
    {
        public InternalConfigClass() : base("internal", false) { }
        public void GetUpdateOption(string name, out string value) => value = Get("update", name);
    }

    /// <summary>Items by category and name.</summary>
    public interface ISimpleConfig
    {
        string GetItem(string categoryName, string itemName);
        void SetItem(string categoryName, string itemName, string itemValue);
        void DeleteItem(string categoryName, string itemName);
        void SaveUpdates();
        void UseAlternateStorage(string fullFilename);
    }
    [ComImport, Guid("AA7CD672-D829-441D-98AD-3703570B6402"), CoClass(typeof(SimpleConfigClass))] public interface SimpleConfig : ISimpleConfig
    {
        void GetItem(string categoryName, string itemName, out string itemValue);
        void GetItem(string categoryName, string itemName, ref string itemValue, bool byRef = true);
    }
    public class SimpleConfigClass : ConfigStore, SimpleConfig
    {
        public SimpleConfigClass() : base("simple", true) { }
        public string GetItem(string categoryName, string itemName) => Get(categoryName, itemName);
        public void GetItem(string categoryName, string itemName, out string itemValue) => itemValue = Get(categoryName, itemName);
        public void GetItem(string categoryName, string itemName, ref string itemValue, bool byRef = true) => itemValue = Get(categoryName, itemName);
        public void SetItem(string categoryName, string itemName, string itemValue) => Set(itemValue, categoryName, itemName);
        public void DeleteItem(string categoryName, string itemName) => Remove(categoryName, itemName);
        public void SaveUpdates() => Commit();
    }

    /// <summary>
    /// The licence as the engine stores it. No key is made here: LicenseKey is only what was
    /// stored, and without a stored key the product stays unlicensed.
    /// </summary>
    public interface ILicenseConfig
    {
        string LicenseKey { get; }
        bool LiteVersionInUse { get; }
        int DataEx4 { get; }
        void GetOptionValue(string name, out string value);
        void SetOptionValue(string name, string value);
    }
    [ComImport, Guid("02964DAE-F0E0-46A3-9A65-E74F2F2F0ED8"), CoClass(typeof(LicenseConfigClass))] public interface LicenseConfig : ILicenseConfig { }
    public class LicenseConfigClass : ConfigStore, LicenseConfig
    {
        public LicenseConfigClass() : base("license", false) { }
        public string LicenseKey => Get(nameof(LicenseKey));
        public bool LiteVersionInUse => GetBool(nameof(LiteVersionInUse));
        public int DataEx4 => GetInt(nameof(DataEx4));
        public void GetOptionValue(string name, out string value) => value = Get("option", name);
        public void SetOptionValue(string name, string value) => Set(value, "option", name);
    }

    /// <summary>Help file and topic of each help topic id.</summary>
    public interface IHelpTopics
    {
        void GetTopicProperties(string topicId, out string helpFile, out string topic);
    }
    [ComImport, Guid("82178CFE-453A-47E8-BD20-1436DC5615E3"), CoClass(typeof(HelpTopicsClass))] public interface HelpTopics : IHelpTopics { }
    public class HelpTopicsClass : ConfigStore, HelpTopics
    {
        public HelpTopicsClass() : base("helptopics", false) { }
        public void GetTopicProperties(string topicId, out string helpFile, out string topic)
        {
            helpFile = Get(topicId, "file");
            topic = Get(topicId, "topic");
        }
    }

    /// <summary>
    /// Stored secrets by id: Add keeps a secret and gives its id, Get gives it back, Modify replaces
    /// it. The stand-in keeps them as given (no encryption).
    /// </summary>
    public interface IPasswordStorageConfig
    {
        void Connect(string key);
        int LogonType { get; set; }
        void Add(string secret, out string id);
        void Get(string id, out string secret);
        void Get(string id, ref string secret, bool byRef = true);
        void Modify(string id, string secret);
        void SaveUpdates(string key);
        void UseAlternateStorage(string fullFilename, string key);
    }
    [ComImport, Guid("C54F73B9-183A-4A37-B341-6E960CBE9279"), CoClass(typeof(PasswordStorageConfigClass))] public interface PasswordStorageConfig : IPasswordStorageConfig { }
    public class PasswordStorageConfigClass : ConfigStore, PasswordStorageConfig
    {
        public PasswordStorageConfigClass() : base("passwords", true) { }
        public void Connect(string key) { }
        public int LogonType { get => GetInt(nameof(LogonType)); set => Set(value, nameof(LogonType)); }
        public void Add(string secret, out string id)
        {
            id = NewId("secret").ToString();
            Set(secret, "secret", id);
        }
        public void Get(string id, out string secret) => secret = Get("secret", id ?? "");
        public void Get(string id, ref string secret, bool byRef = true) => secret = Get("secret", id ?? "");
        public void Modify(string id, string secret) => Set(secret, "secret", id ?? "");
        public void SaveUpdates(string key) => Commit();
        public void UseAlternateStorage(string fullFilename, string key) => UseAlternateStorage(fullFilename);
    }

    /// <summary>The database back end: Access file or SQL Server, and its credentials.</summary>
    public interface IDbConfig
    {
        int DataBaseType { get; set; }
        string MdbPath { get; set; }
        string SqlServer { get; set; }
        string SqlDatabaseName { get; set; }
        int SqlWinAuth { get; set; }
        string GetData1(string key);
        void SetData1(string key, string value);
        string GetData2(string key);
        void SetData2(string key, string value);
        string GetConnectionString(string key);
        void GetPropertyValue(string name, out string value);
        void SetPropertyValue(string name, string value);
        void SaveUpdates(string key);
        void UseAlternateStorage(string fullFilename);
    }
    [ComImport, Guid("C9DDCA63-60A0-4D56-B47A-FB2708BEAC3A"), CoClass(typeof(DbConfigClass))] public interface DbConfig : IDbConfig { }
    public class DbConfigClass : ConfigStore, DbConfig
    {
        public DbConfigClass() : base("database", true) { }
        public int DataBaseType { get => GetInt(nameof(DataBaseType)); set => Set(value, nameof(DataBaseType)); }
        public string MdbPath { get => Get(nameof(MdbPath)); set => Set(value, nameof(MdbPath)); }
        public string SqlServer { get => Get(nameof(SqlServer)); set => Set(value, nameof(SqlServer)); }
        public string SqlDatabaseName { get => Get(nameof(SqlDatabaseName)); set => Set(value, nameof(SqlDatabaseName)); }
        public int SqlWinAuth { get => GetInt(nameof(SqlWinAuth)); set => Set(value, nameof(SqlWinAuth)); }
        public string GetData1(string key) => Get("Data1");
        public void SetData1(string key, string value) => Set(value, "Data1");
        public string GetData2(string key) => Get("Data2");
        public void SetData2(string key, string value) => Set(value, "Data2");
        /// <summary>An OLE DB connection string for the configured back end.</summary>
        public string GetConnectionString(string key) =>
            DataBaseType == (int)enumSQLDatabaseTypes.enumSQLServerType
                ? "Provider=SQLOLEDB;Data Source=" + SqlServer + ";Initial Catalog=" + SqlDatabaseName + ";"
                  + (SqlWinAuth != 0 ? "Integrated Security=SSPI;" : "User ID=" + GetData1(key) + ";Password=" + GetData2(key) + ";")
                : "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + MdbPath + ";";
        public void GetPropertyValue(string name, out string value) => value = Get("property", name);
        public void SetPropertyValue(string name, string value) => Set(value, "property", name);
        public void SaveUpdates(string key) => Commit();
    }
}
