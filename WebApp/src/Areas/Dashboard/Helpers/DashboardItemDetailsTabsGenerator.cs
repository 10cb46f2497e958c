/*
 * Builds the ordered list of tabs for a dashboard item's details pane. GenerateTabs always starts
 * with a Details tab, then appends tabs from the one private helper chosen by the module. Each
 * helper reads entryType as that module's own category enum. It uses isSingleSelection to choose
 * between per-item tabs and tabs listing the computers that do or do not have the item. The ids
 * "tab-affected" and "tab-unaffected" are reused across modules with different titles, so the id
 * alone does not fix a tab's caption.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using WebApp.Areas.Dashboard.DashboardResources.Common;
using WebApp.Areas.Dashboard.Models;
using WebApp.Areas.Dashboard.Models.Patches;
using WebApp.Areas.Dashboard.Models.Software;
using WebApp.Areas.Dashboard.Models.SystemInfo;
using WebApp.Areas.Dashboard.Models.Vulnerabilities;
using static WebApp.Models.GlobalEnums;
using WebApp.Areas.Dashboard.DashboardResources.Software;

namespace WebApp.Areas.Dashboard.Helpers
{
    public class DashboardItemDetailsTabsGenerator
    {
        /// <summary>
        /// Returns the Details tab followed by the module's extra tabs. For a module not handled by
        /// the switch, only the Details tab comes back. For example, Ports with isSingleSelection
        /// false gives two tabs: Details, then "tab-affected" titled with the open-on resource.
        /// </summary>
        public List<DashboardItemDetailsTabModel> GenerateTabs(DashboardModule moduleType, object entryType, bool isSingleSelection)
        {
            // Details always comes first and is the only tab built here with the extra true
            // argument; the helpers below only append after it.
            var tabs = new List<DashboardItemDetailsTabModel>
            {
                new DashboardItemDetailsTabModel("tab-details", CommonResources.IDS_Details, "icon icon-pictos-467", true)
            };

            // Each case passes entryType on unchanged, so the caller must box the enum that
            // matches moduleType, for example a SoftwareType for Software or a PatchCategoryType
            // for Patches.
            switch (moduleType)
            {
                case DashboardModule.Software:
                    tabs.AddRange(GenerateSoftwareTabs(entryType, isSingleSelection));
                    break;
                case DashboardModule.Ports:
                    tabs.AddRange(GeneratePortTabs(isSingleSelection));
                    break;
                case DashboardModule.Hardware:
                    tabs.AddRange(GenerateHardwareTabs(isSingleSelection));
                    break;
                case DashboardModule.Patches:
                    tabs.AddRange(GeneratePatchTabs(entryType, isSingleSelection));
                    break;
                case DashboardModule.SystemInformation:
                    tabs.AddRange(GenerateSystemInfoTabs(entryType, isSingleSelection));
                    break;
                case DashboardModule.Vulnerabilities:
                    tabs.AddRange(GenerateVulnerabilityTabs(entryType, isSingleSelection));
                    break;
            }

            return tabs;
        }

        /// <summary>
        /// For a single item, the tab depends on the software category, and a category without a
        /// case gets no extra tab. For a multi-item selection, the category is ignored and
        /// installed/not-installed tabs are added instead.
        /// </summary>
        private static IEnumerable<DashboardItemDetailsTabModel> GenerateSoftwareTabs(object entryType, bool isSingleSelection)
        {
            var tabs = new List<DashboardItemDetailsTabModel>();
            if (isSingleSelection)
            {
                // The unboxing cast runs only on this branch, so entryType must hold a
                // SoftwareType value only when isSingleSelection is true.
                switch ((DashboardSoftwareEnums.SoftwareType)entryType)
                {
                    case DashboardSoftwareEnums.SoftwareType.AntivirusApp:
                        tabs.Add(new DashboardItemDetailsTabModel("tab-antivirus-detected-threat", SoftwareResources.IDS_DetectedTreats, "icon icon-pictos-581"));
                        break;
                    case DashboardSoftwareEnums.SoftwareType.AntispywareApp:
                        tabs.Add(new DashboardItemDetailsTabModel("tab-antispyware-detected-threat", SoftwareResources.IDS_DetectedTreats, "icon icon-pictos-581"));
                        break;
                    case DashboardSoftwareEnums.SoftwareType.DiskEncryptionApp:
                        tabs.Add(new DashboardItemDetailsTabModel("tab-disk-encryption-locations", SoftwareResources.IDS_SoftwareTypeDiskEncryption, "icon icon-pictos-581"));
                        break;
                    case DashboardSoftwareEnums.SoftwareType.VirtualMachineApp:
                        tabs.Add(new DashboardItemDetailsTabModel("tab-virtual-machines", SoftwareResources.IDS_VirtualMachines, "icon icon-pictos-581"));
                        break;
                }
            }
            else
            {
                // The order matters for display: the installed-on tab comes before the
                // not-installed-on tab.
                tabs.Add(new DashboardItemDetailsTabModel("tab-affected", CommonResources.IDS_InstalledOn, "icon icon-pictos-581"));
                tabs.Add(new DashboardItemDetailsTabModel("tab-unaffected", CommonResources.IDS_NotInstalledOn, "icon icon-pictos-581"));
            }

            return tabs;
        }

        /// <summary>
        /// A single selected port gets no extra tab. A multi-item selection gets one tab listing
        /// the computers where the ports are open.
        /// </summary>
        private static IEnumerable<DashboardItemDetailsTabModel> GeneratePortTabs(bool isSingleSelection)
        {
            var tabs = new List<DashboardItemDetailsTabModel>();
            if (!isSingleSelection)
            {
                tabs.Add(new DashboardItemDetailsTabModel("tab-affected", CommonResources.IDS_OpenOn, "icon icon-pictos-581"));
            }

            return tabs;
        }

        /// <summary>
        /// Same shape as the multi-selection software tabs, but with no per-category tab for a
        /// single item.
        /// </summary>
        private static IEnumerable<DashboardItemDetailsTabModel> GenerateHardwareTabs(bool isSingleSelection)
        {
            var tabs = new List<DashboardItemDetailsTabModel>();
            if (!isSingleSelection)
            {
                tabs.Add(new DashboardItemDetailsTabModel("tab-affected", CommonResources.IDS_InstalledOn, "icon icon-pictos-581"));
                tabs.Add(new DashboardItemDetailsTabModel("tab-unaffected", CommonResources.IDS_NotInstalledOn, "icon icon-pictos-581"));
            }

            return tabs;
        }

        /// <summary>
        /// Adds at most one tab, and only for a multi-item selection. The missing and installed
        /// category groups do not overlap, and a category in neither group adds nothing.
        /// </summary>
        private static IEnumerable<DashboardItemDetailsTabModel> GeneratePatchTabs(object entryType, bool isSingleSelection)
        {
            var tabs = new List<DashboardItemDetailsTabModel>();

            // The cast happens before the selection check, so entryType must be a
            // PatchCategoryType even for a single selection.
            var patchType = (PatchesEnum.PatchCategoryType)entryType;

            if (!isSingleSelection)
            {
                // Missing categories use the "tab-unaffected" id, even though the title says the
                // item is missing on those computers.
                if (patchType == PatchesEnum.PatchCategoryType.MajorUpdates ||
                    patchType == PatchesEnum.PatchCategoryType.MissingNonSecurityPatches ||
                    patchType == PatchesEnum.PatchCategoryType.MissingSecurityPatches ||
                    patchType == PatchesEnum.PatchCategoryType.MissingServicePacks)
                {
                    tabs.Add(new DashboardItemDetailsTabModel("tab-unaffected", CommonResources.IDS_MissingOn, "icon icon-pictos-581"));
                }

                // Installed categories use "tab-affected" with the installed-on title.
                if (patchType == PatchesEnum.PatchCategoryType.InstalledNonSecurityPatches ||
                    patchType == PatchesEnum.PatchCategoryType.InstalledPatches ||
                    patchType == PatchesEnum.PatchCategoryType.InstalledServicePacks)
                {
                    tabs.Add(new DashboardItemDetailsTabModel("tab-affected", CommonResources.IDS_InstalledOn, "icon icon-pictos-581"));
                }
            }

            return tabs;
        }

        /// <summary>
        /// Titles come from SystemInfoUtils per information type, rather than from fixed resources
        /// as in the other helpers.
        /// </summary>
        private static IEnumerable<DashboardItemDetailsTabModel> GenerateSystemInfoTabs(object entryType, bool isSingleSelection)
        {
            var tabs = new List<DashboardItemDetailsTabModel>();
            if (!isSingleSelection)
            {
                string affectedTabTitle;
                string unaffectedTabTitle;
                // Both titles are out parameters filled for the given type. The two tabs below
                // always use them in affected-then-unaffected order.
                SystemInfoUtils.GetSystemInfoTitles((SystemInfoEnum.SystemInformationType)entryType, out affectedTabTitle, out unaffectedTabTitle);
                tabs.Add(new DashboardItemDetailsTabModel("tab-affected", affectedTabTitle, "icon icon-pictos-581"));
                tabs.Add(new DashboardItemDetailsTabModel("tab-unaffected", unaffectedTabTitle, "icon icon-pictos-581"));
            }

            return tabs;
        }

        /// <summary>
        /// For a multi-item selection, the affected tab is always added. The unaffected tab is
        /// added for every category except missing patches and missing service packs. entryType is
        /// cast before the selection check, so it must be a VulnCategoryType either way.
        /// </summary>
        private IEnumerable<DashboardItemDetailsTabModel> GenerateVulnerabilityTabs(object entryType, bool isSingleSelection)
        {
            var tabs = new List<DashboardItemDetailsTabModel>();

            var vulnType = (VulnerabilitiesEnum.VulnCategoryType)entryType;

            if (!isSingleSelection)
            {
                tabs.Add(new DashboardItemDetailsTabModel("tab-affected", CommonResources.IDS_AffectedComputers, "icon icon-pictos-581"));
                // For the two missing categories, only the affected-computers tab remains, giving
                // two tabs in total with Details.
                if (vulnType != VulnerabilitiesEnum.VulnCategoryType.MissingPatches && vulnType != VulnerabilitiesEnum.VulnCategoryType.MissingServicePacks)
                {
                    tabs.Add(new DashboardItemDetailsTabModel("tab-unaffected", CommonResources.IDS_UnaffectedComputers, "icon icon-pictos-581"));
                }
            }

            return tabs;
        }
    }
}
