using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Xml.XPath;
using Branding;
using Logging;
using UnmanagedLibraries;
using static ReporterOP.UtilsOP;

namespace ReporterOP
{
    /// <summary>
    /// Copies custom reports from an older repsdata file into the latest one. It holds per-import
    /// state in fields, so one instance must not run two imports at the same time.
    /// </summary>
    public class Importer
    {
        /// <summary>
        /// The logger is named after the declaring type, found by reflection so that it follows a
        /// renamed class.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// File name joined to the branding reports folder to give the path of the latest repsdata
        /// file.
        /// </summary>
        private const string XML_REPSDATA = "toolcfg_repsdata.xml";
        
        #region Members

        /// <summary>
        /// Decides which per-version rules ImportReportItem and ImportGrouper apply.
        /// </summary>
        private LanGuardVersion _oldVersion;
        private XDocument _oldRepsDataXML;
        private string _latestRepsDataXMLPath;
        private XDocument _latestRepsDataXML;
        //The original data of the report, from the predefined reports xml file.
        private ReportData _parentRepData;
        /// <summary>
        /// The report being built for one import. It starts as a clone of the parent and is then
        /// patched from the old custom report.
        /// </summary>
        private ReportData _newReportData;
        /// <summary>
        /// Upgrade rules giving the old filter IDs and filter value IDs that match the new ones.
        /// Loaded once per ImportCustomReports call.
        /// </summary>
        private ReportsUpgrade.Schema _reportsUpgradeSchema;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor of the class
        /// </summary>
        public Importer()
        {
            
        }

        #endregion

        #region Methods

        /// <summary>
        /// Imports the custom reports from the given versions repsdata.XML
        /// to the latest version repsdata.XML
        /// </summary>
        /// <param name="oldVersion">XML version</param>
        /// <param name="oldRepsDataXMLPath">Path to the XML</param>
        /// <returns>True if the import was successful.</returns>
        public bool ImportCustomReports(LanGuardVersion oldVersion, string oldRepsDataXMLPath)
        {
            // Stays false on any exception, which is logged here and not rethrown.
            bool success = false;

            if (string.IsNullOrEmpty(oldRepsDataXMLPath))
            {
                Log.WarnFormat("Specified path is invalid. Reports from version: {0} will not be imported."
                    , oldVersion.ToString());

                return success;
            }

            try
            {
                LanGuardVersion latestVersion = this.GetLatestSupportedVersion();
                // Returns true for the latest version or a newer one, because there is nothing to
                // convert and so nothing failed.
                if (oldVersion >= latestVersion)
                {
                    Log.Info("Nothing to upgrade.");
                    return true;
                }

                //Set the old repsdata filePath
                _oldVersion = oldVersion;

                //Load the specified repsdata XML file.
                _oldRepsDataXML = this.LoadXML(oldRepsDataXMLPath);

                //Get the latest supported repsdata XML path.
                _latestRepsDataXMLPath = this.GetLatestRepsDataXMLPath();
                // LoadXML returns null when the file is missing or malformed, so both documents
                // are checked before use.
                _latestRepsDataXML = this.LoadXML(_latestRepsDataXMLPath);

                if ((_oldRepsDataXML == null) 
                    || (_latestRepsDataXML == null))
                {
                    Log.WarnFormat("At least one RepsData.XML could not be loaded.");
                    return false;
                }

                // Loaded after both XML files succeed, so a missing file never triggers a schema
                // load.
                _reportsUpgradeSchema = ReportsUpgrade.Schema.LoadFromXML();

                // Throws on failure; the catch below turns that into a false result.
                this.ImportCustomReportsIntoLatestVersionRepsDataXML();

                success = true;
            }
            catch (Exception e)
            {
                Log.Error(e);
            }

            return success;
        }

        /// <summary>
        /// Gets the latest supported version.
        /// </summary>
        /// <returns></returns>
        private LanGuardVersion GetLatestSupportedVersion()
        {
            // The highest enum member counts as the latest version, so adding a new version member
            // moves the upgrade target.
            return Enum.GetValues(typeof(LanGuardVersion))
                        .Cast<LanGuardVersion>()
                        .Max();
        }

        /// <summary>
        /// Gets the path of the latest repsData XML file
        /// </summary>
        /// <returns></returns>
        private string GetLatestRepsDataXMLPath()
        {
            string rdPath = null;
            try
            {
                IBranding branding = BrandingFactory.Make();
                // Gives the full path "<reports folder><separator>toolcfg_repsdata.xml". On error
                // this returns null, and LoadXML then logs the file as not found.
                rdPath = Path.GetFullPath(string.Format("{0}{1}{2}"
                , branding.GetString(BrandingID.AOL_REPORTS_FOLDER)
                , Path.DirectorySeparatorChar
                , ReporterOP.Importer.XML_REPSDATA));
            }
            catch (System.Exception e)
            {
                Log.Error(e);
            }

            return rdPath;
        }

