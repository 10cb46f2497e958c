/*
 * Helper types for an import/export wizard. The wizard form gets small structs and delegate
 * signatures for native import/export entry points. ImpExForFilters copies dashboard and advanced
 * filter definitions between the default storage and an alternate folder. ImportMethods reads a
 * bulletin-ignore XML file and turns each host's bulletins into ignore-missing-patch overrides,
 * using an Access patch database for titles and severities; it also replays simple configuration
 * XML into a SimpleConfig store. The remaining classes are serializable holders for patch
 * auto-download settings and user/password entries.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using Branding;
using Configieui.Properties;
using CrmiModuleLib;
using Logging;
using CommonUtils;
using LanssApiLib;
using SoftwareCategoriesManager;
using UnmanagedLibraries;

#region Namespace Class

namespace Configieui
{

    public partial class DImportExportWizard : Form
    {
        #region Structs and related functionality

        /// <summary>
        /// Pairs a port name with the name of its category, both as plain strings.
        /// </summary>
        internal struct PortExport
        {
            public string PortName;
            public string PortCategory;
        }

        /// <summary>
        /// Pairs a Software item with the SoftwareCategory it is to be added under.
        /// </summary>
        private struct SoftwareToAdd
        {
            public Software Software;
            public SoftwareCategory Category;
        }

        /// <summary>
        /// Pairs a vulnerability name with the name of its category.
        /// </summary>
        private struct VulnerabilityExport
        {
            public string VulnerabilityName;
            public string VulnerabilityCategory;
        }

        #endregion

        #region Delegates

        /// <summary>
        /// Stdcall signature for a native per-item import/export call; CharSet.Unicode marshals
        /// every string as a UTF-16 wide string, and the three ints pass operation, item type and
        /// conflict mode codes through unchanged.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate long ImpexOneDelegate(
            string p_wstrItem,
            string p_wstrItemGroup,
            string p_wstrItemNewName,
            int p_nImpexOp,
            int p_nItemType,
            int p_nConflictMode);

        /// <summary>
        /// Stdcall signature for the native initialisation that receives the database path, the XML
        /// path and an XML open-mode code; the strings are marshalled as UTF-16.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int InitializeImpexDelegate(
            string p_wstrMdbPath,
            string p_wstrXmlPath,
            int p_nXmlOpenMode);

        /// <summary>
        /// Delegate shape for assigning an object to a TreeNode's Tag, so the assignment can be
        /// passed around as a single callable, for example to Control.Invoke.
        /// </summary>
        private delegate void SetTreeNodeTag(TreeNode node, object tag);

        /// <summary>
        /// Parameterless delegate shape for showing the database-update error.
        /// </summary>
        private delegate void ShowErrorUpdateDatabaseDelegate();

        #endregion
    }

    #endregion

    #region FilteringReport

    /// <summary>
    /// Describes one filter: its name, category, description, the report items it lists and its
    /// query conditions.
    /// </summary>
    internal class FilteringReport
    {
        #region Constructor

        /// <summary>
        /// Every string starts empty and both lists start empty, so a new report can be filled or
        /// read without null checks.
        /// </summary>
        public FilteringReport()
        {
            FilterName = string.Empty;
            Category = string.Empty;
            Description = string.Empty;
            ReportItems = new List<string>();
            Queries = new List<ReportQuery>();
        }

        #endregion

        #region Structures and related functionality

        public string FilterName { get; set; }

        public string Category { get; set; }

        public List<string> ReportItems { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// The query conditions that make up the filter, one ReportQuery per condition.
        /// </summary>
        internal List<ReportQuery> Queries { get; set; }

        #endregion
    }

    /// <summary>
    /// One condition of a filter: name, condition, string condition, operator and value. All five
    /// start as empty strings, never null.
    /// </summary>
    internal class ReportQuery
    {
        public ReportQuery()
        {
            QueryName = string.Empty;
            Condition = string.Empty;
            Operator = string.Empty;
            StringCondition = string.Empty;
            QueryValue = string.Empty;
        }

        #region Structures and related functionality

        public string QueryName { get; set; }

        public string Condition { get; set; }

        public string StringCondition { get; set; }

        public string Operator { get; set; }

        public string QueryValue { get; set; }

        #endregion
    }

    #endregion

    #region ImpExForFilters

    /// <summary>
    /// Copies filters between two storages. Base filters live in toolcfg_dashboard.xml
    /// (DashboardConfig) and advanced filters with their queries in toolcfg_filters.xml
    /// (FiltersConfig). The direction is set by which config pair is redirected to alternateFolder:
    /// export redirects the targets, import redirects the sources.
    /// </summary>
    internal class ImpExForFilters
    {
        /// <summary>
        /// Target and source objects for advanced filters and for base filters; the copy loops
        /// always read the source* objects and write the target* objects.
        /// </summary>
        private CrmiModuleLib.FiltersConfig targetCrmiFilters;
        private CrmiModuleLib.FiltersConfig sourceCrmiFilters;
        private CrmiModuleLib.DashboardConfig targetCrmiDashboard;
        private CrmiModuleLib.DashboardConfig sourceCrmiDashboard;

        /// <summary>
        /// Folder that holds the two XML files on the alternate side of every copy.
        /// </summary>
        private readonly string alternateFolder;
        /// <summary>
        /// Names the copy loops skip. The Specific methods store the caller's list object itself,
        /// not a copy, so a later ExportAllFilters or ImportAllFilters call clears that same list.
        /// </summary>
        private List<string> excludedFilters = new List<string>();

        private readonly string BaseFilters_ConfigFileName = "toolcfg_dashboard.xml";
        private readonly string AdvancedFilters_ConfigFileName = "toolcfg_filters.xml";

        /// <summary>
        /// Creates all four config objects without redirecting them; redirection happens only when
        /// an export or import runs.
        /// </summary>
        public ImpExForFilters(string alternateFolder)
        {
            this.alternateFolder = alternateFolder;

            targetCrmiDashboard = new DashboardConfig();
            sourceCrmiDashboard = new DashboardConfig();

            targetCrmiFilters = new FiltersConfig();
            sourceCrmiFilters = new FiltersConfig();
        }

        /// <summary>
        /// Clearing the exclusion list makes both copy loops take every filter.
        /// </summary>
        public void ExportAllFilters()
        {
            excludedFilters.Clear();
            ExportToAlternateLocation();
        }

        /// <summary>
        /// The list names filters to leave out; every filter not named in it is exported.
        /// </summary>
        public void ExportSpecificFilters(List<string> excludedFilterslList)
        {
            excludedFilters = excludedFilterslList;
            ExportToAlternateLocation();
        }

        /// <summary>
        /// Redirection must happen before the copy steps so the targets write to the alternate
        /// files. Any exception is logged and swallowed, so the caller gets no failure signal. A
        /// failure in the base filter copy also skips the advanced filter copy.
        /// </summary>
        private void ExportToAlternateLocation()
        {
            try
            {
                InitializeExportOperation();
                CopyBaseFilters();
                CopyAdvancedFilters();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Only the targets are redirected, so data flows from the default storage into
        /// alternateFolder. Redirection is never undone; once both Initialize methods have run on
        /// one instance, sources and targets all point at the alternate folder.
        /// </summary>
        private void InitializeExportOperation()
        {
            var targetBaseFilterFileName = Path.Combine(alternateFolder, BaseFilters_ConfigFileName);
            targetCrmiDashboard.UseAlternateStorage(targetBaseFilterFileName);
            var targetAdvancedFilterFileName = Path.Combine(alternateFolder, AdvancedFilters_ConfigFileName);
            targetCrmiFilters.UseAlternateStorage(targetAdvancedFilterFileName);
        }

        /// <summary>
        /// Walks the source's base filters through a first/next cursor until a null or empty name
        /// ends the walk. Each filter not excluded is removed from the target and then set again,
        /// so a target entry with the same name ends up holding the source's configuration.
        /// </summary>
        private void CopyBaseFilters()
        {
            string filterName, filterConfig;
            sourceCrmiDashboard.GetFirstFilterConfig(out filterName, out filterConfig);
            while (!string.IsNullOrEmpty(filterName))
            {
                if (!excludedFilters.Contains(filterName))
                {
                    targetCrmiDashboard.RemoveFilterConfig(filterName);
                    // A null configuration is written as an empty string.
                    targetCrmiDashboard.SetFilterConfig(filterName, filterConfig ?? "");
                }
                // Advances from the current name passed by ref. It runs for excluded filters too;
                // otherwise the loop would keep seeing the same name and never end.
                sourceCrmiDashboard.GetNextFilterConfig(ref filterName, ref filterConfig);
            }
        }

        /// <summary>
        /// Rebuilds each non-excluded advanced filter in the target: remove it, add a fresh filter,
        /// name it, then copy its queries one at a time. Target changes are committed once by
        /// SaveUpdates after all filters.
        /// </summary>
        private void CopyAdvancedFilters()
        {
            string filterName;
            sourceCrmiFilters.MoveToFirstFilter(out filterName);
            while (!string.IsNullOrEmpty(filterName))
            {
                if (!excludedFilters.Contains(filterName))
                {
                    targetCrmiFilters.RemoveFilter(filterName);
                    // AddFilter makes the new filter current, and the Cur* setters that follow act
                    // on that current filter. Setting the name before AddFilter would rename a
                    // different filter.
                    targetCrmiFilters.AddFilter();
                    targetCrmiFilters.CurFilterName = filterName;
                    // Query enumeration runs on the source's current filter, which
                    // MoveToFirstFilter or MoveNextFilter positioned.
                    string queryName = sourceCrmiFilters.MoveFirstQuery();
                    while (!string.IsNullOrEmpty(queryName))
                    {
                        // Each query is added first so the five CurQuery* assignments land on the
                        // new target query; all five fields are copied as-is.
                        targetCrmiFilters.AddQuery();
                        targetCrmiFilters.CurQueryName = queryName;
                        targetCrmiFilters.CurQueryOperator = sourceCrmiFilters.CurQueryOperator;
                        targetCrmiFilters.CurQueryCondition = sourceCrmiFilters.CurQueryCondition;
                        targetCrmiFilters.CurQueryValue = sourceCrmiFilters.CurQueryValue;
                        targetCrmiFilters.CurQueryStringCondition = sourceCrmiFilters.CurQueryStringCondition;
                        queryName = sourceCrmiFilters.MoveNextQuery();
                    }
                }
                // Runs whether or not the filter was excluded, so the outer loop always moves
                // forward.
                sourceCrmiFilters.MoveNextFilter(ref filterName);
            }
            targetCrmiFilters.SaveUpdates();
        }

        /// <summary>
        /// Clearing the exclusion list imports every filter found in the alternate files.
        /// </summary>
        public void ImportAllFilters()
        {
            excludedFilters.Clear();
            ImportFromAlternateLocation();
        }

        /// <summary>
        /// Filters named in the list are not imported; every other filter in the alternate files
        /// is.
        /// </summary>
        public void ImportSpecificFilters(List<string> excludedFiltersList)
        {
            excludedFilters = excludedFiltersList;
            ImportFromAlternateLocation();
        }

        /// <summary>
        /// Same order and error handling as the export path: redirect first, then base filters,
        /// then advanced filters. Exceptions are logged only.
        /// </summary>
        private void ImportFromAlternateLocation()
        {
            try
            {
                InitializeImportOperation();
                CopyBaseFilters();
                CopyAdvancedFilters();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Only the sources are redirected, so filters are read from alternateFolder and written
        /// into the default storage.
        /// </summary>
        private void InitializeImportOperation()
        {
            var sourceBaseFilterFileName = Path.Combine(alternateFolder, BaseFilters_ConfigFileName);
            sourceCrmiDashboard.UseAlternateStorage(sourceBaseFilterFileName);
            var sourceAdvancedFilterFileName = Path.Combine(alternateFolder, AdvancedFilters_ConfigFileName);
            sourceCrmiFilters.UseAlternateStorage(sourceAdvancedFilterFileName);
        }

        #region LogProperties

        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #endregion
    }

    #endregion

    #region ImportMethods

    /// <summary>
    /// Static import helpers for ignored bulletins and simple configuration. Every public entry
    /// point catches its own exceptions and logs them.
    /// </summary>
    public static class ImportMethods
    {
        #region Constants

        /// <summary>
        /// Used both as an OleDb parameter name and as a column name when reading patch rows.
        /// </summary>
        private const string Title = "Title";
        private const string LTitle = "LTitle";
        /// <summary>
        /// Name of the OleDb parameter for the patch index, and also the XML attribute read for
        /// category and item names in ImportCategory.
        /// </summary>
        private const string Name = "Name";
        private const string Severity = "Severity";
        /// <summary>
        /// Settings category under which missing-patch ignore exceptions are looked up and created.
        /// </summary>
        private const string Ignore_MissingPatch = "Ignore_MissingPatch";

        #endregion

        #region LogProperties

        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #endregion

        /// <summary>
        /// Set to true when a bulletin import stops because no patch database file was found.
        /// Nothing here resets it, so it stays true for the rest of the process once set.
        /// </summary>
        public static bool ImportBulletinIgnoredDatabaseException = false;

        #region Enums

        /// <summary>
        /// Integer severities stored as an override's original alert level;
        /// ConvertPatchSeverityToExceptionSeverity returns only High, Medium or Low.
        /// </summary>
        private enum SeverityType
        {
            NA = -1,
            High = 0,
            Medium = 1,
            Low = 2,
            Potential = 3
        }

        #endregion

        #region Import Bulletins

        /// <summary>
        /// Maps patch severity text to a SeverityType value: "Critical" and "Important" give High
        /// (0), "Moderate" gives Medium (1), "Low" gives Low (2). Any other text, including the
        /// empty string left when no patch row was found, gives High. The match is case-sensitive,
        /// so "critical" also falls to High.
        /// </summary>
        private static int ConvertPatchSeverityToExceptionSeverity(string patchSeverity)
        {
            try
            {
                switch (patchSeverity)
                {
                    case "Important":
                    case "Critical":
                        {
                            return (int)SeverityType.High;
                        }

                    case "Moderate":
                        {
                            return (int)SeverityType.Medium;
                        }

                    case "Low":
                        {
                            return (int)SeverityType.Low;
                        }

                    default:
                        {
                            return (int)SeverityType.High;
                        }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return (int)SeverityType.High;
        }

        /// <summary>
        /// Adds one ignore-missing-patch override for a computer and group unless one already
        /// exists. The override is found by looking up patchName under Ignore_MissingPatch. An ID
        /// that parses to a non-zero number means an override exists; a warning is logged and
        /// nothing changes. Errors are logged and swallowed.
        /// </summary>
        private static void AddNewException(long computerID, int computerGroupID, string patchName, string displayName, int exceptionSeverity, ComputerSettingsConfig computerSettingsConfig, bool shouldOverwriteWhenSettingItem)
        {
            try
            {
                // The shared settings object is reopened for every bulletin, because consecutive
                // calls can target different computers.
                computerSettingsConfig.Open(computerID, (uint)computerGroupID, false, false);

                string exceptionID = string.Empty;
                computerSettingsConfig.GetItem(Ignore_MissingPatch, patchName, ref exceptionID);

                uint exceptionIDToUse = 0;
                // An empty or non-numeric ID leaves 0, which counts as "no existing exception".
                uint.TryParse(exceptionID, out exceptionIDToUse);

                if (exceptionIDToUse > 0)
                {
                    Log.WarnFormat("already exist an ignore exception for: PatchName = {0}, DisplayName = {1}", patchName, displayName);
                    return;
                }

                // Reaching here means the ID is 0, so the override is opened by ID 0 under the
                // display name. The overwrite flag and both properties are set only after opening.
                computerSettingsConfig.OpenScanProfileOverride(exceptionIDToUse, Ignore_MissingPatch, displayName);
                computerSettingsConfig.ShouldOverwriteWhenSettingItem = shouldOverwriteWhenSettingItem;

                computerSettingsConfig.ScanProfileOverride_DisplayName = displayName;
                computerSettingsConfig.ScanProfileOverride_OriginalAlertLevel = exceptionSeverity;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Returns the text before the numberWords-th space. For example, ("KB123 Windows Update",
        /// 1) gives "KB123". The result is empty when there are fewer spaces than numberWords:
        /// "Windows" with 1 gives "". It is also empty when numberWords is 0, because the check
        /// after the first character returns Substring(0, 0). Consecutive spaces each count as a
        /// word break, and a null input is caught and gives empty.
        /// </summary>
        public static string FirstWords(string input, int numberWords)
        {
            try
            {
                var words = numberWords;
                for (var i = 0; i < input.Length; i++)
                {
                    if (input[i] == ' ')
                    {
                        words--;
                    }

                    if (words == 0)
                    {
                        return input.Substring(0, i);
                    }
                }
            }
            catch (Exception)
            {
                // ignore
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns true as soon as any character is a digit from 1 to 9. For example, "KB123" and
        /// "MS10-001" are true, while "Office" and "" are false. The caller uses it to decide
        /// whether a product's first word is a bulletin identifier.
        /// </summary>
        public static bool IsBulletinID(string value)
        {
            var index = 0;
            var isNumeric = false;
            var allowedChars = "123456789";

            while (index < value.Length && !isNumeric)
            {
                var currentChar = string.Empty;
                currentChar += value[index].ToString();
                if (allowedChars.Contains(currentChar))
                {
                    isNumeric = true;
                }

                index++;
            }

            return isNumeric;
        }

        /// <summary>
        /// Looks up one patch by index and display name and writes its severity and title into the
        /// ref arguments. OleDb binds parameters by position, not by name, so the two AddWithValue
        /// calls must match the placeholder order in SQL_GetPatchInfo. Only the first row is read.
        /// If no row matches or an error occurs, the ref values keep whatever the caller passed in.
        /// </summary>
        private static void GetPatchInfo(OleDbConnection connection, string patchIndex, string patchDisplayName, ref string patchENTitle, ref string patchSeverity)
        {
            try
            {
                using (var command = new OleDbCommand(InternalSettings.SQL_GetPatchInfo, connection))
                {
                    command.Parameters.AddWithValue(Name, patchIndex);
                    command.Parameters.AddWithValue(Title, patchDisplayName);

                    using (var reader = command.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            if (reader.Read())
                            {
                                patchSeverity = reader[Severity].ToString();
                                patchENTitle = reader[LTitle].ToString();

                                // Title fallback chain: localized LTitle first, then Title, then
                                // the display name the caller supplied, so a found row never
                                // leaves the title blank.
                                if (string.IsNullOrWhiteSpace(patchENTitle))
                                {
                                    patchENTitle = reader[Title].ToString();
                                }

                                if (string.IsNullOrWhiteSpace(patchENTitle))
                                {
                                    patchENTitle = patchDisplayName;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Creates ignore overrides for every host and bulletin in the given file. A missing file
        /// does nothing and returns true. It returns false when the file has no host items, when no
        /// patch database is found, or when any exception occurs. Each host is resolved to a
        /// computer record, and each of its bulletins is turned into a title, display name and
        /// severity before AddNewException.
        /// </summary>
        private static bool ImportBulletinIgnoreToScanProfileOverride(string fileName)
        {
            try
            {
                if (File.Exists(fileName))
                {
                    var subItems = new hosts();
                    var serializer = new XmlSerializer(typeof(hosts));
                    var reader = new XmlTextReader(fileName);
                    // A null XmlResolver stops the reader from fetching external DTDs or entities
                    // referenced by the file.
                    reader.XmlResolver = null;
                    subItems = serializer.Deserialize(reader) as hosts;
                    reader.Close();

                    var patchDatabasePath = PatchDatabasePath();
                    var patchDatabaseExists = !string.IsNullOrEmpty(patchDatabasePath);

                    // Empty host lists end here before any database work. A null Items array
                    // throws instead, which the outer catch turns into false.
                    if (subItems.Items.Length == 0)
                    {
                        return false;
                    }

                    if (!patchDatabaseExists)
                    {
                        ImportBulletinIgnoredDatabaseException = true;
                        Log.InfoFormat("patch database not exists!", patchDatabasePath);
                        return false;
                    }

                    // The Jet 4.0 OLE DB provider opens the Access patch database; that provider
                    // is available only to 32-bit processes.
                    var connection = new OleDbConnection(string.Format(
                            "Provider=Microsoft.Jet.OLEDB.4.0;Data source= {0}", patchDatabasePath));
                    connection.Open();

                    // The NSSA connection created here is shared by the computer service and the
                    // settings object, and it is freed in the finally block.
                    var computerNssAConnection = DBProcessorOPLibrary.CreateNssa("7C5B7940-3BC4-4888-A8E4-F948A163BD20");

                    // One settings object handles all hosts and bulletins; AddNewException reopens
                    // it for each exception.
                    var computerSettingsConfig = new CrmiModuleLib.ComputerSettingsConfig();
                    computerSettingsConfig.NssAdoConnection = computerNssAConnection;

                    try
                    {
                        var computerService = new LanssApiLib.ComputerService();
                        computerService.Initialize(computerNssAConnection);

                        // One computer object is shared across hosts. The "*" entry skips
                        // computerService.Add and starts from a new object, so its exceptions use
                        // the ID of a new computer object.
                        LanssApiLib.computer computer = new LanssApiLib.computer();

                        foreach (var item in subItems.Items)
                        {
                            bool overWriteIgnoredBulletin = false;

                            var computerName = item.name;
                            
                            // If standalone then reest group
                            int computerGroupID = 0;

                            // Check for computer with ip, for standalone we will set computer group = 0
                            var computerIp = string.Empty;

                            // The "*" entry reinitialises the database on the NSSA connection and
                            // uses group 0. Its exceptions are created with overwrite enabled,
                            // while named hosts use overwrite off.
                            if (item.name == "*")
                            {
                                DBProcessorOPLibrary.InitializeDB(computerNssAConnection);

                                computerGroupID = 0;
                                overWriteIgnoredBulletin = true;
                                computer = new LanssApiLib.computer();
                            }
                            else
                            {
                                // Host names without a dot are used only as Name, with an empty
                                // DnsName and IPAddress. Dotted names that UsefulMethods.IsValidIP
                                // accepts are stored only as IPAddress. Any other dotted name is
                                // stored as both Name and DnsName.
                                string dnsName = computerName;
                                overWriteIgnoredBulletin = false;

                                // Identify if is a ip value
                                if (!dnsName.Contains("."))
                                {
                                    dnsName = String.Empty;
                                }

                                if (UsefulMethods.IsValidIP(dnsName))
                                {
                                    computerIp = dnsName;
                                    computerName = string.Empty;
                                    dnsName = string.Empty;
                                }

                                computer.Name = computerName;
                                computer.IPAddress = computerIp;
                                computer.DnsName = dnsName;

                                // Add returns the computer record whose ID the host's exceptions
                                // use. That returned object is also the one reused for the next
                                // named host.
                                computer = computerService.Add(computer);
                            }

                            foreach (var bulletin in item.bulletin)
                            {
                                var exceptionENTitle = bulletin.name;
                                var exceptionDisplayName = bulletin.product;

                                // If the product's first word contains a non-zero digit, it is
                                // treated as a bulletin identifier and removed from the display
                                // name. For example, "KB123 Windows Update" becomes "Windows
                                // Update". Replace removes every occurrence of that word, not only
                                // the leading one.
                                var firstWord = FirstWords(exceptionDisplayName, 1);

                                var exceptionSeverity = string.Empty;

                                if (IsBulletinID(firstWord))
                                {
                                    exceptionDisplayName = exceptionDisplayName.Replace(firstWord, "").Trim();
                                }

                                // A patch index of "0" skips the database lookup, so the title
                                // stays the bulletin name and the empty severity maps to High.
                                if (bulletin.patchIndex != "0")
                                {
                                    GetPatchInfo(connection, bulletin.patchIndex, exceptionDisplayName, ref exceptionENTitle, ref exceptionSeverity);
                                }

                                var exceptionSeverityValue = ConvertPatchSeverityToExceptionSeverity(exceptionSeverity);

                                AddNewException(computer.ID, computerGroupID, exceptionENTitle, exceptionDisplayName, exceptionSeverityValue, computerSettingsConfig, overWriteIgnoredBulletin);                                
                            }
                        }
                    }
                    finally
                    {
                        // Runs even if a host or bulletin throws, so the NSSA connection is freed
                        // and the OleDb connection closed. The exception then reaches the outer
                        // catch and the method returns false.
                        DBProcessorOPLibrary.FreeNssa(computerNssAConnection);

                        connection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return false;
            }

            // Also reached when the file does not exist, so "nothing to import" counts as success.
            return true;
        }

        /// <summary>
        /// Finds the patch database under the branded programming folder's PatchManagement
        /// subfolder. The file name comes from splanguagessupported.xml. The full path is returned
        /// only if that file exists; otherwise the result is empty, which callers treat as "no
        /// database".
        /// </summary>
        private static string PatchDatabasePath()
        {
            var mdbPath = string.Empty;

            try
            {
                // The trailing backslash lets the language list name and the database name be
                // appended directly.
                var path = BrandingFactory.Make().GetString(BrandingID.PROGRAMMING_FOLDER) + "\\PatchManagement\\";
                var supportedLangs = SPLanguagesSupported.Load(path + "splanguagessupported.xml");
                var fileName = GetPatchDatabaseName(supportedLangs);

                if (File.Exists(path + fileName))
                {
                    return path + fileName;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return mdbPath;
        }

        /// <summary>
        /// Returns the first file name of the first language entry whose Files array is non-empty,
        /// or an empty string if none has files. A null Files array throws, is logged, and also
        /// gives empty.
        /// </summary>
        private static string GetPatchDatabaseName(SPLanguagesSupported supportedLangs)
        {
            var sDBName = string.Empty;

            try
            {
                foreach (var os in supportedLangs.Items)
                {
                    if (os.Files.Length != 0)
                    {
                        return os.Files[0].file;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return sDBName;
        }

        /// <summary>
        /// Imports toolcfg_bulletinignore.xml from pathFrom when it holds at least one host. It
        /// returns true when there is nothing to import, and false only on an exception here or a
        /// failed import. The file is parsed twice: once by the existence check and again by the
        /// import.
        /// </summary>
        public static bool ImportIngoredBulletins(string pathFrom, string pathTo)
        {
            try
            {
                if (ExistIgnoredBulletins(pathFrom))
                {
                    // Are Ignored Bulletin for standalone and computer groups for this reason we will not take care about pathTo
                    return ImportBulletinIgnoreToScanProfileOverride((pathFrom + "\\" + "toolcfg_bulletinignore.xml"));
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Returns true only when toolcfg_bulletinignore.xml exists in pathFrom, deserializes, and
        /// has at least one host item. A parse error is logged and gives false.
        /// </summary>
        public static bool ExistIgnoredBulletins(string pathFrom)
        {
            try
            {
                if (File.Exists((pathFrom + "\\" + "toolcfg_bulletinignore.xml")))
                {
                    var subItems = new hosts();
                    var serializer = new XmlSerializer(typeof(hosts));
                    var reader = new XmlTextReader((pathFrom + "\\" + "toolcfg_bulletinignore.xml"));
                    reader.XmlResolver = null;
                    subItems = serializer.Deserialize(reader) as hosts;
                    reader.Close();

                    if (subItems.Items != null && subItems.Items.Length > 0)
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return false;
        }

        #endregion

        #region Import simple config

        /// <summary>
        /// Case-insensitive check against five fixed category/item pairs that the simple-config
        /// import never writes. Both names are lowercased before comparing. Callers must pass
        /// non-null names; ImportCategory only calls this with non-empty ones.
        /// </summary>
        public static bool IsIgnored(string categoryName, string itemName)
        {
            if ((categoryName.ToLower() == ("OperationsProfiles").ToLower() && itemName.ToLower() == ("UpdateTimestamp").ToLower())
                || (categoryName.ToLower() == ("IgnoredBulletins").ToLower() && itemName.ToLower() == ("UpdateTimestamp").ToLower()))
            {
                return true;
            }
            if (categoryName.ToLower() == ("Agent").ToLower() && itemName.ToLower() == ("TimestampOfLastAgentsHealthStatusCheck").ToLower())
            {
                return true;
            }
            if (categoryName.ToLower() == ("AutoComputerAtts").ToLower() && itemName.ToLower() == ("AutoComputerAttsAreInitialized").ToLower())
            {
                return true;
            }
            if (categoryName.ToLower() == ("SecuritySensors").ToLower() && itemName.ToLower() == ("LastCalculationDate").ToLower())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Copies one Category node's Items/Item children into conf. Items with no category name,
        /// no item name or empty text are skipped, as are the pairs IsIgnored lists. An exception
        /// stops the remaining items of this category only; the caller goes on with the next
        /// category.
        /// </summary>
        public static void ImportCategory(XmlNode category, ref SimpleConfig conf, bool isImport)
        {
            // Lowercased once so each item comparison below is case-insensitive.
            string portWhereToServe = "PortWhereToServe".ToLower();
            string communicationPort = "CommunicationPort".ToLower();
            string fixedIPAddress = "FixedIPAddress".ToLower();
            string agentCategory = "Agent".ToLower();

            try
            {
                XmlNodeList itemsFromCategory = category.SelectNodes("Items/Item");
                string categoryName = category.Attributes.GetNamedItem(Name) != null ? category.Attributes.GetNamedItem(Name).InnerText : "";
                foreach (XmlNode itemToAdd in itemsFromCategory)
                {
                    string itemName = itemToAdd.Attributes.GetNamedItem(Name) != null ? itemToAdd.Attributes.GetNamedItem(Name).InnerText : "";
                    bool itemIsValid = !string.IsNullOrEmpty(categoryName) && !string.IsNullOrEmpty(itemName) && !string.IsNullOrEmpty(itemToAdd.InnerText);
                    if (itemIsValid && !IsIgnored(categoryName, itemName))
                    {
                        // The port check applies to items of this name in any category, not only
                        // Agent. It rewrites the node's text in the loaded document, so the value
                        // written to conf and to the relay configuration below is the rewritten
                        // one.
                        if (itemName.ToLower() == portWhereToServe || itemName.ToLower() == communicationPort)
                        {
                            // Custom ports are not supported.
                            Log.Info("Serving and communication ports are reset to default value");
                            itemToAdd.InnerText = "1072";
                        }
                        conf.SetItem(categoryName, itemName, itemToAdd.InnerText);

                        // Only a real import (isImport true) has side effects beyond conf. Other
                        // callers only fill the SimpleConfig store.
                        if (isImport)
                        {
                            // Agent changes has to be reflected in RM configuration
                            if (categoryName.ToLower() == agentCategory && itemName.ToLower() == communicationPort)
                            {
                                // The Agent communication port is mirrored into the relay
                                // management configuration, and the relay address is marked as not
                                // custom. After the rewrite above, the port value passed here is
                                // always 1072.
                                var rmConfig = new RelayManagementConfig();

                                // Port
                                rmConfig.SetItem("PortWhereToServe", itemToAdd.InnerText);
                                rmConfig.SetItem("IsAddressWhereToServeCustom", "0");
                            }
                            // Serving ip address has to be reflected in RM configuration
                            else if (categoryName.ToLower() == agentCategory && itemName.ToLower() == fixedIPAddress)
                            {
                                // The Agent fixed IP address is applied through the core agent
                                // configuration instead of relay management.
                                ManagedCoreOP.AgentConfigurationMethods.SetIPAddress(itemToAdd.InnerText);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Loads the source XML, points a SimpleConfig at the destination file, imports each
        /// Configuration/Categories/Category node, and saves once at the end. If loading fails, the
        /// error is logged and nothing is saved.
        /// </summary>
        public static void ImportSimpleConfig(string source, string destination, bool isImport)
        {
            try
            {
                var document = new XmlDocument();                   // Create a new instance of xml doc.
                document.XmlResolver = null;
                document.Load(source);                              // Load the document

                // Create an instance of configuration to be used to save items.
                var conf = new SimpleConfig();

                // This uses the inherited SetAlternateFileMethod. It tells this config to store it's
                // values in the path below.  If this isn't called it will store it in teh default location.
                conf.UseAlternateStorage(destination);

                // Load all the categories, then load all the items
                XmlNodeList categories = document.SelectNodes("Configuration/Categories/Category");
                // ImportCategory catches its own errors, so one bad category is logged and the
                // rest still import before SaveUpdates.
                foreach (XmlNode category in categories)
                {
                    ImportCategory(category, ref conf, isImport);
                }

                // Makes Updates
                conf.SaveUpdates();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        #endregion
    }

    #endregion

    /// <summary>
    /// Serializable holder of patch auto-download settings. Each public property reads and writes
    /// exactly one private field without validation. A new instance has every int at 0 and every
    /// string empty, never null.
    /// </summary>
    [Serializable()]
    public class PatchAutoDownloadSettings
    {
        private int nEnablePatchAutodownload;
        private int nPatchesToDownload;
        private int nThreads;
        private int nUseWsusFiles;
        private int nDowloadedPatchesInQueue;
        private string strWsusContentPath;
        private string strPatchRepository;
        private string strPatchRepositoryConcrete;
        private string strpmFileVersions;
        private string strTimeframe;
        private int nQueueModified;

        public PatchAutoDownloadSettings()
        {
            nEnablePatchAutodownload = 0;
            nPatchesToDownload = 0;
            nThreads = 0;
            nUseWsusFiles = 0;
            strWsusContentPath = string.Empty;
            nDowloadedPatchesInQueue = 0;
            strPatchRepository = string.Empty;
            strPatchRepositoryConcrete = string.Empty;
            strpmFileVersions = string.Empty;
            strTimeframe = string.Empty;
            nQueueModified = 0;
        }

        public int EnablePatchAutodownload
        {
            get { return nEnablePatchAutodownload; }
            set { nEnablePatchAutodownload = value; }
        }
        public int PatchesToDownload
        {
            get { return nPatchesToDownload; }
            set { nPatchesToDownload = value; }
        }
        public int Threads
        {
            get { return nThreads; }
            set { nThreads = value; }
        }
        public int UseWsusFiles
        {
            get { return nUseWsusFiles; }
            set { nUseWsusFiles = value; }
        }
        public int DowloadedPatchesInQueue
        {
            get { return nDowloadedPatchesInQueue; }
            set { nDowloadedPatchesInQueue = value; }
        }
        public string WsusContentPath
        {
            get { return strWsusContentPath; }
            set { strWsusContentPath = value; }
        }
        public string PatchRepository
        {
            get { return strPatchRepository; }
            set { strPatchRepository = value; }
        }
        public string PatchRepositoryConcrete
        {
            get { return strPatchRepositoryConcrete; }
            set { strPatchRepositoryConcrete = value; }
        }
        public string pmFileVersions
        {
            get { return strpmFileVersions; }
            set { strpmFileVersions = value; }
        }
        public string Timeframe
        {
            get { return strTimeframe; }
            set { strTimeframe = value; }
        }
        public int QueueModified
        {
            get { return nQueueModified; }
            set { nQueueModified = value; }
        }

    }

    #region SettingsConstants Class

    /// <summary>
    /// The single constant is private, so only code inside this class can read it.
    /// </summary>
    internal class SettingsConstants
    {
        private const string SCANNING_PROFILES = "Scanning Profiles";
    }

    #endregion

    #region UserPasswordStorage

    /// <summary>
    /// Root of the serializable user/password store: a list of categories that starts empty. The
    /// setter accepts any list, including null.
    /// </summary>
    [Serializable()]
    public class UserPasswordStorage
    {
        private List<UserPasswordStorageCategory> lstItems;

        public UserPasswordStorage()
        {
            lstItems = new List<UserPasswordStorageCategory>();
        }

        public List<UserPasswordStorageCategory> Items
        {
            get { return lstItems; }
            set { lstItems = value; }
        }
    }

    /// <summary>
    /// One named category and its user/password items. The category name starts empty and the item
    /// list starts empty.
    /// </summary>
    [Serializable()]
    public class UserPasswordStorageCategory
    {
        private string strCategory;
        private List<UserPasswordStorageItem> lstItems;

        public UserPasswordStorageCategory()
        {
            strCategory = string.Empty;
            lstItems = new List<UserPasswordStorageItem>();
        }

        public string Category
        {
            get { return strCategory; }
            set { strCategory = value; }
        }
        public List<UserPasswordStorageItem> Items
        {
            get { return lstItems; }
            set { lstItems = value; }
        }

    }

    /// <summary>
    /// One stored credential: category, user name, password and free-form other information, all
    /// starting as empty strings. Its Category value is kept separately from the enclosing
    /// category's name.
    /// </summary>
    [Serializable()]
    public class UserPasswordStorageItem
    {
        private string strCategory;
        private string strUserName;
        private string strPassword;
        private string strOtherInformation;

        public UserPasswordStorageItem()
        {
            strCategory = string.Empty;
            strUserName = string.Empty;
            strPassword = string.Empty;
            strOtherInformation = string.Empty;
        }

        public string Category
        {
            get { return strCategory; }
            set { strCategory = value; }
        }
        public string UserName
        {
            get { return strUserName; }
            set { strUserName = value; }
        }
        public string Password
        {
            get { return strPassword; }
            set { strPassword = value; }
        }
        public string OtherInformation
        {
            get { return strOtherInformation; }
            set { strOtherInformation = value; }
        }

    }



    #endregion
}
