/*
 * Exposes the text entries in the assembly's embedded InternalStrings resources as static string
 * properties, so callers get each entry by member name instead of passing key strings around.
 * Every property hands its own key to one shared ResourceManager, which is built on the first read
 * of any property and reused after that. The culture for each lookup comes from the static Culture
 * field, which stays null until a caller sets it. A null culture makes the manager follow the
 * calling thread's current UI culture. Both fields are static, so setting Culture changes the
 * result of every later read by every caller, not only the caller that set it.
 */
namespace AnalyzeCatSystemInformation.Properties {
    /// <summary>
    /// The builder attribute marks this class as emitted by the strongly typed resource tool from
    /// the matching resource file, so hand edits here are replaced when that file is regenerated,
    /// while entries are added or renamed in the resource file. DebuggerNonUserCode makes the
    /// debugger step over these members by default.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class InternalStrings {
        
        /// <summary>
        /// Holds the single manager shared by all properties. It is null until ResourceManager is
        /// first read and is never reset afterwards.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Culture passed to every GetString call. It is null by default, so lookups follow the
        /// calling thread's CultureInfo.CurrentUICulture at the moment of each read. Two threads
        /// with different UI cultures can therefore see different text for the same property.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// The constructor has no body and sets nothing, because every member is static. The
        /// suppression keeps code analysis from flagging it as uncalled private code.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal InternalStrings() {
        }
        
        /// <summary>
        /// EditorBrowsable Advanced hides this member from code completion in editors that filter
        /// advanced members. It stays fully callable.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // The first read builds the manager, and later reads return the stored one. No
                // lock is taken, so two threads arriving together may each build one and the last
                // assignment wins. Both would be built with the same base name and assembly, so
                // their lookups give the same results.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must equal the namespace-qualified name of the embedded
                    // resource. If the resource file or default namespace is renamed without this
                    // string, GetString throws MissingManifestResourceException once no resource
                    // set can be found for the culture or its neutral fallback.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("AnalyzeCatSystemInformation.Properties.InternalStrings", typeof(InternalStrings).Assembly);
                    // The field is written only here in this class, so every property reads
                    // through this same instance.
                    resourceMan = temp;
                }
                // The manager caches the resource sets it loads per culture, so property reads
                // after the first do not reload the embedded resources.
                return resourceMan;
            }
        }
        
        /// <summary>
        /// The setter replaces the culture for all callers at once. Assign null to go back to
        /// following each thread's UI culture.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                // No validation is done, so any CultureInfo is accepted. A culture with no
                // matching satellite resources falls back through its parent cultures to the
                // neutral resources embedded in this assembly.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Each property from here on repeats one pattern: on every read it passes its own key and
        /// the current culture to GetString, and this class caches no strings. GetString returns
        /// null when the key is absent from every resource set in the fallback chain. A typo in a
        /// key literal therefore shows up as a null value, not as an exception.
        /// </summary>
        internal static string NotAvailable {
            get {
                // Example: with Culture left null and the thread's UI culture set to fr-FR, this
                // looks for the key in fr-FR resources, then in fr, then in the neutral resources,
                // and returns the first match.
                return ResourceManager.GetString("NotAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each AffectedBy key has a NotAffectedBy key with the same suffix further down. Nothing
        /// in this class ties such a pair together, because each key is looked up on its own.
        /// Editing or removing one entry leaves its counterpart unchanged.
        /// </summary>
        internal static string QRY_GetAffectedByComputer {
            get {
                return ResourceManager.GetString("QRY_GetAffectedByComputer", resourceCulture);
            }
        }
        
        internal static string QRY_GetAffectedByDomains {
            get {
                return ResourceManager.GetString("QRY_GetAffectedByDomains", resourceCulture);
            }
        }
        
        internal static string QRY_GetAffectedByGroups {
            get {
                return ResourceManager.GetString("QRY_GetAffectedByGroups", resourceCulture);
            }
        }
        
        internal static string QRY_GetAffectedByLogOnUsers {
            get {
                return ResourceManager.GetString("QRY_GetAffectedByLogOnUsers", resourceCulture);
            }
        }
        
        internal static string QRY_GetAffectedByNames {
            get {
                return ResourceManager.GetString("QRY_GetAffectedByNames", resourceCulture);
            }
        }
        
        internal static string QRY_GetAffectedByPassword {
            get {
                return ResourceManager.GetString("QRY_GetAffectedByPassword", resourceCulture);
            }
        }
        
        internal static string QRY_GetAffectedByProcesses {
            get {
                return ResourceManager.GetString("QRY_GetAffectedByProcesses", resourceCulture);
            }
        }
        
        internal static string QRY_GetAffectedByRegistry {
            get {
                return ResourceManager.GetString("QRY_GetAffectedByRegistry", resourceCulture);
            }
        }
        
        internal static string QRY_GetAffectedBySecurityPols {
            get {
                return ResourceManager.GetString("QRY_GetAffectedBySecurityPols", resourceCulture);
            }
        }
        
        internal static string QRY_GetAffectedByServices {
            get {
                return ResourceManager.GetString("QRY_GetAffectedByServices", resourceCulture);
            }
        }
        
        internal static string QRY_GetAffectedBySessions {
            get {
                return ResourceManager.GetString("QRY_GetAffectedBySessions", resourceCulture);
            }
        }
        
        internal static string QRY_GetAffectedByShares {
            get {
                return ResourceManager.GetString("QRY_GetAffectedByShares", resourceCulture);
            }
        }
        
        internal static string QRY_GetAffectedBySNMP {
            get {
                return ResourceManager.GetString("QRY_GetAffectedBySNMP", resourceCulture);
            }
        }
        
        internal static string QRY_GetAffectedByTOD {
            get {
                return ResourceManager.GetString("QRY_GetAffectedByTOD", resourceCulture);
            }
        }
        
        internal static string QRY_GetAffectedByUsers {
            get {
                return ResourceManager.GetString("QRY_GetAffectedByUsers", resourceCulture);
            }
        }
        
        /// <summary>
        /// A Count key exists for every suffix used by the AffectedBy keys, and also for
        /// VirtualMachines, which has no AffectedBy pair.
        /// </summary>
        internal static string QRY_GetComputerCount {
            get {
                return ResourceManager.GetString("QRY_GetComputerCount", resourceCulture);
            }
        }
        
        /// <summary>
        /// Every subject with a Count key also has a SingleData key, so both can be read for any of
        /// them. Only some subjects also have plain Data and SingleSelectionData keys.
        /// </summary>
        internal static string QRY_GetComputerSingleData {
            get {
                return ResourceManager.GetString("QRY_GetComputerSingleData", resourceCulture);
            }
        }
        
        internal static string QRY_GetDomainsCount {
            get {
                return ResourceManager.GetString("QRY_GetDomainsCount", resourceCulture);
            }
        }
        
        /// <summary>
        /// Data and SingleSelectionData keys exist only for Domains, Groups, LogOnUsers, Processes,
        /// Services, Sessions, Shares and Users. A subject such as Computer or Names has no Data
        /// property, so code wanting one for it has only SingleData, unless the entry is added to
        /// the resource file.
        /// </summary>
        internal static string QRY_GetDomainsData {
            get {
                return ResourceManager.GetString("QRY_GetDomainsData", resourceCulture);
            }
        }
        
        internal static string QRY_GetDomainsSingleData {
            get {
                return ResourceManager.GetString("QRY_GetDomainsSingleData", resourceCulture);
            }
        }
        
        /// <summary>
        /// GetString looks up the string literal, not the property name. Renaming a property alone
        /// does not affect lookups, but changing a literal needs the same change to the entry name
        /// in the resource file.
        /// </summary>
        internal static string QRY_GetDomainsSingleSelectionData {
            get {
                return ResourceManager.GetString("QRY_GetDomainsSingleSelectionData", resourceCulture);
            }
        }
        
        internal static string QRY_GetGroupsCount {
            get {
                return ResourceManager.GetString("QRY_GetGroupsCount", resourceCulture);
            }
        }
        
        internal static string QRY_GetGroupsData {
            get {
                return ResourceManager.GetString("QRY_GetGroupsData", resourceCulture);
            }
        }
        
        internal static string QRY_GetGroupsSingleData {
            get {
                return ResourceManager.GetString("QRY_GetGroupsSingleData", resourceCulture);
            }
        }
        
        internal static string QRY_GetGroupsSingleSelectionData {
            get {
                return ResourceManager.GetString("QRY_GetGroupsSingleSelectionData", resourceCulture);
            }
        }
        
        internal static string QRY_GetLogOnUsersCount {
            get {
                return ResourceManager.GetString("QRY_GetLogOnUsersCount", resourceCulture);
            }
        }
        
        internal static string QRY_GetLogOnUsersData {
            get {
                return ResourceManager.GetString("QRY_GetLogOnUsersData", resourceCulture);
            }
        }
        
        internal static string QRY_GetLogOnUsersSingleData {
            get {
                return ResourceManager.GetString("QRY_GetLogOnUsersSingleData", resourceCulture);
            }
        }
        
        internal static string QRY_GetLogOnUsersSingleSelectionData {
            get {
                return ResourceManager.GetString("QRY_GetLogOnUsersSingleSelectionData", resourceCulture);
            }
        }
        
        internal static string QRY_GetNamesCount {
            get {
                return ResourceManager.GetString("QRY_GetNamesCount", resourceCulture);
            }
        }
        
        internal static string QRY_GetNamesSingleData {
            get {
                return ResourceManager.GetString("QRY_GetNamesSingleData", resourceCulture);
            }
        }
        
        /// <summary>
        /// The NotAffectedBy keys mirror the AffectedBy ones suffix for suffix and read from the
        /// same manager and culture. Changing Culture between reading one key and its counterpart
        /// returns text from two different cultures.
        /// </summary>
        internal static string QRY_GetNotAffectedByComputer {
            get {
                return ResourceManager.GetString("QRY_GetNotAffectedByComputer", resourceCulture);
            }
        }
        
        internal static string QRY_GetNotAffectedByDomains {
            get {
                return ResourceManager.GetString("QRY_GetNotAffectedByDomains", resourceCulture);
            }
        }
        
        internal static string QRY_GetNotAffectedByGroups {
            get {
                return ResourceManager.GetString("QRY_GetNotAffectedByGroups", resourceCulture);
            }
        }
        
        internal static string QRY_GetNotAffectedByLogOnUsers {
            get {
                return ResourceManager.GetString("QRY_GetNotAffectedByLogOnUsers", resourceCulture);
            }
        }
        
        internal static string QRY_GetNotAffectedByNames {
            get {
                return ResourceManager.GetString("QRY_GetNotAffectedByNames", resourceCulture);
            }
        }
        
        internal static string QRY_GetNotAffectedByPassword {
            get {
                return ResourceManager.GetString("QRY_GetNotAffectedByPassword", resourceCulture);
            }
        }
        
        internal static string QRY_GetNotAffectedByProcesses {
            get {
                return ResourceManager.GetString("QRY_GetNotAffectedByProcesses", resourceCulture);
            }
        }
        
        internal static string QRY_GetNotAffectedByRegistry {
            get {
                return ResourceManager.GetString("QRY_GetNotAffectedByRegistry", resourceCulture);
            }
        }
        
        internal static string QRY_GetNotAffectedBySecurityPols {
            get {
                return ResourceManager.GetString("QRY_GetNotAffectedBySecurityPols", resourceCulture);
            }
        }
        
        internal static string QRY_GetNotAffectedByServices {
            get {
                return ResourceManager.GetString("QRY_GetNotAffectedByServices", resourceCulture);
            }
        }
        
        internal static string QRY_GetNotAffectedBySessions {
            get {
                return ResourceManager.GetString("QRY_GetNotAffectedBySessions", resourceCulture);
            }
        }
        
        internal static string QRY_GetNotAffectedByShares {
            get {
                return ResourceManager.GetString("QRY_GetNotAffectedByShares", resourceCulture);
            }
        }
        
        internal static string QRY_GetNotAffectedBySNMP {
            get {
                return ResourceManager.GetString("QRY_GetNotAffectedBySNMP", resourceCulture);
            }
        }
        
        internal static string QRY_GetNotAffectedByTOD {
            get {
                return ResourceManager.GetString("QRY_GetNotAffectedByTOD", resourceCulture);
            }
        }
        
        internal static string QRY_GetNotAffectedByUsers {
            get {
                return ResourceManager.GetString("QRY_GetNotAffectedByUsers", resourceCulture);
            }
        }
        
        internal static string QRY_GetPasswordCount {
            get {
                return ResourceManager.GetString("QRY_GetPasswordCount", resourceCulture);
            }
        }
        
        internal static string QRY_GetPasswordSingleData {
            get {
                return ResourceManager.GetString("QRY_GetPasswordSingleData", resourceCulture);
            }
        }
        
        internal static string QRY_GetProcessesCount {
            get {
                return ResourceManager.GetString("QRY_GetProcessesCount", resourceCulture);
            }
        }
        
        internal static string QRY_GetProcessesData {
            get {
                return ResourceManager.GetString("QRY_GetProcessesData", resourceCulture);
            }
        }
        
        internal static string QRY_GetProcessesSingleData {
            get {
                return ResourceManager.GetString("QRY_GetProcessesSingleData", resourceCulture);
            }
        }
        
        /// <summary>
        /// Processes is the only subject with a SingleSelectionCount key. The other subjects'
        /// SingleSelectionData keys have no count key beside them.
        /// </summary>
        internal static string QRY_GetProcessesSingleSelectionCount {
            get {
                return ResourceManager.GetString("QRY_GetProcessesSingleSelectionCount", resourceCulture);
            }
        }
        
        internal static string QRY_GetProcessesSingleSelectionData {
            get {
                return ResourceManager.GetString("QRY_GetProcessesSingleSelectionData", resourceCulture);
            }
        }
        
        internal static string QRY_GetRegistryCount {
            get {
                return ResourceManager.GetString("QRY_GetRegistryCount", resourceCulture);
            }
        }
        
        internal static string QRY_GetRegistrySingleData {
            get {
                return ResourceManager.GetString("QRY_GetRegistrySingleData", resourceCulture);
            }
        }
        
        internal static string QRY_GetSecurityPolsCount {
            get {
                return ResourceManager.GetString("QRY_GetSecurityPolsCount", resourceCulture);
            }
        }
        
        internal static string QRY_GetSecurityPolsSingleData {
            get {
                return ResourceManager.GetString("QRY_GetSecurityPolsSingleData", resourceCulture);
            }
        }
        
        internal static string QRY_GetServicesCount {
            get {
                return ResourceManager.GetString("QRY_GetServicesCount", resourceCulture);
            }
        }
        
        internal static string QRY_GetServicesData {
            get {
                return ResourceManager.GetString("QRY_GetServicesData", resourceCulture);
            }
        }
        
        internal static string QRY_GetServicesSingleData {
            get {
                return ResourceManager.GetString("QRY_GetServicesSingleData", resourceCulture);
            }
        }
        
        internal static string QRY_GetServicesSingleSelectionData {
            get {
                return ResourceManager.GetString("QRY_GetServicesSingleSelectionData", resourceCulture);
            }
        }
        
        /// <summary>
        /// Services is the only subject with a SingleSelectionSingleData key, which sits alongside
        /// its SingleSelectionData key.
        /// </summary>
        internal static string QRY_GetServicesSingleSelectionSingleData {
            get {
                return ResourceManager.GetString("QRY_GetServicesSingleSelectionSingleData", resourceCulture);
            }
        }
        
        internal static string QRY_GetSessionsCount {
            get {
                return ResourceManager.GetString("QRY_GetSessionsCount", resourceCulture);
            }
        }
        
        internal static string QRY_GetSessionsData {
            get {
                return ResourceManager.GetString("QRY_GetSessionsData", resourceCulture);
            }
        }
        
        internal static string QRY_GetSessionsSingleData {
            get {
                return ResourceManager.GetString("QRY_GetSessionsSingleData", resourceCulture);
            }
        }
        
        internal static string QRY_GetSessionsSingleSelectionData {
            get {
                return ResourceManager.GetString("QRY_GetSessionsSingleSelectionData", resourceCulture);
            }
        }
        
        internal static string QRY_GetSharesCount {
            get {
                return ResourceManager.GetString("QRY_GetSharesCount", resourceCulture);
            }
        }
        
        internal static string QRY_GetSharesData {
            get {
                return ResourceManager.GetString("QRY_GetSharesData", resourceCulture);
            }
        }
        
        internal static string QRY_GetSharesSingleData {
            get {
                return ResourceManager.GetString("QRY_GetSharesSingleData", resourceCulture);
            }
        }
        
        internal static string QRY_GetSharesSingleSelectionData {
            get {
                return ResourceManager.GetString("QRY_GetSharesSingleSelectionData", resourceCulture);
            }
        }
        
        internal static string QRY_GetSNMPCount {
            get {
                return ResourceManager.GetString("QRY_GetSNMPCount", resourceCulture);
            }
        }
        
        internal static string QRY_GetSNMPSingleData {
            get {
                return ResourceManager.GetString("QRY_GetSNMPSingleData", resourceCulture);
            }
        }
        
        internal static string QRY_GetTODCount {
            get {
                return ResourceManager.GetString("QRY_GetTODCount", resourceCulture);
            }
        }
        
        internal static string QRY_GetTODSingleData {
            get {
                return ResourceManager.GetString("QRY_GetTODSingleData", resourceCulture);
            }
        }
        
        internal static string QRY_GetUsersCount {
            get {
                return ResourceManager.GetString("QRY_GetUsersCount", resourceCulture);
            }
        }
        
        internal static string QRY_GetUsersData {
            get {
                return ResourceManager.GetString("QRY_GetUsersData", resourceCulture);
            }
        }
        
        internal static string QRY_GetUsersSingleData {
            get {
                return ResourceManager.GetString("QRY_GetUsersSingleData", resourceCulture);
            }
        }
        
        internal static string QRY_GetUsersSingleSelectionData {
            get {
                return ResourceManager.GetString("QRY_GetUsersSingleSelectionData", resourceCulture);
            }
        }
        
        /// <summary>
        /// VirtualMachines has only Count and SingleData keys, with no AffectedBy, NotAffectedBy,
        /// Data or SingleSelection entries.
        /// </summary>
        internal static string QRY_GetVirtualMachinesCount {
            get {
                return ResourceManager.GetString("QRY_GetVirtualMachinesCount", resourceCulture);
            }
        }
        
        internal static string QRY_GetVirtualMachinesSingleData {
            get {
                return ResourceManager.GetString("QRY_GetVirtualMachinesSingleData", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last three keys stand apart from the subject groups above. MobileDevicePolicyDetails
        /// and SharePermissions use suffixes that no other key uses, and MobileDevicesData has no
        /// Count or SingleData sibling. Each is still a plain lookup under its own key and returns
        /// null if that key is missing.
        /// </summary>
        internal static string QRY_GetMobileDevicePolicyDetails {
            get {
                return ResourceManager.GetString("QRY_GetMobileDevicePolicyDetails", resourceCulture);
            }
        }
        
        internal static string QRY_GetMobileDevicesData {
            get {
                return ResourceManager.GetString("QRY_GetMobileDevicesData", resourceCulture);
            }
        }
        
        /// <summary>
        /// SharePermissions is looked up under its own key, separate from SharesCount, SharesData
        /// and the other Shares keys above. Editing one of these entries does not change the
        /// others.
        /// </summary>
        internal static string QRY_GetSharePermissions {
            get {
                return ResourceManager.GetString("QRY_GetSharePermissions", resourceCulture);
            }
        }
    }
}