        /// <summary>
        /// Load an XML file.
        /// </summary>
        /// <param name="xmlFilePath">XML file path.</param>
        /// <returns>The loade XML document.</returns>
        private XDocument LoadXML(string xmlFilePath)
        {
            XDocument loadedXML = null;

            try
            {
                // A missing file gives null instead of throwing. Only XmlException is caught
                // below, so other I/O errors reach the caller.
                if (File.Exists(xmlFilePath) == false)
                {
                    Log.WarnFormat("XML file not found: {0}", xmlFilePath);
                    return loadedXML;
                }

                loadedXML = XDocument.Load(xmlFilePath);
            }
            catch (XmlException xe)
            {
                Log.Error(string.Format("Error while loading XML file: {0}.", xmlFilePath), xe);
            }

            return loadedXML;
        }

        /// <summary>
        /// Save XML in the specified file path.
        /// </summary>
        /// <param name="xDocument">XDocument</param>
        /// <param name="xmlFilePath">XML file path.</param>
        /// <returns></returns>
        private void SaveXML(XDocument xDocument, string xmlFilePath)
        {
            try
            {
                // Overwrites the latest file in place. Only XmlException is caught, so I/O errors
                // propagate to the importer.
                xDocument.Save(xmlFilePath);
            }
            catch (XmlException xe)
            {
                Log.Error(string.Format("Error while saving XML document into file: {0}.", xmlFilePath), xe);
            }
        }

        /// <summary>
        /// Gets the custom reports from old XML and import them into the latest version XML.
        /// </summary>
        private void ImportCustomReportsIntoLatestVersionRepsDataXML()
        {
            bool atLeastOneReportImported = false;
            try
            {
                ReportData reportData = null;

                // The old file is the only source of custom reports. Each top-level ReportData is
                // a predefined report whose CustomReports list holds the user reports.
                IEnumerable<XElement> reportsData = _oldRepsDataXML.XPathSelectElements("//Data/ReportsList/ReportData");
                foreach (XElement rdElement in reportsData)
                {
                    reportData = this.ExtractReportDataFromXElement(rdElement);

                    // Elements that fail to deserialize are skipped so that the rest can still be
                    // imported.
                    if (reportData == null)
                    {
                        continue;
                    }

                    // The count is only used for logging and for skipping; the loop below checks
                    // Custom again for each entry.
                    int customReportsCount = reportData.CustomReports.Count(a => a.Custom == true);
                    if (customReportsCount == 0)
                    {
                        Log.InfoFormat("No custom report to import from report with ID: {0}."
                            , reportData.ID);
                        continue;
                    }

                    Log.InfoFormat("Importing {0} custom reports from report with ID: {1}."
                        , customReportsCount
                        , reportData.ID);

                    // Any failure inside throws and aborts the whole import, so the file is not
                    // saved after a partial failure.
                    foreach (ReportData velements in reportData.CustomReports)
                    {
                        if (velements.Custom == false)
                        {
                            continue;
                        }

                        bool success = this.ImportCustomReportInLatestRepsData(reportData.ID, velements);
                        if (success == true)
                        {
                            atLeastOneReportImported = true;
                        }
                    }
                }

                //We will update the repsdata.xml file only if at least
                //one custom report has been successfully imported.
                if (atLeastOneReportImported == true)
                {
                    // Not saving when nothing was imported leaves the latest file byte-for-byte
                    // unchanged.
                    this.UpdateLatestRepsDataXMLFile();
                }                
            }
            catch (Exception e)
            {
                throw new Exception("ImportCustomReportsIntoLatestVersionRepsDataXML: Import custom reports failed."
                    , e);
            }
        }

        /// <summary>
        /// Extracts the report data from an XElement.
        /// </summary>
        /// <param name="xe"></param>
        private ReportData ExtractReportDataFromXElement(XElement xe)
        {
            ReportData repData = null;
            try
            {
                // XmlSerializer reads a stream, so the element is serialized to UTF-8 bytes first.
                using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(xe.ToString())))
                {
                    XmlSerializer deserializer = new XmlSerializer(typeof(ReportData));
                    repData = (ReportData) deserializer.Deserialize(stream);
                }
            }
            catch (Exception e)
            {
                Log.Error(e);
            }

