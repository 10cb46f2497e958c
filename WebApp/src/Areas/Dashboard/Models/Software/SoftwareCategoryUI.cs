/*
 * Represents a software category row on the dashboard, identified by a SoftwareType plus an
 * optional custom name. The Type setter never stores CustomSoftware; it remaps that value to
 * OperatingSystem or CustomApp depending on CustomName, so CustomName has to be assigned first.
 * DisplayName prefers CustomName, then a helper name for the known types. DatabaseID joins the
 * numeric type and the custom name with a semicolon.
 */
using System;
using System.Web;
using System.Web.Routing;
using System.ServiceModel;
using WebApp.Areas.Dashboard.Helpers;
using WebApp.Areas.Dashboard.DashboardResources.Software;
using WebApp.Areas.Dashboard.DashboardResources.Overview;
using System.Web.Mvc;
using System.Resources;
using FrameworkNet = System.Environment;

namespace WebApp.Areas.Dashboard.Models.Software
{
    public class SoftwareCategoryUI : IDashboardType
    {
        /// <summary>
        /// Defaults to NA, an empty custom name and a count of zero.
        /// </summary>
        public SoftwareCategoryUI()
            : this(DashboardSoftwareEnums.SoftwareType.NA, string.Empty, 0)
        {
        }

        /// <summary>
        /// Backing field for Type. It starts at NA, and the setter's remapping decides what is
        /// stored here.
        /// </summary>
        private DashboardSoftwareEnums.SoftwareType softwareType = DashboardSoftwareEnums.SoftwareType.NA;

        public SoftwareCategoryUI(DashboardSoftwareEnums.SoftwareType type, string customName, int count)
        {
            // Assigned before Type because the Type setter reads CustomName when it receives
            // CustomSoftware.
            CustomName = customName;
            Type = type;
            ItemCount = count;
        }

        public string DisplayName
        {
            get
            {
                return GetSoftwareTypeDisplayName();
            }
        }

        public int ItemCount { get; set; }

        public string CssClass
        {
            get { return DashboardSoftwareHelper.GetSoftwareTypeCssIcon(Type); }
        }

        public string DatabaseID
        {
            get
            {
                // Example: a type value n with CustomName "X" gives "n;X". A null or empty name
                // gives "n;".
                return string.Format("{0};{1}", (int)Type, CustomName);
            }
        }

        public string CustomName { get; set; }

        public DashboardSoftwareEnums.SoftwareType Type
        {
            get
            {
                return softwareType;
            }
            set
            {
                // If CustomName equals the internal operating-system string, OperatingSystem is
                // stored; any other name, including null or empty, gives CustomApp. Changing
                // CustomName later does not redo this mapping.
                if (value == DashboardSoftwareEnums.SoftwareType.CustomSoftware)
                {
                    softwareType = CustomName == SoftwareInternalStrings.IDS_OperatingSystem ? DashboardSoftwareEnums.SoftwareType.OperatingSystem : DashboardSoftwareEnums.SoftwareType.CustomApp;
                    return;
                }
                softwareType = value;
            }
        }

        private string GetSoftwareTypeDisplayName()
        {
            string displayName;
            // A non-empty CustomName wins whatever the Type. The internal operating-system marker
            // is swapped for its resource display name.
            if (!string.IsNullOrEmpty(CustomName))
            {
                displayName = CustomName == SoftwareInternalStrings.IDS_OperatingSystem ? SoftwareResources.IDS_SoftwareTypeOperatingSystem : CustomName;
            }
            else
            {
               // Reached only when CustomName is null or empty. The listed types take their name
               // from DashboardSoftwareHelper.
               switch (Type)
                {
                    case DashboardSoftwareEnums.SoftwareType.AllApplications:
                    case DashboardSoftwareEnums.SoftwareType.UnauthorizedApp:
                    case DashboardSoftwareEnums.SoftwareType.AntivirusApp:
                    case DashboardSoftwareEnums.SoftwareType.AntispywareApp:
                    case DashboardSoftwareEnums.SoftwareType.FirewallApp:
                    case DashboardSoftwareEnums.SoftwareType.AntiphishingApp:
                    case DashboardSoftwareEnums.SoftwareType.VPNClient:
                    case DashboardSoftwareEnums.SoftwareType.BackupApp:
                    case DashboardSoftwareEnums.SoftwareType.WebBrowserApp:
                    case DashboardSoftwareEnums.SoftwareType.PeerToPeerApp:
                    case DashboardSoftwareEnums.SoftwareType.PatchManagementApp:
                    case DashboardSoftwareEnums.SoftwareType.InstantMessengerApp:
                    case DashboardSoftwareEnums.SoftwareType.DeviceAccessControlApp:
                    case DashboardSoftwareEnums.SoftwareType.DataLossPreventionApp:
                    case DashboardSoftwareEnums.SoftwareType.DiskEncryptionApp:
                    case DashboardSoftwareEnums.SoftwareType.HealthAgentApp:
                    case DashboardSoftwareEnums.SoftwareType.UrlFilteringApp:
                    case DashboardSoftwareEnums.SoftwareType.VirtualMachineApp:
                        displayName = DashboardSoftwareHelper.GetSoftwareTypeDisplayName(Type, CustomName);
                        break;
                    // Types not listed, such as NA, CustomApp or OperatingSystem, fall here and
                    // show CustomName.
                    default:
                        if (CustomName == SoftwareInternalStrings.IDS_OperatingSystem)
                        {
                            CustomName = SoftwareResources.IDS_SoftwareTypeOperatingSystem;
                        }
                        displayName = CustomName;
                        break;
                }
            }
            return displayName;
        }
    }
}
