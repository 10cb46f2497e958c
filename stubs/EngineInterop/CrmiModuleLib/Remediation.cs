// Stand-in for the native scanning engine's configuration COM library (CrmiModuleLib, older
// interop name CRMIMODULELib): auto-remediation, patch auto-download and software-category
// settings. They keep the approvals and lists that are set; no patch is downloaded or deployed.
using System.Runtime.InteropServices;

#if CRMIMODULELIB
namespace CRMIMODULELib
#else
namespace CrmiModuleLib
#endif
{
    /// <summary>
    /// Auto-remediation settings: approved patches (by name, or with their details), auto-approval
    /// settings per vendor/product, validated applications and named properties.
    /// </summary>
    public interface IAutoremediationConfig
    {
        void GetProperty(string name, out string value);
        void SetProperty(string name, string value);
        void AddPatch(string name);
        void RemovePatch(string name);
        int PatchApproved(string name);
        void GetFirstPatch(out string name);
        void GetNextPatch(out string name);
        void AddPatch(string name, string description, string severity, string service, string path, string guid, bool hotfix, string bulletin, string category, string comments);
        void GetFirstPatch(ref string name, ref string description, ref string severity, ref string service, ref string path, ref string guid, ref bool hotfix, ref string bulletin, ref string category, ref string comments);
        void GetNextPatch(ref string name, ref string description, ref string severity, ref string service, ref string path, ref string guid, ref bool hotfix, ref string bulletin, ref string category, ref string comments);
        void GetAutoApprovalSetting(string vendor, string product, ref bool securityCritical, ref bool securityImportant, ref bool securityModerate, ref bool securityLow, ref bool critical, ref bool update, ref bool rollup, ref bool servicePack, ref bool featurePack);
        void SetAutoApprovalSetting(string vendor, string product, bool securityCritical, bool securityImportant, bool securityModerate, bool securityLow, bool critical, bool update, bool rollup, bool servicePack, bool featurePack);
        void GetFirstAutoApprovalSetting(ref string vendor, ref string product, ref bool securityCritical, ref bool securityImportant, ref bool securityModerate, ref bool securityLow, ref bool critical, ref bool update, ref bool rollup, ref bool servicePack, ref bool featurePack);
        void GetNextAutoApprovalSetting(ref string vendor, ref string product, ref bool securityCritical, ref bool securityImportant, ref bool securityModerate, ref bool securityLow, ref bool critical, ref bool update, ref bool rollup, ref bool servicePack, ref bool featurePack);
        void AddApplication(string name, string version, string publisher, int validationState);
        void GetFirstApplication(out string name);
        void GetNextApplication(ref string name);
        void GetCurrentApplicationVersion(ref string version);
        void GetCurrentApplicationPublisher(ref string publisher);
        void GetValidationStatus(ref int validationState);
        void SaveConfig();
        void UseAlternateStorage(string fullFilename);
    }
    [ComImport, Guid("C72799BD-E68D-46BB-85F5-2EA29A59561B"), CoClass(typeof(AutoremediationConfigClass))] public interface AutoremediationConfig : IAutoremediationConfig { }
    public class AutoremediationConfigClass : ConfigStore, AutoremediationConfig
    {
        static readonly string[] PatchFields = { "description", "severity", "service", "path", "guid", "hotfix", "bulletin", "category", "comments" };
        static readonly string[] Approvals = { "SecurityCritical", "SecurityImportant", "SecurityModerate", "SecurityLow", "Critical", "Update", "Rollup", "ServicePack", "FeaturePack" };
        string application = "";
        public AutoremediationConfigClass() : base("autoremediation", true) { }
        public void GetProperty(string name, out string value) => value = Get("property", name);
        public void SetProperty(string name, string value) => Set(value, "property", name);
        public void AddPatch(string name) => Set(name, "patch", name ?? "", "name");
        public void RemovePatch(string name) => Remove("patch", name ?? "");
        public int PatchApproved(string name) => Has("patch", name ?? "", "name") ? 1 : 0;
        public void GetFirstPatch(out string name) => name = First("p", "patch");
        public void GetNextPatch(out string name) => name = Next("p", "patch");
        public void AddPatch(string name, string description, string severity, string service, string path, string guid, bool hotfix, string bulletin, string category, string comments)
        {
            AddPatch(name);
            object[] values = { description, severity, service, path, guid, hotfix, bulletin, category, comments };
            for (int i = 0; i < PatchFields.Length; i++) Set(values[i], "patch", name ?? "", PatchFields[i]);
        }
        public void GetFirstPatch(ref string name, ref string description, ref string severity, ref string service, ref string path, ref string guid, ref bool hotfix, ref string bulletin, ref string category, ref string comments)
        {
            name = First("p", "patch");
            ReadPatch(name, ref description, ref severity, ref service, ref path, ref guid, ref hotfix, ref bulletin, ref category, ref comments);
        }
        public void GetNextPatch(ref string name, ref string description, ref string severity, ref string service, ref string path, ref string guid, ref bool hotfix, ref string bulletin, ref string category, ref string comments)
        {
            name = Next("p", "patch");
            ReadPatch(name, ref description, ref severity, ref service, ref path, ref guid, ref hotfix, ref bulletin, ref category, ref comments);
        }
        void ReadPatch(string name, ref string description, ref string severity, ref string service, ref string path, ref string guid, ref bool hotfix, ref string bulletin, ref string category, ref string comments)
        {
            string n = name ?? "";
            description = Get("patch", n, "description");
            severity = Get("patch", n, "severity");
            service = Get("patch", n, "service");
            path = Get("patch", n, "path");
            guid = Get("patch", n, "guid");
            hotfix = GetBool("patch", n, "hotfix");
            bulletin = Get("patch", n, "bulletin");
            category = Get("patch", n, "category");
            comments = Get("patch", n, "comments");
        }
        /// <summary>Settings are kept per "vendor/product"; the global one has both empty.</summary>
        public void GetAutoApprovalSetting(string vendor, string product, ref bool securityCritical, ref bool securityImportant, ref bool securityModerate, ref bool securityLow, ref bool critical, ref bool update, ref bool rollup, ref bool servicePack, ref bool featurePack)
        {
            string k = (vendor ?? "") + "/" + (product ?? "");
            securityCritical = GetBool("approval", k, Approvals[0]);
            securityImportant = GetBool("approval", k, Approvals[1]);
            securityModerate = GetBool("approval", k, Approvals[2]);
            securityLow = GetBool("approval", k, Approvals[3]);
            critical = GetBool("approval", k, Approvals[4]);
            update = GetBool("approval", k, Approvals[5]);
            rollup = GetBool("approval", k, Approvals[6]);
            servicePack = GetBool("approval", k, Approvals[7]);
            featurePack = GetBool("approval", k, Approvals[8]);
        }
        public void SetAutoApprovalSetting(string vendor, string product, bool securityCritical, bool securityImportant, bool securityModerate, bool securityLow, bool critical, bool update, bool rollup, bool servicePack, bool featurePack)
        {
            string k = (vendor ?? "") + "/" + (product ?? "");
            bool[] values = { securityCritical, securityImportant, securityModerate, securityLow, critical, update, rollup, servicePack, featurePack };
            for (int i = 0; i < Approvals.Length; i++) Set(values[i], "approval", k, Approvals[i]);
        }
        public void GetFirstAutoApprovalSetting(ref string vendor, ref string product, ref bool securityCritical, ref bool securityImportant, ref bool securityModerate, ref bool securityLow, ref bool critical, ref bool update, ref bool rollup, ref bool servicePack, ref bool featurePack) =>
            ReadApproval(First("a", "approval"), ref vendor, ref product, ref securityCritical, ref securityImportant, ref securityModerate, ref securityLow, ref critical, ref update, ref rollup, ref servicePack, ref featurePack);
        public void GetNextAutoApprovalSetting(ref string vendor, ref string product, ref bool securityCritical, ref bool securityImportant, ref bool securityModerate, ref bool securityLow, ref bool critical, ref bool update, ref bool rollup, ref bool servicePack, ref bool featurePack) =>
            ReadApproval(Next("a", "approval"), ref vendor, ref product, ref securityCritical, ref securityImportant, ref securityModerate, ref securityLow, ref critical, ref update, ref rollup, ref servicePack, ref featurePack);
        /// <summary>Walks the vendor/product settings; past the last one vendor is null.</summary>
        void ReadApproval(string key, ref string vendor, ref string product, ref bool securityCritical, ref bool securityImportant, ref bool securityModerate, ref bool securityLow, ref bool critical, ref bool update, ref bool rollup, ref bool servicePack, ref bool featurePack)
        {
            int slash = key == null ? -1 : key.IndexOf('/');
            vendor = key == null ? null : key.Substring(0, slash);
            product = key == null ? null : key.Substring(slash + 1);
            GetAutoApprovalSetting(vendor, product, ref securityCritical, ref securityImportant, ref securityModerate, ref securityLow, ref critical, ref update, ref rollup, ref servicePack, ref featurePack);
        }
        public void AddApplication(string name, string version, string publisher, int validationState)
        {
            application = NewId("application").ToString();
            Set(name, "application", application, "name");
            Set(version, "application", application, "version");
            Set(publisher, "application", application, "publisher");
            Set(validationState, "application", application, "validation");
        }
        public void GetFirstApplication(out string name) => name = ReadApplication(First("ap", "application"));
        public void GetNextApplication(ref string name) => name = ReadApplication(Next("ap", "application"));
        string ReadApplication(string id) => (application = id ?? "") == "" ? null : Get("application", id, "name");
        public void GetCurrentApplicationVersion(ref string version) => version = Get("application", application, "version");
        public void GetCurrentApplicationPublisher(ref string publisher) => publisher = Get("application", application, "publisher");
        public void GetValidationStatus(ref int validationState) => validationState = GetInt("application", application, "validation");
        public void SaveConfig() => Commit();
    }

    /// <summary>Patch auto-download options (repository, threads, queue...).</summary>
    public interface IPatchAutodownloadConfig
    {
        void InitUpdate();
        string Option_PatchRepository { get; set; }
        string Option_PatchRepositoryConcrete { get; }
        int Option_EnablePatchAutodownload { get; set; }
        int Option_DowloadedPatchesInQueue { get; set; }
        int Option_PatchesToDownload { get; set; }
        int Option_QueueModified { get; set; }
        int Option_Threads { get; set; }
        string Option_Timeframe { get; set; }
        int Option_UseWsusFiles { get; set; }
        string Option_WsusContentPath { get; set; }
        string Option_pmFileVersions { get; set; }
        void SaveUpdate();
        void UseAlternateStorage(string fullFilename);
    }
    [ComImport, Guid("BE3BA1A2-30E8-4624-B27C-A523AC9BB564"), CoClass(typeof(PatchAutodownloadConfigClass))] public interface PatchAutodownloadConfig : IPatchAutodownloadConfig { }
    public class PatchAutodownloadConfigClass : ConfigStore, PatchAutodownloadConfig
    {
        public PatchAutodownloadConfigClass() : base("patchautodownload", true) { }
        public void InitUpdate() { }
        public string Option_PatchRepository { get => Get(nameof(Option_PatchRepository)); set => Set(value, nameof(Option_PatchRepository)); }
        /// <summary>The repository folder with environment variables expanded.</summary>
        public string Option_PatchRepositoryConcrete => System.Environment.ExpandEnvironmentVariables(Option_PatchRepository);
        public int Option_EnablePatchAutodownload { get => GetInt(nameof(Option_EnablePatchAutodownload)); set => Set(value, nameof(Option_EnablePatchAutodownload)); }
        public int Option_DowloadedPatchesInQueue { get => GetInt(nameof(Option_DowloadedPatchesInQueue)); set => Set(value, nameof(Option_DowloadedPatchesInQueue)); }
        public int Option_PatchesToDownload { get => GetInt(nameof(Option_PatchesToDownload)); set => Set(value, nameof(Option_PatchesToDownload)); }
        public int Option_QueueModified { get => GetInt(nameof(Option_QueueModified)); set => Set(value, nameof(Option_QueueModified)); }
        public int Option_Threads { get => GetInt(nameof(Option_Threads)); set => Set(value, nameof(Option_Threads)); }
        public string Option_Timeframe { get => Get(nameof(Option_Timeframe)); set => Set(value, nameof(Option_Timeframe)); }
        public int Option_UseWsusFiles { get => GetInt(nameof(Option_UseWsusFiles)); set => Set(value, nameof(Option_UseWsusFiles)); }
        public string Option_WsusContentPath { get => Get(nameof(Option_WsusContentPath)); set => Set(value, nameof(Option_WsusContentPath)); }
        public string Option_pmFileVersions { get => Get(nameof(Option_pmFileVersions)); set => Set(value, nameof(Option_pmFileVersions)); }
        public void SaveUpdate() => Commit();
    }

    /// <summary>The applications whose patches are downloaded automatically.</summary>
    public interface IPatchAutodownloadOptionsConfig
    {
        bool OptionsModified { get; set; }
        void DeleteAllItems();
        void AddApplication(string product, string vendor, string version, string languages);
        void GetFirstApplication(ref string product, ref string vendor, ref string version, ref string languages);
        void GetNextApplication(ref string product, ref string vendor, ref string version, ref string languages);
        void SaveUpdates();
    }
    [ComImport, Guid("0CB80227-F958-41FD-B285-CB39D8644CEB"), CoClass(typeof(PatchAutodownloadOptionsConfigClass))] public interface PatchAutodownloadOptionsConfig : IPatchAutodownloadOptionsConfig { }
    public class PatchAutodownloadOptionsConfigClass : ConfigStore, PatchAutodownloadOptionsConfig
    {
        public PatchAutodownloadOptionsConfigClass() : base("patchautodownloadoptions", true) { }
        public bool OptionsModified { get => GetBool(nameof(OptionsModified)); set => Set(value, nameof(OptionsModified)); }
        public void DeleteAllItems() => Remove("application");
        public void AddApplication(string product, string vendor, string version, string languages)
        {
            string id = NewId("application").ToString();
            Set(product, "application", id, "product");
            Set(vendor, "application", id, "vendor");
            Set(version, "application", id, "version");
            Set(languages, "application", id, "languages");
        }
        public void GetFirstApplication(ref string product, ref string vendor, ref string version, ref string languages) =>
            Read(First("a", "application"), out product, out vendor, out version, out languages);
        public void GetNextApplication(ref string product, ref string vendor, ref string version, ref string languages) =>
            Read(Next("a", "application"), out product, out vendor, out version, out languages);
        void Read(string id, out string product, out string vendor, out string version, out string languages)
        {
            product = id == null ? null : Get("application", id, "product");
            vendor = Get("application", id ?? "", "vendor");
            version = Get("application", id ?? "", "version");
            languages = Get("application", id ?? "", "languages");
        }
        public void SaveUpdates() => Commit();
    }

    /// <summary>Options of the patch deployment view.</summary>
    public interface IMSPatchDeployment
    {
        void GetOption(string name, out string value);
    }
    [ComImport, Guid("B03A9854-ED52-48A4-B5A7-4109075E0C13"), CoClass(typeof(MSPatchDeploymentClass))] public interface MSPatchDeployment : IMSPatchDeployment { }
    public class MSPatchDeploymentClass : ConfigStore, MSPatchDeployment
    {
        public MSPatchDeploymentClass() : base("patchdeployment", false) { }
        public void GetOption(string name, out string value) => value = Get("option", name);
    }

    /// <summary>
    /// Software categories, each with applications matched by name and vendor (each with its match
    /// operator). MoveToCategory / MoveToApplicationFromCategory select what the Set... calls change.
    /// </summary>
    public interface ISoftwareCategoriesConfig
    {
        void AddCategory(string name, int isDefault);
        void RemoveCategory(string name, int isDefault);
        void MoveToCategory(string name);
        void SetCategoryName(string name);
        void GetFirstCategory(ref string name, ref int isDefault);
        void GetFirstCategory(out string name, out int isDefault, bool byOut = true);
        void GetNextCategory(ref string name, ref int isDefault);
        void AddApplicationToCategory(string name, string nameMatchOperator, string vendor, string vendorMatchOperator, string category);
        void RemoveApplicationFromCategory(string name, string vendor, string category);
        void MoveToApplicationFromCategory(string category, string name, string vendor);
        void SetApplicationName(string name);
        void SetApplicationNameMatchOperator(string value);
        void SetApplicationVendor(string vendor);
        void SetApplicationVendorMatchOperator(string value);
        void GetFirstApplication(ref string name, ref string nameMatchOperator, ref string vendor, ref string vendorMatchOperator);
        void GetNextApplication(ref string name, ref string nameMatchOperator, ref string vendor, ref string vendorMatchOperator);
        void SaveUpdates();
        void UseAlternateStorage(string fullFilename);
    }
    [ComImport, Guid("8B240D10-7C1E-43C7-85E9-31D7354497C1"), CoClass(typeof(SoftwareCategoriesConfigClass))] public interface SoftwareCategoriesConfig : ISoftwareCategoriesConfig { }
    public class SoftwareCategoriesConfigClass : ConfigStore, SoftwareCategoriesConfig
    {
        string category = "", application = "";
        public SoftwareCategoriesConfigClass() : base("softwarecategories", true) { }
        public void AddCategory(string name, int isDefault) => Set(isDefault, "category", category = name ?? "", "default");
        public void RemoveCategory(string name, int isDefault) => Remove("category", name ?? "");
        public void MoveToCategory(string name) => category = name ?? "";
        public void SetCategoryName(string name)
        {
            Rename(category, name ?? "", "category");
            category = name ?? "";
        }
        public void GetFirstCategory(ref string name, ref int isDefault) => isDefault = GetInt("category", (name = category = First("c", "category")) ?? "", "default");
        public void GetFirstCategory(out string name, out int isDefault, bool byOut = true)
        {
            name = null;
            isDefault = 0;
            GetFirstCategory(ref name, ref isDefault);
        }
        public void GetNextCategory(ref string name, ref int isDefault) => isDefault = GetInt("category", (name = category = Next("c", "category")) ?? "", "default");
        public void AddApplicationToCategory(string name, string nameMatchOperator, string vendor, string vendorMatchOperator, string category)
        {
            this.category = category ?? "";
            application = NewId("category", this.category, "application").ToString();
            SetApplicationName(name);
            SetApplicationNameMatchOperator(nameMatchOperator);
            SetApplicationVendor(vendor);
            SetApplicationVendorMatchOperator(vendorMatchOperator);
        }
        public void RemoveApplicationFromCategory(string name, string vendor, string category)
        {
            MoveToApplicationFromCategory(category, name, vendor);
            if (application != "") Remove("category", this.category, "application", application);
        }
        public void MoveToApplicationFromCategory(string category, string name, string vendor)
        {
            this.category = category ?? "";
            application = Children("category", this.category, "application").Find(id =>
                Get("category", this.category, "application", id, "name") == (name ?? "")
                && Get("category", this.category, "application", id, "vendor") == (vendor ?? "")) ?? "";
        }
        public void SetApplicationName(string name) => Set(name, "category", category, "application", application, "name");
        public void SetApplicationNameMatchOperator(string value) => Set(value, "category", category, "application", application, "nameOp");
        public void SetApplicationVendor(string vendor) => Set(vendor, "category", category, "application", application, "vendor");
        public void SetApplicationVendorMatchOperator(string value) => Set(value, "category", category, "application", application, "vendorOp");
        public void GetFirstApplication(ref string name, ref string nameMatchOperator, ref string vendor, ref string vendorMatchOperator) =>
            Read(First("a", "category", category, "application"), out name, out nameMatchOperator, out vendor, out vendorMatchOperator);
        public void GetNextApplication(ref string name, ref string nameMatchOperator, ref string vendor, ref string vendorMatchOperator) =>
            Read(Next("a", "category", category, "application"), out name, out nameMatchOperator, out vendor, out vendorMatchOperator);
        void Read(string id, out string name, out string nameMatchOperator, out string vendor, out string vendorMatchOperator)
        {
            application = id ?? "";
            name = id == null ? null : Get("category", category, "application", id, "name");
            nameMatchOperator = Get("category", category, "application", application, "nameOp");
            vendor = Get("category", category, "application", application, "vendor");
            vendorMatchOperator = Get("category", category, "application", application, "vendorOp");
        }
        public void SaveUpdates() => Commit();
    }
}