            return repData;
        }

        /// <summary>
        /// Serializes back to an element so it can replace the parent node. Returns null on error.
        /// </summary>
        private XElement ConvertReportDataToXElement(ReportData repData)
        {
            XElement xe = null;
            try
            {
                using (var ms = new MemoryStream())
                {
                    // StreamWriter defaults to UTF-8, which matches the decode below. If the
                    // writer is not flushed before ms.ToArray(), the buffer can be incomplete.
                    using (TextWriter writer = new StreamWriter(ms))
                    {
                        var serializer = new XmlSerializer(typeof(ReportData));
                        serializer.Serialize(writer, repData);
                        xe = XElement.Parse(Encoding.UTF8.GetString(ms.ToArray()));
                    }
                }
            }
            catch (Exception e)
            {
                Log.Error(e);
            }

            return xe;
        }

        /// <summary>
        /// Imports the custom reports defined in a given report data.
        /// </summary>
        /// <param name="parentRepDataID">The origianl report ID from which the custom reports are derived.</param>
        /// <param name="oldReportData">The report data of the custom report to be imported.</param>
        /// <returns>True if the custom reports are successfully imported.</returns>
        private bool ImportCustomReportInLatestRepsData(string parentRepDataID, ReportData oldReportData)
        {
            bool success = false;
            try
            {
                // The parent is looked up in the latest file by the ID of the old predefined
                // report, so custom reports attach to the same report.
                XElement parentRepDataXElement =
                            _latestRepsDataXML.XPathSelectElements("//Data/ReportsList/ReportData")
                                .FirstOrDefault(p => (string)p.Attribute("ID") == parentRepDataID);

                //Extract the report data of the parent report.
                _parentRepData = this.ExtractReportDataFromXElement(parentRepDataXElement);

                // Returns false instead of throwing, so one report missing from the latest file
                // does not stop the import.
                if(_parentRepData == null)
                {
                    Log.WarnFormat("Failed to locate parent report with ID: {0} in the latest repsdata XML file."
                        , parentRepDataID);
                    // Returns success, which is still false here.
                    return success;
                }

                //Get a clone from the parent report
                _newReportData = this.GetReportDataTemplate(_parentRepData);
                //Perform upgrade routines on the custom report data.
                this.UpgradeReportDataToLatestVersion(oldReportData);

                //Add the _newReportData to the _parentRepData list of custom reports data
                this.AddNewReportToCustomReportsList();

                //Convert the updated report data from the parent report to XML
                //Update the _latestRepsDataXML with the converted report data from the
                //parent report
                XElement newParentRepDataXElement = this.ConvertReportDataToXElement(this._parentRepData);
                // Replace the parent report node in the _latestRepsDataXML XML document.
                parentRepDataXElement.ReplaceWith(newParentRepDataXElement);

                // Set only after the node is replaced, so a true result means the document
                // changed.
                success = true;
            }
            catch (Exception e)
            {
                // Rethrows with the report name added, aborting the outer loop.
                throw new Exception(string.Format("ImportCustomReportInLatestRepsData: Error importing custom report: {0}."
                    , oldReportData.Name)
                    , e);
            }           

            return success;
        }

        /// <summary>
        /// Adds the _newReportData in _parentRepData list of CustomReports.
        /// Generate new ID if it collides with any other ID in the CustomReports list.
        /// Generate new Name if it collides with any other Name in the CustomReports list.
        /// </summary>
        private void AddNewReportToCustomReportsList()
        {
            //Assign a new ID to the report if there is another with the same ID in the parent report custom report list.
            _newReportData.ID = this.GenerateReportUniqueID(_parentRepData, _newReportData.ID);

            // Uniqueness is checked only within this parent's CustomReports, ignoring case.
            _newReportData.Name = this.GenerateReportUniqueName(_parentRepData, _newReportData.Name);

            //Add the upgraded custom report data to the parent report.
            _parentRepData.CustomReports.Add(_newReportData);
        }

        /// <summary>
        /// Generates an unique ReportData ID by appending an suffix to the given ID if it collides
        /// with any other report ID from parrentRepData.CustomReports list.
        /// </summary>
        /// <param name="parentRepData">ReportData</param>
        /// <param name="currentReportID">Report Data Current ID</param>
        /// <param name="index">Increment index of the ID</param>
        /// <returns>Unique ReportData ID</returns>
        private string GenerateReportUniqueID(ReportData parentRepData, string currentReportID, int index = 0)
        {
            // Index 0 tries the ID unchanged. Later tries append "_n", for example "R" then "R_1"
            // then "R_2".
            string newReportID = index == 0 ? currentReportID : string.Format("{0}_{1}", currentReportID, index);
            foreach (ReportData rd in parentRepData.CustomReports)
            {
                // Compare with ignoreCase true, so "r" collides with "R".
                if (string.Compare(rd.ID, newReportID, true) == 0)
                {
                    // Recurses with the next suffix, which is always built from the base ID. Each
                    // nested call checks the full list again.
                    newReportID = GenerateReportUniqueID(parentRepData, currentReportID, ++index);
                }
            }

            // Returns the name from the last collision found. A later list entry can replace an
            // earlier result.
            return newReportID;
        }

        /// <summary>
        /// Generates an unique ReportData Name by appending an suffix to the given Name if it collides
        /// with any other report Name from parrentRepData.CustomReports list.
        /// </summary>
        /// <param name="parentRepData">ReportData</param>
        /// <param name="currentReportName">Report Data Current Name</param>
        /// <param name="index">Increment index of the Name</param>
        /// <returns>Unique ReportData Name</returns>
        private string GenerateReportUniqueName(ReportData parentRepData, string currentReportName, int index = 0)
        {
            // Index 0 tries the name unchanged. Later tries append "(n)", for example "Report"
            // then "Report(1)".
            string newReportName = index == 0 ? currentReportName : string.Format("{0}({1})", currentReportName, index);
            foreach (ReportData rd in parentRepData.CustomReports)
            {
                // Case-insensitive, so "report" collides with "Report".
                if (string.Compare(rd.Name, newReportName, true) == 0)
                {
                    newReportName = GenerateReportUniqueName(parentRepData, currentReportName, ++index);
                }
            }

            return newReportName;
        }

        /// <summary>
        /// Updates (rewrites) the latest repsdata.XML file with the upgraded data.
        /// </summary>
        private void UpdateLatestRepsDataXMLFile()
        {
            // Rewrites the whole file from the in-memory document.
            this.SaveXML(this._latestRepsDataXML, this._latestRepsDataXMLPath);
        }

        /// <summary>
        /// Updates the data in a ReportData(patched with all compatible data from the old report data) to
        /// latest supported versions.
        /// </summary>
        /// <param name="customRepData">The data from the old version report</param>
        private void UpgradeReportDataToLatestVersion(ReportData customRepData)
        {
            // Settings come first: ID and Name set here are made unique only after the whole
            // upgrade.
            this.ImportGeneralReportSettings(customRepData);

            // Column, filter and grouper mapping each start by unchecking everything, so only
            // matched old items end up enabled.
            this.ImportReportItems(customRepData);

            //Filters
            this.ImportFilters(customRepData);

            //Groupers
            this.ImportGroupers(customRepData);
        }

        /// <summary>
        /// Gets a clone of the parent report data, without its CustomReports.
        /// </summary>
        /// <param name="parentRepData">ReportData</param>
        /// <returns>Null or Clone of the parent report data</returns>
        private ReportData GetReportDataTemplate(ReportData parentRepData)
        {
            ReportData template = null;

            // Throws below on a null clone, because every later step writes to _newReportData.
            template = parentRepData.Clone();

            if (template == null)
            {
                throw new Exception(
                    string.Format(
                    "Error while cloning the parent report with id: {0}."
                    , parentRepData.ID));
            }

            // Cleared so the new custom report does not carry the parent's list of custom reports.
            template.CustomReports = null;

            return template;
        }

        /// <summary>
        /// Sets the _newReportData GeneralSettings values correspondigly to the old custom
        /// report GeneralSettings data.
        /// </summary>
        /// <param name="oldCustomRepData">The data from the old version report</param>
        private void ImportGeneralReportSettings(ReportData oldCustomRepData)
        {
            // The parent's Labels, Params and Subreports are cleared instead of copied, and Custom
            // is forced true.
            _newReportData.CG = oldCustomRepData.CG;
            _newReportData.Description = oldCustomRepData.Description;
            _newReportData.Hidden = oldCustomRepData.Hidden;
            // Later replaced by a unique ID in AddNewReportToCustomReportsList.
            _newReportData.ID = oldCustomRepData.ID;
            _newReportData.Labels = string.Empty;
            _newReportData.Limit = oldCustomRepData.Limit;
            _newReportData.Name = oldCustomRepData.Name;
            _newReportData.Params = string.Empty;
            _newReportData.Subreports = string.Empty;
            // Set so the next import sees this report as custom.
            _newReportData.Custom = true;
        }

        /// <summary>
        /// Sets the _newReportData.ReportItems values to the compatible old custom report ReportItems data.
        /// </summary>
        /// <param name="oldCustomRepData">The data from the old version report</param>
        private void ImportReportItems(ReportData oldCustomRepData)
        {
            //Uncheck all columns in upgraded custom report.
            foreach (ReportItem reportItem in _newReportData.ReportItems)
            {
                // Columns missing from the old report stay unchecked.
                reportItem.Checked = false;
            }

            foreach (ReportItem ri in oldCustomRepData.ReportItems)
            {
                // Columns are matched by exact ID, which is case-sensitive. Old columns with no
                // match are dropped.
                ReportItem compatibleRI = _newReportData.ReportItems.Find(p => p.ID == ri.ID);
                if(compatibleRI == null)
                {
                    continue;
                }

                // Copies the Checked value only for the versions listed in ImportReportItem.
                this.ImportReportItem(ri, ref compatibleRI);
            }
        }

        /// <summary>
        /// Import ReportItem old data into the new ReportItem.
        /// </summary>
        /// <param name="oldRI">ReportItem</param>
        /// <param name="newRI">ReportItem</param>
        private void ImportReportItem(ReportItem oldRI, ref ReportItem newRI)
        {
            // Only versions 10 and 11 copy the checked state. Any other old version leaves the
            // column unchecked.
            switch (this._oldVersion)
            {
                case LanGuardVersion.LanGuard10:
                case LanGuardVersion.LanGuard11:
                    newRI.Checked = oldRI.Checked;                    
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Imports the Report Filters defined in _newReportData from all compatible report Filters from the
        /// given report.
        /// </summary>
        /// <param name="oldCustomRepData">ReportData</param>
        private void ImportFilters(ReportData oldCustomRepData)
        {
            //Uncheck all filters in upgraded custom report.
            foreach (ReportFilter filter in _newReportData.Filters)
            {
                // Filters with no old counterpart stay unchecked.
                filter.Checked = false;
            }

            for (int i = 0; i < _newReportData.Filters.Count; i++)
            {
                ReportFilter filter = _newReportData.Filters[i];
                // Values are imported only when the filter matched directly; the patch-to-update
                // fallback below copies only Checked and Type.
                bool importValues = true;

                // GetPreviousVersionReportFilterID returns the upgrade rules' previous ID when the
                // old report lacks the ID, else the ID itself, so this check skips only a rule
                // without a previous ID; an unmatched ID goes on to the fallback below.
                string oldFilterID = this.GetPreviousVersionReportFilterID(oldCustomRepData, filter.ID);
                if (string.IsNullOrEmpty(oldFilterID))
                {
                    Log.WarnFormat("No previous version filter matching current filter ID: {0} was found."
                        , filter.ID);
                    continue;
                }

                ReportFilter compatibleFilter = this.LocatePreviousVersionFilter(oldCustomRepData, oldFilterID);

                if (compatibleFilter == null)
                {
                    // Each security/non-security update filter maps back to the single combined
                    // patch filter from the older version.
                    string oldFilterIDAlternative = string.Empty;
                    if (filter.ID.ToLower() == "IDS_BCMP_MissSecUpdate".ToLower())
                    {
                        oldFilterIDAlternative = "IDS_BCMP_MissPatch";
                    }
                    else if (filter.ID.ToLower() == "IDS_BCMP_MissNonSecUpdate".ToLower())
                    {
                        oldFilterIDAlternative = "IDS_BCMP_MissPatch";
                    }
                    else if (filter.ID.ToLower() == "IDS_BCMP_InstSecUpdate".ToLower())
                    {
                        oldFilterIDAlternative = "IDS_BCMP_InstPatch";
                    }
                    else if (filter.ID.ToLower() == "IDS_BCMP_InstNonSecUpdate".ToLower())
                    {
                        oldFilterIDAlternative = "IDS_BCMP_InstPatch";
                    }

                    // With no alternative, this searches for an empty ID, which normally finds
                    // nothing.
                    compatibleFilter = this.LocatePreviousVersionFilter(oldCustomRepData, oldFilterIDAlternative);

                    // The old combined values do not line up with the split filter's values, so
                    // only the checked state is taken.
                    importValues = false;
                }

                if (compatibleFilter == null)
                {
                    Log.WarnFormat("Failed to locate previous version filter with ID:{0}."
                        , oldFilterID);
                    continue;
                }

                // ref on a reference type only lets the callee swap the local; the property
                // changes reach the list item either way.
                this.ImportFilter(compatibleFilter, importValues, ref filter);
            }
            
        }

        /// <summary>
        /// Gets the previous version matching filter ID.
        /// </summary>
        /// <param name="oldRepData">ReportData</param>
        /// <param name="newID">New ReportData Filter ID</param>
        /// <returns>String ID which mathes the new_ID in the given report data.</returns>
        private string GetPreviousVersionReportFilterID(ReportData oldRepData, string newID)
        {
            string rfID = newID;

            //In case the current parent ID matches in the old repData return the old repData filterID
            if (oldRepData.Filters.Count(p=> p.ID == newID) > 0)
            {
                rfID = newID;
            }
            else
            {
                ReportsUpgrade.UpgradeFilter uFilter = this.GetUpgradeFilter(newID);
                if (uFilter != null)
                {
                    rfID = uFilter.PreviousID;
                }
            }

            return rfID;
        }

        /// <summary>
        /// Gets the Upgrade filter from the parent report according on upgrade rules scheme.
        /// </summary>
        /// <param name="filterID">New filter ID.</param>
        /// <returns>Upgrade Filter or Null.</returns>
        private ReportsUpgrade.UpgradeFilter GetUpgradeFilter(string filterID)
        {
            // Returns null when there is no rule for the latest version, for the parent report, or
            // for the filter.
            ReportsUpgrade.UpgradeFilter result = null;

            // Rules are keyed by the name of the latest enum member, so the schema must contain an
            // entry for it.
            ReportsUpgrade.UpgradeReports uroLatestSupportedVersion =
                Array.Find(this._reportsUpgradeSchema.Reports,
                    p=> p.Version == GetLatestSupportedVersion().ToString());

            if(uroLatestSupportedVersion == null)
            {
                return result;
            }

            ReportsUpgrade.UpgradeReport parentUpgradeReport =
                Array.Find(uroLatestSupportedVersion.Report, 
                    p => p.ID == this._parentRepData.ID);

            if (parentUpgradeReport != null)
            {
                result = 
                    Array.Find(parentUpgradeReport.Filter, 
                    p => p.ID == filterID);
            }

            return result;
        }

        /// <summary>
        /// Locates filter, identified by id, in a previous version repData.
        /// </summary>
        /// <param name="oldRepData">ReportData</param>
        /// <param name="id">Filter ID</param>
        /// <returns>ReportFilter or Null</returns>
        private ReportFilter LocatePreviousVersionFilter(ReportData oldRepData, string id)
        {
            // Exact, case-sensitive ID match. Returns the first match or null.
            return oldRepData.Filters.Find(p => p.ID == id); ;
        }

        /// <summary>
        /// Imports the filter value
        /// </summary>
        /// <param name="oldRF">The matching filter in a report data from a previous version.</param>
        /// <param name="newRF">The filter in a new version which will be updated.</param>
        /// <param name="importValues">Whether to import the matching filter values.</param>
        private void ImportFilter(ReportFilter oldRF, bool importValues, ref ReportFilter newRF)
        {
            newRF.Checked = oldRF.Checked;
            // The application category filter is forced to EnumeratedList whatever its old type
            // was.
            if(newRF.Name.ToLower() == "ids_appcategoryis")
            {
                newRF.Type = FilterType.EnumeratedList;
            }
            else
            {
                newRF.Type = oldRF.Type;
            }

            // False means only Checked and Type were copied.
            if (importValues)
            {
                this.ImportFilterValue(oldRF, ref newRF);
            }
        }

        /// <summary>
        /// Import the filter value
        /// </summary>
        /// <param name="oldRF">The filter</param>
        /// <param name="newRF">The newFilter</param>
        private void ImportFilterValue(ReportFilter oldRF, ref ReportFilter newRF)
        {
            // Scalar types copy the raw value. Ops and Mul are per-option lists that must be
            // remapped. Any other type keeps the template's value.
            switch (oldRF.Type)
            {
                case FilterType.Date:
                case FilterType.Txt:
                case FilterType.Gid:
                case FilterType.Guid:
                case FilterType.Num:
                case FilterType.Op:
                case FilterType.Decimal:
                case FilterType.MD5:
                case FilterType.Port:
                    //We do not perform filter upgrade of value for these types.
                    newRF.Value = oldRF.Value;
                    break;
                case FilterType.Ops:
                case FilterType.Mul:
                    this.UpgradeEnumeratedListToLatestVersion(oldRF, ref newRF);
                    break;
                default:
                    break;
            }
        }

        private void UpgradeEnumeratedListToLatestVersion(ReportFilter oldRF, ref ReportFilter newRF)
        {
            // Value and PossibleValues are parallel ";" lists, for example values "1;0;1" for
            // options "A;B;C".
            string[] oldVersionFilterValues = oldRF.Value.Split(';');
            string[] oldPossibleValues = oldRF.PossibleValues.Split(';');

            // Split always returns at least one element, so these zero-count checks never fire.
            // Empty input yields a single "" element.
            if (oldVersionFilterValues.Count() == 0)
            {
                Log.WarnFormat("Old values list from report filter with ID: {0} is invalid."
                    , oldRF.ID);
                return;
            }

            if (oldPossibleValues.Count() == 0)
            {
                Log.WarnFormat("Old possible Values list from report filter with ID: {0} is invalid."
                    , oldRF.ID);
                return;
            }

            // The lists must be parallel, because value j is read as the state of option j.
            if (oldVersionFilterValues.Count() != oldPossibleValues.Count())
            {
                Log.WarnFormat("Old values list count is not equal with Possible Values list count for report filter with ID: {0} is invalid."
                    , oldRF.ID);
                return;
            }

            string[] newPossibleValues = newRF.PossibleValues.Split(';');
            if (newPossibleValues.Count() == 0)
            {
                Log.WarnFormat("New possible Values list from report filter with ID: {0} is invalid."
                , oldRF.ID);
                return;
            }

            // Every new option defaults to "0", or off, when it has no enabled old match.
            string[] newRFValues = new string[newPossibleValues.Count()];
            for (int i = 0; i < newRFValues.Count(); i++)
            {
                newRFValues[i] = "0";
            }

            //For each value from the new filter possible values.
            for (int i = 0; i < newPossibleValues.Count(); i++)
            {
                //Get the matching filterValue in the old version.
                string[] oldFilterValueIDs = this.GetPreviousVersionReportFilterValueIDs(oldPossibleValues, oldRF.ID, newPossibleValues[i]);
                //Check if we have matched values from the previous version.
                if (this.ExistPreviousVersionFilterValues(oldFilterValueIDs))
                {
                    //Iterate over the old version values.
                    for (int j = 0; j < oldPossibleValues.Count() ; j++)
                    {
                        if (this.IsAtLeastOnePreviousVersionFilterValueEnabled(oldFilterValueIDs, oldPossibleValues[j], oldVersionFilterValues[j]))
                        {
                            newRFValues[i] = oldVersionFilterValues[j];
                            break;
                        }
                    }
                }
            }

            //Set the new filter values.
            StringBuilder newRFValuesStrBuilder = new StringBuilder("");
            // Joins with ";" and no trailing separator, for example ["1","0","1"] becomes "1;0;1".
            for (int i = 0; i < newRFValues.Count()-1; i++)
            {
                newRFValuesStrBuilder.Append(string.Format(
                    "{0};",
                    newRFValues[i]));
            }
            //Eliminate the last ";" separator.
            newRFValuesStrBuilder.Append(newRFValues[newRFValues.Count() - 1]);

            newRF.Value = newRFValuesStrBuilder.ToString();
        }

        /// <summary>
        /// Extracts the old ReportData.Filters[*].ID matching values from the upgrade script.
        /// </summary>
        private string[] GetPreviousVersionReportFilterValueIDs(string[] oldPossibleValues, string filterID, string newFilterValueID)
        {
            string[] reportFilterIDs = null;


            // An option with the same ID in the old list maps to itself. Otherwise the upgrade
            // rules can map it to several old IDs.
            string oldRepDataFilterID = 
                Array.Find(oldPossibleValues, p => p == newFilterValueID);
            //In case the new filter ID matches the old repdata filter value
            if (oldRepDataFilterID != null)
            {
                reportFilterIDs = new string[] { newFilterValueID };
            }
            else
            {
                ReportsUpgrade.UpgradeFilter uFilter = this.GetUpgradeFilter(filterID);
                if (uFilter != null)
                {
                    ReportsUpgrade.UpgradeFilterValue uFV =
                        Array.Find(uFilter.FilterValue, 
                            p => p.ID == newFilterValueID);
                    if (uFV == null)
                    {
                        Log.WarnFormat("No previous match found for filtervalue with ID:{0}."
                            , newFilterValueID);
                        // Returns null, which leaves this new option at "0".
                        return reportFilterIDs;
                    }

                    // One new option can come from several old ones, given as a ";" list.
                    reportFilterIDs = uFV.PreviousID.Split(';');
                }
            }

            return reportFilterIDs;
        }

        /// <summary>
        /// Checks whether any previous version filter value IDs have been matched.
        /// </summary>
        /// <param name="previousVersionFilterValueIDs">String[]</param>
        /// <returns>True or False</returns>
        private bool ExistPreviousVersionFilterValues(string[] previousVersionFilterValueIDs)
        {
            //If no filter values have been matched for the current element.
            if ((previousVersionFilterValueIDs == null) ||
                (previousVersionFilterValueIDs.Count() < 1))
                return false;

            return true;
        }

        /// <summary>
        /// Checks if at least one of the previous version filter value is enabled in the old version report.
        /// </summary>
        /// <param name="previousVersionFilterValueIDs">String[]</param>
        /// <param name="oldValueID">Old ValueID</param>
        /// <param name="oldValue">Old Value</param>
        /// <returns>True or False</returns>
        private bool IsAtLeastOnePreviousVersionFilterValueEnabled(string[] previousVersionFilterValueIDs,
            string oldValueID,
            string oldValue)
        {
            // Only the literal "1" counts as enabled.
            return (previousVersionFilterValueIDs.Contains(oldValueID) && oldValue == "1");
        }

        /// <summary>
        /// Converts the old group by ID.
        /// </summary>
        /// <param name="oldID">string</param>
        /// <returns>Converted old group ID</returns>
        private string ConvertOldGroupID(string oldID)
        {
            string convertedID = oldID;

            // The old deployment-date grouping became the StartDateTime grouping; every other ID
            // is kept.
            if (oldID == "Cust_DeplDate")
            {
                convertedID = "StartDateTime";
            }     

            return convertedID;
        }

        /// <summary>
        /// Converts the old group by SortField index to the new index.
        /// </summary>
        /// <param name="oldPosibleValues">Old GroupBy.GroupSortField values</param>
        /// <param name="newPosibleValues">New GroupBy.GroupSortField values</param>
        /// <param name="oldIndex">Old GroupBy.GroupSortField value</param>
        /// <returns>New GroupBy.GroupSortField value index</returns>
        private int ConvertOldGroupSortFieldValueIndex(string newPosibleValues,
            string oldPosibleValues,
            int oldIndex)
        {
            int convertedIndex = oldIndex;
            if (!string.IsNullOrEmpty(newPosibleValues) && !string.IsNullOrEmpty(oldPosibleValues))
            {
                string[] npValues = newPosibleValues.Split(';');
                // An oldIndex outside the old list throws and aborts the import.
                string oldPvValue = (oldPosibleValues.Split(';'))[oldIndex];

                int index = npValues.ToList().IndexOf(oldPvValue);

                if(index >= 0)
                {
                    convertedIndex = index;
                }
            }

            return convertedIndex; 
        }

        /// <summary>
        /// Imports the Report Groupers defined in _newReportData from all compatible report Filters from the
        /// given report.
        /// </summary>
        /// <param name="oldCustomRepData">ReportData</param>
        private void ImportGroupers(ReportData oldCustomRepData)
        {
            //Uncheck all groupers in upgraded custom report.
            foreach (ReportGrouper reportGrouper in _newReportData.Groupers)
            {
                // Groupings with no old match stay unchecked.
                reportGrouper.Checked = false;
            }

            foreach (ReportGrouper rg in oldCustomRepData.Groupers)
            {
                // The ID is converted before matching so that renamed groupings still match.
                ReportGrouper newRepGrouper = _newReportData.Groupers.Find(p => p.ID == this.ConvertOldGroupID(rg.ID));
                if(newRepGrouper == null)
                {
                    continue;
                }

                this.ImportGrouper(rg, ref newRepGrouper);
            }
        }

        /// <summary>
        /// Import ReportGrouper old data into the new ReportGrouper.
        /// </summary>
        /// <param name="oldRG">ReportGrouper</param>
        /// <param name="newRG">ReportGrouper</param>
        private void ImportGrouper(ReportGrouper oldRG, ref ReportGrouper newRG)
        {
            // Only versions 10 and 11 carry groupings over. For any other version they all stay
            // unchecked.
            switch (this._oldVersion)
            {
                case LanGuardVersion.LanGuard10:
                case LanGuardVersion.LanGuard11:
                    newRG.Checked = oldRG.Checked;
                    newRG.GroupingAscending = oldRG.GroupingAscending;
                    // Secondary grouping and sort fields are indexes into ";" lists, so they are
                    // remapped by label.
                    newRG.GroupingField2 = this.ConvertOldGroupSortFieldValueIndex(newRG.GroupingField2Values, oldRG.GroupingField2Values, oldRG.GroupingField2);
                    newRG.Grouping2Ascending = oldRG.Grouping2Ascending;

                    newRG.SortingField = this.ConvertOldGroupSortFieldValueIndex(newRG.SortingValues, oldRG.SortingValues, oldRG.SortingField);
                    newRG.SortingAscending = oldRG.SortingAscending;
                    
                    break;
                default:
                    break;
            }
        }
        #endregion
    }
}
