/*
 * Presents the persisted UpdateSettings to COM callers through IUpdatesConfig. The constructor
 * loads the settings once and falls back to a fresh record when the file is missing. Getters and
 * setters then work on that in-memory copy, and only SaveUpdates writes it back. Packages, their
 * applies-to builds and their dependencies are walked with three cursor indexes: the GetFirst,
 * GetNext and AddPackage methods move them, and the Remove and option methods act on them. Many
 * recurrence and key members return zeros or empty strings and ignore their inputs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using Configuration;
using CrmiModuleLib;
using HubBetweenProducts.Interfaces;

namespace SellaliaUpdate
{
    [Guid("DF2E5A17-7278-4BD6-913B-92E0BDDC43B7")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class UpdatesConfig : IUpdatesConfig
    {
        #region c'tors

        public UpdatesConfig()
        {
            updateStore = ConfigurationXmlStore<UpdateSettings>.Make();
            // Only a missing file is tolerated. Any other load error propagates out of the
            // constructor.
            try
            {
                updateSettings = updateStore.Load();
            }
            catch (FileNotFoundException)
            {
                updateSettings = new UpdateSettings();
            }
        }

        #endregion

        #region IUpdatesConfig

        /// <summary>
        /// This property is backed by AlternativeLocation, so unlike the plain auto-properties it
        /// is part of what SaveUpdates writes.
        /// </summary>
        public string AlternativeUrl
        {
            get { return updateSettings.AlternativeLocation; }
            set { updateSettings.AlternativeLocation = value; }
        }

        /// <summary>
        /// Auto-properties like this one hold their values only in this object and are not part of
        /// the settings that SaveUpdates writes.
        /// </summary>
        public string AlternativeUrl2 { get; set; }
        public string AutocheckUrl { get; set; }

        /// <summary>
        /// Booleans are exposed as 0/1 ints, and the setter treats only 1 as true, so 2 or -1
        /// disable recurrence.
        /// </summary>
        public int AutoupdateEnabled
        {
            get
            {
                if (!updateSettings.UpdateRecurrence.Enabled)
                {
                    return 0;
                }
                return 1;
            }
            set { updateSettings.UpdateRecurrence.Enabled = value == 1; }
        }

        public int CheckForNewBuildsAtStartup { get; set; }
        public int CheckForUpdatesAtStartup { get; set; }
        public string KitName { get; set; }
        public string LastAlertId { get; set; }

        public string LastUpdateId { get; set; }
        public string RecurrenceForcedLastDateTime { get; set; }
        public int RecurrenceForcedOccurNow { get; set; }
        public string RecurrenceRunOnceDateTime { get; set; }
        public int UpdatePatches { get; set; }
        public int UpdatePatches2 { get; set; }
        public int UpdateVulnerabilities { get; set; }
        public int UpdateVulnerabilities2 { get; set; }
        public string Url { get; set; }
        public string Url2 { get; set; }

        /// <summary>
        /// Uses the same 0/1 mapping as AutoupdateEnabled, applied to UseAlternativeLocation.
        /// </summary>
        public int UseAlternativeUrl
        {
            get
            {
                if (!updateSettings.UseAlternativeLocation)
                {
                    return 0;
                }
                return 1;
            }
            set { updateSettings.UseAlternativeLocation = value == 1; }
        }

        public int UseAlternativeUrl2 { get; set; }

        /// <summary>
        /// Does nothing when no packages exist or the cursor is past the last one. Otherwise it
        /// creates the AppliesTo list on first use and appends to it.
        /// </summary>
        public void AddAppliesToBuild(string bsNumber, string bsCondition)
        {
            ExecuteOnCurrentPackage(p => GetAppliesToList(p).Add(new UpdateBuild
            {
                BuildNumber = bsNumber,
                Condition = bsCondition
            }));
        }

        /// <summary>
        /// Appends the package and points the package cursor at it, so the AddAppliesToBuild,
        /// AddPackageDependency and SetPackageOption calls that follow act on the new package. The
        /// applies-to and dependency cursors are not reset.
        /// </summary>
        public void AddPackage(string bsPackageName)
        {
            AddPackageWithName(bsPackageName);
            MoveCursorToLastPackage();
        }

        public void AddPackageDependency(string bsDependency)
        {
            ExecuteOnCurrentPackage(p => GetPackageDependencies(p).Add(bsDependency));
        }

        public void GetDailyRecurrencePeriodDay(out int value)
        {
            value = 0;
        }

        /// <summary>
        /// Resets only the applies-to cursor and reports the build under it in the current package.
        /// When there is no build there, both outputs are empty strings.
        /// </summary>
        public void GetFirstAppliesToBuild(out string bsNumber, out string bsCondition)
        {
            MoveToFirstAppliesToBuild();
            GetCurrentAppliesToBuildData(out bsNumber, out bsCondition);
        }

        /// <summary>
        /// Moving the package cursor leaves the applies-to and dependency cursors where they were,
        /// so walks of those lists are started again with their GetFirst methods.
        /// </summary>
        public void GetFirstPackage(out string bsPackageName)
        {
            MoveToFirstPackage();
            bsPackageName = GetCurrentPackageName();
        }

        /// <summary>
        /// Unlike package names and builds, an absent dependency is reported as null rather than an
        /// empty string.
        /// </summary>
        public void GetFirstPackageDependency(out string bsDependency)
        {
            MoveToFirstDependency();
            bsDependency = GetCurrentDependency();
        }

        public void GetKeyData1(out string value)
        {
            value = string.Empty;
        }

        public void GetKeyData2(out string value)
        {
            value = string.Empty;
        }

        public void GetMonthlyRecurrenceExactDay(out int p_lExecatDay, out int p_lMonthPeriod)
        {
            p_lExecatDay = 0;
            p_lMonthPeriod = 0;
        }

        public void GetMonthlyRecurrenceOrdinalDay(out int p_lOrdinalDay, out int p_lDay, out int p_lMonthPeriod)
        {
            p_lOrdinalDay = 0;
            p_lDay = 0;
            p_lMonthPeriod = 0;
        }

        /// <summary>
        /// Past the end, both outputs are empty strings, the same as for a stored build whose
        /// fields are null. With builds A and B, First gives A, Next gives B, and the Next after
        /// that gives empty strings.
        /// </summary>
        public void GetNextAppliesToBuild(out string bsNumber, out string bsCondition)
        {
            MoveToNextAppliesToBuild();
            GetCurrentAppliesToBuildData(out bsNumber, out bsCondition);
        }

        /// <summary>
        /// Past the last package, the cursor keeps growing and the name comes back as an empty
        /// string. GetFirstPackage or AddPackage move the cursor back.
        /// </summary>
        public void GetNextPackage(out string bsPackageName)
        {
            MoveToNextPackage();
            bsPackageName = GetCurrentPackageName();
        }

        public void GetNextPackageDependency(out string bsDependency)
        {
            MoveToNextDependecy();
            bsDependency = GetCurrentDependency();
        }

        /// <summary>
        /// Option names are matched ignoring case. With no current package, a default UpdatePackage
        /// is read, so the result is whatever its fields default to. "update" becomes "1" or "0"
        /// through Convert.ToInt32 on the bool, and unknown names leave an empty string.
        /// </summary>
        public void GetPackageOption(string bsOptionName, out string bsVal)
        {
            bsVal = string.Empty;
            var packageOption = bsOptionName.ToLowerInvariant();
            var package = GetCurrentUpdatePackage() ?? new UpdatePackage();
            switch (packageOption)
            {
                case "longname":
                    bsVal = package.LongName;
                    break;
                case "update":
                    bsVal = Convert.ToInt32(package.UpdateEnabled).ToString();
                    break;
                case "version":
                    bsVal = package.Version;
                    break;
                case "check":
                    bsVal = package.LastCheckDate;
                    break;
                case "download":
                    bsVal = package.LastUpdateDate;
                    break;
            }
        }

        /// <summary>
        /// The connection timeout is reported in milliseconds, so a 1.5 second timeout gives
        /// "1500". Unknown names give an empty string.
        /// </summary>
        public string GetProperty(string propertyName)
        {
            switch (propertyName.ToLowerInvariant())
            {
                case "connectiontimeout": return updateSettings.ConnectionTimeout.TotalMilliseconds.ToString();
                case "downloadpath": return updateSettings.TargetDownloadPath;
                case "index": return updateSettings.Index;
                default: return "";
            }
        }

        public void GetRecurrenceDate(out string bstrRecurrenceDate)
        {
            bstrRecurrenceDate = string.Empty;
        }

        public void GetRecurrenceText(out string bstrRecurrenceText)
        {
            bstrRecurrenceText = string.Empty;
        }

        public void GetRecurrenceTime(out string p_bstrRecurrenceTime)
        {
            p_bstrRecurrenceTime = updateSettings.UpdateRecurrence.Time;
        }

        public void GetRecurrenceType(out int value)
        {
            value = 0;
        }

        public void GetWeeklyRecurrence(out int p_lWeeksPeriod, out string p_lDaysPeriod)
        {
            p_lWeeksPeriod = 0;
            p_lDaysPeriod = string.Empty;
        }

        /// <summary>
        /// Removal shifts later entries down while the cursor index stays the same. Removing B from
        /// A, B, C leaves the cursor on C, and the next GetNextAppliesToBuild then reports past the
        /// end.
        /// </summary>
        public void RemoveCurrentAppliesToBuild()
        {
            var p = GetCurrentUpdatePackage();
            if (IsAppliesToIndexValidForPackage(p))
            {
                p.AppliesTo.RemoveAt(appliesToBuildIndex);
            }
        }

        /// <summary>
        /// Shows the same cursor behaviour as RemoveCurrentAppliesToBuild, applied to the
        /// dependency list.
        /// </summary>
        public void RemoveCurrentPackageDependency()
        {
            var p = GetCurrentUpdatePackage();
            if (IsDependencyIndexValidForPackage(p))
            {
                p.Dependencies.RemoveAt(dependencyIndex);
            }
        }

        /// <summary>
        /// Writes the whole in-memory UpdateSettings, including every package, applies-to and
        /// dependency edit made since loading.
        /// </summary>
        public void SaveUpdates()
        {
            updateStore.Save(updateSettings);
        }

        public void SetDailyRecurrencePeriodDay(int lDaysPeriod) {}

        public void SetMonthlyRecurrenceExactDay(int lExactDay, int lMonthPeriod) {}

        public void SetMonthlyRecurrenceOrdinalDay(int lOrdinalDay, int lDay, int lMonthPeriod) {}

        /// <summary>
        /// Does nothing without a current package. "update" becomes true only for the exact string
        /// "1", and unknown option names are ignored.
        /// </summary>
        public void SetPackageOption(string bsOptionName, string bsVal)
        {
            var package = GetCurrentUpdatePackage();
            if (package == null)
            {
                return;
            }
            var packageOption = bsOptionName.ToLowerInvariant();
            switch (packageOption)
            {
                case "longname":
                    package.LongName = bsVal;
                    break;
                case "update":
                    package.UpdateEnabled = bsVal == "1";
                    break;
                case "version":
                    package.Version = bsVal;
                    break;
                case "check":
                    package.LastCheckDate = bsVal;
                    break;
                case "download":
                    package.LastUpdateDate = bsVal;
                    break;
            }
        }

        public void SetProperty(string propertyName, string newVal)
        {
            switch (propertyName.ToLowerInvariant())
            {
                case "connectiontimeout":
                    int newTimeout;
                    // A value that does not parse leaves newTimeout at 0, so "1500" gives 1.5
                    // seconds while "abc" gives TimeSpan.Zero.
                    Int32.TryParse(newVal, out newTimeout);
                    updateSettings.ConnectionTimeout = TimeSpan.FromMilliseconds(newTimeout);
                    break;
                case "downloadpath":
                    updateSettings.TargetDownloadPath = newVal;
                    break;
                case "index":
                    updateSettings.Index = newVal;
                    break;
            }
        }

        public void SetRecurrenceDate(string bstrRecurrenceDate) {}

        public void SetRecurrenceText(string bstrRecurrenceText) {}

        public void SetRecurrenceTime(string bstrRecurrenceTime)
        {
            updateSettings.UpdateRecurrence.Time = bstrRecurrenceTime;
        }

        public void SetRecurrenceType(int newVal) {}

        public void SetWeeklyRecurrence(int lWeeksPeriod, string p_DaysArray) {}

        public void UseAlternateStorage(string fullFilename) {}

        #endregion

        #region privates

        /// <summary>
        /// Creates the list on first use so callers can always append. The new list is stored on
        /// the package, so it is saved with it.
        /// </summary>
        private static List<string> GetPackageDependencies(UpdatePackage package)
        {
            if (package.Dependencies == null)
            {
                package.Dependencies = new List<string>();
            }
            return package.Dependencies;
        }

        /// <summary>
        /// Goes through PackagesList, so a null Packages list is created before the add.
        /// </summary>
        private void AddPackageWithName(string bsPackageName)
        {
            PackagesList.Add(new UpdatePackage
            {
                Name = bsPackageName
            });
        }
        
        /// <summary>
        /// Skips the action without any signal when the cursor does not point at an existing
        /// package.
        /// </summary>
        private void ExecuteOnCurrentPackage(Action<UpdatePackage> action)
        {
            var package = GetCurrentUpdatePackage();
            if (package != null)
            {
                action(package);
            }
        }

        private List<UpdateBuild> GetAppliesToList(UpdatePackage package)
        {
            if (package.AppliesTo == null)
            {
                package.AppliesTo = new List<UpdateBuild>();
            }
            return package.AppliesTo;
        }

        private UpdateBuild GetCurrentAppliesToBuild()
        {
            var p = GetCurrentUpdatePackage();
            if (IsAppliesToIndexValidForPackage(p))
            {
                return p.AppliesTo[appliesToBuildIndex];
            }
            return null;
        }

        /// <summary>
        /// A missing build and null build fields are both reported as empty strings, never null.
        /// </summary>
        private void GetCurrentAppliesToBuildData(out string bsNumber, out string bsCondition)
        {
            var appliesToBuild = GetCurrentAppliesToBuild() ?? new UpdateBuild();
            bsNumber = appliesToBuild.BuildNumber ?? "";
            bsCondition = appliesToBuild.Condition ?? "";
        }

        private string GetCurrentDependency()
        {
            var p = GetCurrentUpdatePackage();
            if (IsDependencyIndexValidForPackage(p))
            {
                return p.Dependencies[dependencyIndex];
            }
            return null;
        }

        private string GetCurrentPackageName()
        {
            return (GetCurrentUpdatePackage() ?? new UpdatePackage()).Name ?? "";
        }

        /// <summary>
        /// packageIndex only ever starts at 0, grows, or is set to Count - 1 right after an add, so
        /// only the upper bound needs checking. An index at or past Count means there is no current
        /// package.
        /// </summary>
        private UpdatePackage GetCurrentUpdatePackage()
        {
            if (updateSettings.Packages != null && updateSettings.Packages.Count > packageIndex)
            {
                return updateSettings.Packages[packageIndex];
            }
            return null;
        }
        
        private bool IsAppliesToIndexValidForPackage(UpdatePackage p)
        {
            return p != null && p.AppliesTo != null && p.AppliesTo.Count > appliesToBuildIndex;
        }

        private bool IsDependencyIndexValidForPackage(UpdatePackage p)
        {
            return p != null && p.Dependencies != null && p.Dependencies.Count > dependencyIndex;
        }

        /// <summary>
        /// Relies on Packages being non-null, which AddPackage ensures by adding through
        /// PackagesList first. After an add, Count is at least 1, so the index is at least 0.
        /// </summary>
        private void MoveCursorToLastPackage()
        {
            packageIndex = updateSettings.Packages.Count - 1;
        }

        private void MoveToFirstAppliesToBuild()
        {
            appliesToBuildIndex = 0;
        }

        private void MoveToFirstDependency()
        {
            dependencyIndex = 0;
        }

        private void MoveToFirstPackage()
        {
            packageIndex = 0;
        }

        private void MoveToNextAppliesToBuild()
        {
            ++appliesToBuildIndex;
        }

        private void MoveToNextDependecy()
        {
            ++dependencyIndex;
        }

        private void MoveToNextPackage()
        {
            ++packageIndex;
        }

        /// <summary>
        /// Creates Packages lazily so the add path never sees null. The read paths check for null
        /// themselves instead.
        /// </summary>
        private List<UpdatePackage> PackagesList
        {
            get
            {
                if (updateSettings.Packages == null)
                {
                    updateSettings.Packages = new List<UpdatePackage>();
                }

                return updateSettings.Packages;
            }
        }
        
        #endregion

        #region data

        private IConfigurationStore<UpdateSettings> updateStore;
        private UpdateSettings updateSettings;
        /// <summary>
        /// Cursor into the package list. It starts at 0 and is moved by GetFirstPackage,
        /// GetNextPackage and AddPackage.
        /// </summary>
        private int packageIndex;
        /// <summary>
        /// This cursor and dependencyIndex point into the current package's lists. They are shared
        /// across packages and are not reset when packageIndex changes.
        /// </summary>
        private int appliesToBuildIndex;
        private int dependencyIndex;
        
        #endregion
    }
}
