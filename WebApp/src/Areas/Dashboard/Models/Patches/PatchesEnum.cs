/*
 * Groups the enums used by the patch dashboard models as nested types of one class. Several of
 * them reserve -1 for NA. GridViewPosition mirrors the field order of PatchItem.GridViewKey, and
 * PatchCategoryType numbers feed PatchesCategoryType.DatabaseID.
 */
namespace WebApp.Areas.Dashboard.Models.Patches
{
    public class PatchesEnum
    {
        public enum PatchInfoType
        {
            NA = -1,
            Patch = 0,
        }

        /// <summary>
        /// Implicit numbering runs 0 to 6 from MissingSecurityPatches to MajorUpdates. Reordering
        /// members would change the DatabaseID strings built from these numbers.
        /// </summary>
        public enum PatchCategoryType
        {
            NA = -1,
            MissingSecurityPatches = 0,
            MissingNonSecurityPatches,
            MissingServicePacks,
            InstalledPatches,
            InstalledNonSecurityPatches,
            InstalledServicePacks,
            MajorUpdates,
        }

        public enum ExcludeSecurityUpdate
        {
            NA = -1,
            No = 0,
            Yes = 1,
        }

        public enum IsMajorVersionUpgrade
        {
            No = 0,
            Yes = 1,
        }

        public enum ReferenceType
        {
            OVAL = 0,
            CVE,
            MSSecurityBID,
            SecurityFocusBID,
            Top20SANS,
        }

        /// <summary>
        /// Values are explicit, from 5 to 10, and are declared out of numeric order. Their order in
        /// the list has no effect.
        /// </summary>
        public enum UpdateValueType
        {
            SecurityUpdate = 5,
            CriticalUpdate = 6,
            ServicePack = 9,
            UpdateRollup = 8,
            Update = 7,
            FeaturePack = 10,
        }

        public enum IsInstallable
        {
            No = 0,
            Yes = 1,
        }

        public enum PatchSeverity
        {
            NA = -1,
            Critical = 0,
            Important = 1,
            Moderate = 2,
            Low = 3,
            Undefined = 4,
        }

        /// <summary>
        /// Implicit numbering gives _DownArrow 0, _UpArrow 1 and CriticalPatches 2.
        /// ImportantPatches is also set to 2, so those two names compare equal. LowPatches follows
        /// ModeratePatches as 4, InstalledUpdates is 5 and MajorUpdates is 9.
        /// </summary>
        public enum MainImgIndx
        {
            NA = -1,
            _DownArrow,
            _UpArrow,
            CriticalPatches,
            ImportantPatches = 2,
            ModeratePatches = 3,
            LowPatches,
            InstalledUpdates,
            MajorUpdates = 9,
        }

        public enum CompListColumn
        {
            DisplayName,
            OS,
            LastScanned,
        }

        public enum PatchListColumn
        {
            DisplayName,
            NoOfComputers,
        }

        /// <summary>
        /// Indexes into a split PatchItem.GridViewKey: DatabaseID is 0 and Severity is 6.
        /// </summary>
        public enum GridViewPosition
        {
            DatabaseID,
            BulletinID,
            Title,
            Name,
            Date,
            AppliesToCategory,
            Severity,
        }

        public enum MissingState
        {
            IsInstalled = 0,
            IsMissing
        }
    }
}
