using System.Windows.Forms;

namespace Utils
{
    /// <summary>
    /// Module Home
    /// </summary>
    class Mod_Home
    {
        /// <summary>
        /// Show method
        /// </summary>
        public const string MTD_Show = "Show";

        /// <summary>
        /// Initialize method
        /// </summary>
        public const string MTD_Initialize = "Initialize";

#pragma warning disable 1591

        public static string ID
        {
            get { return ModuleIDs._Home; }
        }

        /// <summary>
        /// Home is the only module whose path is its bare ID, with no parent prefix.
        /// </summary>
        public static string Path
        {
            get
            {
                // No path for this one, it is a special case handled by application
                return ID;
            }
        }
#pragma warning restore 1591
    }

    /// <summary>
    /// Module Dashboard
    /// </summary>
    class Mod_Dashboard_OverviewFramework
    {
        /// <summary>
        /// Show method
        /// </summary>
        public const string MTD_Show = "Show";

        /// <summary>
        /// Generate report from current view method
        /// </summary>
        public const string MTD_GenRepFromCurrent = MTDNames.IDS_GenerateReportFromCurrentView;

#pragma warning disable 1591
        public static string ID
        {
            get { return ModuleIDs.Overview_Framework; }
        }

        /// <summary>
        /// The framework is the root, so its path is just its own ID, and the sub-modules below
        /// build their paths on it.
        /// </summary>
        public static string Path
        {
            get
            {
                return ID;
            }
        }
#pragma warning restore 1591
    }

    /// <summary>
    /// Dashboard sub-module Dashboard --> Status
    /// </summary>
    class Mod_Dashboard_Statistics
    {
        /// <summary>
        /// Show method
        /// </summary>
        public const string MTD_Show = "Show";

#pragma warning disable 1591
        public static string ID
        {
            get { return ModuleIDs.Status_StatisticsUI; }
        }

        public static string Path
        {
            get
            {
                // Paths join parent and child with a backslash, for example
                // "idOverviewFramework\idStatusStatistics".
                return ModuleIDs.Overview_Framework + "\\" + ID;
            }
        }
#pragma warning restore 1591
    }

    /// <summary>
    /// Dashboard sub-module Dashboard --> Analyze --> Computers
    /// </summary>
    class Mod_Analyze_Computers
    {
        /// <summary>
        /// Show method
        /// </summary>
        public const string MTD_Show = "Show";

        /// <summary>
        /// Select entry method
        /// </summary>
        public const string MTD_SelectEntry    = "SelectEntry";

        /// <summary>
        /// Select category method
        /// </summary>
        public const string MTD_SelectCategory = "SelectCategory";

        /// <summary>
        /// Group by <flag> method
        /// </summary>
        public const string MTD_GroupByField = "GroupByField";

#pragma warning disable 1591
        public static string ID
        {
            get { return ModuleIDs.Analyze_ViewByComputers; }
        }

        public static string Path
        {
            get
            {
                // Analyze views sit directly under the overview framework and have no analyze
                // level between them, for example "idOverviewFramework\idAnalyzeByComputers".
                return ModuleIDs.Overview_Framework + "\\" + ID;
            }
        }
#pragma warning restore 1591
    }

    /// <summary>
    /// Dashboard sub-module Dashboard --> Analyze -- System Patches
    /// </summary>
    class Mod_Analyze_SysPatches
    {
        /// <summary>
        /// Show method
        /// </summary>
        public const string MTD_Show = "Show";

        /// <summary>
        /// Select entry method
        /// </summary>
        public const string MTD_SelectEntry = "SelectEntry";

#pragma warning disable 1591
        public static string ID
        {
            get { return ModuleIDs.AnalyzeCat_SystemPatches; }
        }

        public static string Path
        {
            get
            {
                return ModuleIDs.Overview_Framework + "\\" + ID;
            }
        }
#pragma warning restore 1591
    }

    /// <summary>
    /// Dashboard sub-module Dashboard --> Analyze -- Vulnerabilities
    /// </summary>
    class Mod_Analyze_Vulns
    {
        /// <summary>
        /// Select entry method
        /// </summary>
        public const string MTD_SelectEntry                = "SelectEntry";

        /// <summary>
        /// Select highest vulnerability type method
        /// </summary>
        public const string MTD_SelectHighestVulnType      = "SelectHighestVulnType";

        /// <summary>
        /// Select vulnerability method
        /// </summary>
        public const string MTD_SelectVuln                 = "SelectVuln";

        /// <summary>
        /// Show method
        /// </summary>
        public const string MTD_Show                       = "Show";

#pragma warning disable 1591
        public static string ID
        {
            get { return ModuleIDs.AnalyzeCat_Vulnerabilities; }
        }

        public static string Path
        {
            get
            {
                return ModuleIDs.Overview_Framework + "\\" + ID;
            }
        }
#pragma warning restore 1591
    }

    /// <summary>
    /// Dashboard sub-module Dashboard --> Analyze -- Ports
    /// </summary>
    class Mod_Analyze_Ports
    {
        /// <summary>
        /// Select entry method
        /// </summary>
        public const string MTD_SelectEntry    = "SelectEntry";
       
        /// <summary>
        /// Show method
        /// </summary>
        public const string MTD_Show           = "Show";

#pragma warning disable 1591
        public static string ID
        {
            get { return ModuleIDs.AnalyzeCat_Ports; }
        }

        public static string Path
        {
            get
            {
                return ModuleIDs.Overview_Framework + "\\" + ID;
            }
        }
#pragma warning restore 1591
    }

    /// <summary>
    /// Dashboard sub-module Dashboard --> Analyze -- Software
    /// </summary>
    class Mod_Analyze_Software
    {
        /// <summary>
        /// Select entry method
        /// </summary>
        public const string MTD_SelectEntry = "SelectEntry";

        /// <summary>
        /// Show method
        /// </summary>
        public const string MTD_Show = "Show";

#pragma warning disable 1591
        public static string ID
        {
            get { return ModuleIDs.AnalyzeCat_Software; }
        }

        public static string Path
        {
            get
            {
                return ModuleIDs.Overview_Framework + "\\" + ID;
            }
        }
#pragma warning restore 1591
    }
}
