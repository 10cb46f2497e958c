/*
 * Routes each property of the details dialog to the chosen module's helper by switching on Module.
 * TypeID is cast to the module's category enum where a helper needs one. FilterValues,
 * SingleSelection and the session id are passed on unchanged. Title, Tabs and DetailFields call
 * their helper on every read. The affected and unaffected computer lists are kept in private
 * fields after their first successful read. Modules without a case get an empty list, or, for
 * Title, the second filter value.
 */
using System.Collections.Generic;
using WebApp.Areas.Dashboard.Helpers;
using WebApp.Areas.Dashboard.Models.Patches;
using WebApp.Areas.Dashboard.Models.Vulnerabilities;
using WebApp.Models;

namespace WebApp.Areas.Dashboard.Models
{
    /// <summary>
    /// The details dialog of one dashboard item: its tabs, detail fields and the computers it
    /// affects and does not affect, taken from the module's helper. The filter values are the
    /// item's grid values (index 1 is its name). The computer lists and the threat, encryption and
    /// virtual machine lists are read once, when first asked for.
    /// </summary>
    public class DashboardDetailsModel
    {
        /// <summary>
        /// Null means "not read yet". A helper that returns null leaves the field null, so the
        /// helper is queried again on the next read. A non-null list is returned as the same
        /// instance on every later read.
        /// </summary>
        private List<object> affectedComputers;
        private List<object> unaffectedComputers;

        /// <summary>
        /// The values are stored without checks. filterValues may be null: Title copes with that,
        /// and the helpers receive it as given.
        /// </summary>
        public DashboardDetailsModel(GlobalEnums.DashboardModule module, int typeID, List<string> filterValues, bool singleSelection, int applicationUserSessionID)
        {
            Module = module;
            TypeID = typeID;
            FilterValues = filterValues;
            SingleSelection = singleSelection;
            ApplicationUserSessionID = applicationUserSessionID;
        }

        /// <summary>
        /// These inputs are get-only, so the cached computer lists cannot go stale through a change
        /// of module, type or filters after construction.
        /// </summary>
        public GlobalEnums.DashboardModule Module { get; }

        public int TypeID { get; }

        public List<string> FilterValues { get; }

        public bool SingleSelection { get; }

        public int ApplicationUserSessionID { get; }

        public string Title
        {
            get
            {
                switch (Module)
                {
                    case GlobalEnums.DashboardModule.Vulnerabilities:
                        return VulnerabilitiesHelper.GetTitleForVulnsModule((VulnerabilitiesEnum.VulnCategoryType)TypeID, FilterValues);
                    case GlobalEnums.DashboardModule.Patches:
                        return DashboardPatchesHelper.GetTitleForPatchesModule((PatchesEnum.PatchCategoryType)TypeID, FilterValues);
                    default:
                        // Index 1 holds the item's name, so ["17", "Example"] gives "Example". A
                        // null list, or one with fewer than two values, gives an empty title.
                        return FilterValues != null && FilterValues.Count > 1 ? FilterValues[1] : string.Empty;
                }
            }
        }

        public List<DashboardItemDetailsTabModel> Tabs
        {
            // The tabs are rebuilt on every read, so reading Tabs twice calls the helper twice.
            get { return DashboardHelper.GenerateDashboardItemDetailsTabs(Module, TypeID, SingleSelection); }
        }

        public List<DashboardDetailItemField> DetailFields
        {
            get
            {
                // This runs on every read, with no caching. The Patches helper is the only one
                // here that does not receive the session id. Modules such as Computers and History
                // fall to the default and get no fields.
                switch (Module)
                {
                    case GlobalEnums.DashboardModule.Vulnerabilities:
                        return VulnerabilitiesHelper.GetVulnsDetailFields(TypeID, FilterValues, SingleSelection, ApplicationUserSessionID);
                    case GlobalEnums.DashboardModule.Patches:
                        return DashboardPatchesHelper.GetPatchDetailFields(TypeID, FilterValues, SingleSelection);
                    case GlobalEnums.DashboardModule.Ports:
                        return DashboardPortsHelper.GetPortDetailFields(TypeID, FilterValues, SingleSelection, ApplicationUserSessionID);
                    case GlobalEnums.DashboardModule.Software:
                        return DashboardSoftwareHelper.GetSoftwareDetailFields(TypeID, FilterValues, SingleSelection, ApplicationUserSessionID);
                    case GlobalEnums.DashboardModule.Hardware:
                        return DashboardHardwareHelper.GetHardwareDetailFields(TypeID, FilterValues, SingleSelection, ApplicationUserSessionID);
                    case GlobalEnums.DashboardModule.SystemInformation:
                        return SystemInfoHelper.GetSysInfoDetailFields(TypeID, FilterValues, SingleSelection, ApplicationUserSessionID);
                    default:
                        return new List<DashboardDetailItemField>();
                }
            }
        }

