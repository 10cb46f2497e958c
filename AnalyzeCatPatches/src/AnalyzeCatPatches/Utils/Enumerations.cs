using System.Drawing;

namespace AnalyzeCatPatches.Utils
{
    /// <summary>
    /// Patch Categories
    /// </summary>
    public enum PatchCategoryType
    {
        /// <summary>
        /// N/A
        /// </summary>
        NA = -1,

        /// <summary>
        /// Installed Patches
        /// </summary>
        InstalledPatches,

        /// <summary>
        /// Installed Service Packs
        /// </summary>
        InstalledServicePacks,

        /// <summary>
        /// Missing Patches
        /// </summary>
        MissingPatches,

        /// <summary>
        /// Missing Service Packs
        /// </summary>
        MissingServicePacks,

        /// <summary>
        /// A patch of no listed category (shown with the installed icon)
        /// </summary>
        Undefined

    }

    /// <summary>
    /// Patch Severity
    /// </summary>
    enum PatchSeverity
    {
        /// <summary>
        /// N/A
        /// </summary>
        NA = -1,

        /// <summary>
        /// Critical
        /// </summary>
        Critical = 0,

        /// <summary>
        /// Important
        /// </summary>
        Important,

        /// <summary>
        /// Moderate
        /// </summary>
        Moderate,

        /// <summary>
        /// Low
        /// </summary>
        Low,
    }

    /// <summary>
    /// Image Indexes
    /// </summary>
    enum MainImgIndx
    {
        /// <summary>
        /// Not Available
        /// </summary>
        NA = -1,

        /// <summary>
        /// Down Arrow
        /// </summary>
        _DownArrow = 0 ,

        /// <summary>
        /// Up Arrow
        /// </summary>
        _UpArrow,

        /// <summary>
        /// Critical Patch
        /// </summary>
        CriticalPatches = 2,

        /// <summary>
        /// Importatnt Patch
        /// </summary>
        ImportantPatches = 2,

        /// <summary>
        /// Moderate Patch
        /// </summary>
        ModeratePatches,

        /// <summary>
        /// Low Patch
        /// </summary>
        LowPatches,

        /// <summary>
        /// Installed Updates
        /// </summary>
        InstalledUpdates

    }

    /// <summary>
    /// Determines the possible patch info type representing the type of data under the patch node.
    /// </summary>
    enum PatchInfoType
    {
        /// <summary>
        /// N/A
        /// </summary>
        NA = -1,

        /// <summary>
        /// Patch information
        /// </summary>
        Patch = 0
    }

    /// <summary>
    /// Patch list column names.
    /// </summary>
    enum PatchListColumn : int
    {
        /// <summary>
        /// Display name
        /// </summary>
        DisplayName = 0,

        /// <summary>
        /// Number of Computers patch is missing
        /// </summary>
        NoOfComputers,
    }

    /// <summary>
    /// Computer list column names
    /// </summary>
    enum CompListColumn : int
    {
        /// <summary>
        /// Display name
        /// </summary>
        DisplayName = 0,

        /// <summary>
        /// Operating system column
        /// </summary>
        OS,

        /// <summary>
        /// Last scanned time
        /// </summary>
        LastScanned,
    }

    /// <summary>
    /// Missing state of the Patch
    /// </summary>
    enum MissingState
    {
        /// <summary>
        /// Installed Patches
        /// </summary>
        IsInstalled,

        /// <summary>
        /// Missing Patches
        /// </summary>
        IsMissing,
    }

    /// <summary>
    /// Reference types for the patches
    /// </summary>
    enum ReferenceType
    {
        /// <summary>
        /// OVAL
        /// </summary>
        OVAL = 0,

        /// <summary>
        /// CVE
        /// </summary>
        CVE = 1,

        /// <summary>
        /// Microsoft Secondary Bulletin
        /// </summary>
        MSSecurityBID = 2,

        /// <summary>
        /// Security Focus Secondary Bulletin
        /// </summary>
        SecurityFocusBID = 3,

        /// <summary>
        /// Top 20 SANS
        /// </summary>
        Top20SANS,
        
    }
}