        /// <summary>Computers the item is found on (vulnerable to, installed on, open on ...).</summary>
        public List<object> AffectedComputers
        {
            get
            {
                if (affectedComputers == null)
                {
                    switch (Module)
                    {
                        case GlobalEnums.DashboardModule.Vulnerabilities:
                            affectedComputers = VulnerabilitiesHelper.GetAffectedByComputers(FilterValues, ApplicationUserSessionID);
                            break;
                        case GlobalEnums.DashboardModule.Patches:
                            // For patches, the affected set depends on the category. Installed
                            // categories list the computers the patch is installed on, and missing
                            // categories list the computers it is missing on.
                            affectedComputers = PatchesCategoryType.IsInstalledTypeOfPatch((PatchesEnum.PatchCategoryType)TypeID)
                                ? DashboardPatchesHelper.GetInstalledOnComputers(TypeID, FilterValues, ApplicationUserSessionID)
                                : DashboardPatchesHelper.GetMissingOnComputers(TypeID, FilterValues, ApplicationUserSessionID);
                            break;
                        case GlobalEnums.DashboardModule.Ports:
                            affectedComputers = DashboardPortsHelper.GetPortAffectedComputers(TypeID, FilterValues, ApplicationUserSessionID);
                            break;
                        case GlobalEnums.DashboardModule.Software:
                            affectedComputers = DashboardSoftwareHelper.GetSoftwareAffectedComputers(TypeID, FilterValues, ApplicationUserSessionID);
                            break;
                        case GlobalEnums.DashboardModule.Hardware:
                            affectedComputers = DashboardHardwareHelper.GetHardwareAffectedComputers(TypeID, FilterValues, ApplicationUserSessionID);
                            break;
                        case GlobalEnums.DashboardModule.SystemInformation:
                            // For system information, "affected" means the item is installed on
                            // the computer. The unaffected list below uses the matching missing-on
                            // query.
                            affectedComputers = SystemInfoHelper.GetInstalledOnComputers(TypeID, FilterValues, ApplicationUserSessionID);
                            break;
                        default:
                            affectedComputers = new List<object>();
                            break;
                    }
                }

                return affectedComputers;
            }
        }

        /// <summary>Computers of the selection the item is not found on.</summary>
        public List<object> UnaffectedComputers
        {
            get
            {
                // Patches and Ports have no case here, so their unaffected list is always empty.
                // That empty list is cached like any other.
                if (unaffectedComputers == null)
                {
                    switch (Module)
                    {
                        case GlobalEnums.DashboardModule.Vulnerabilities:
                            unaffectedComputers = VulnerabilitiesHelper.GetUnAffectedByComputers(FilterValues, ApplicationUserSessionID);
                            break;
                        case GlobalEnums.DashboardModule.Software:
                            unaffectedComputers = DashboardSoftwareHelper.GetSoftwareUnaffectedComputers(TypeID, FilterValues, ApplicationUserSessionID);
                            break;
                        case GlobalEnums.DashboardModule.Hardware:
                            unaffectedComputers = DashboardHardwareHelper.GetHardwareUnaffectedComputers(TypeID, FilterValues, ApplicationUserSessionID);
                            break;
                        case GlobalEnums.DashboardModule.SystemInformation:
                            unaffectedComputers = SystemInfoHelper.GetMissingOnComputers(TypeID, FilterValues, ApplicationUserSessionID);
                            break;
                        default:
                            unaffectedComputers = new List<object>();
                            break;
                    }
                }

                return unaffectedComputers;
            }
        }

        /// <summary>
        /// These four lists are plain settable properties that this class never loads. They stay
        /// null until a caller assigns them.
        /// </summary>
        public List<object> AntivirusDetectedThreats { get; set; }

        public List<object> AntispywareDetectedThreats { get; set; }

        public List<object> DiskEncryptionLocations { get; set; }

        public List<object> VirtualMachines { get; set; }
    }
}
