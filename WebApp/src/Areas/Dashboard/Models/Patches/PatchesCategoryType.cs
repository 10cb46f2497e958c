/*
 * Represents one patch category and its item count in dashboard category lists, through
 * IDashboardType. DisplayName looks up a resource name with the static GetPatchTypeName, and
 * CssClass comes from DashboardPatchesHelper. DatabaseID is the enum's integer written as text.
 * The parameterless constructor gives NA with a count of zero. IsInstalledTypeOfPatch tells the
 * installed categories apart from the rest.
 */
using WebApp.Areas.Dashboard.DashboardResources.Patches;
using WebApp.Areas.Dashboard.Helpers;

namespace WebApp.Areas.Dashboard.Models.Patches
{
    public class PatchesCategoryType : IDashboardType
    {
        public PatchesCategoryType()
            : this(PatchesEnum.PatchCategoryType.NA, 0)
        {
        }
        public PatchesCategoryType(PatchesEnum.PatchCategoryType type, int count)
        {
            Type = type;
            ItemCount = count;
        }

        public string DisplayName { get { return GetPatchDisplayName(); } }

        public PatchesEnum.PatchCategoryType Type { get; set; }

        public int ItemCount { get; set; }

        public string ImageUrl { get { return string.Empty; } }

        public string CssClass { get { return DashboardPatchesHelper.GetPatchesTypeCssClass(Type); } }

        /// <summary>
        /// Example: MissingServicePacks gives "2" and NA gives "-1", following the numbering in
        /// PatchesEnum.PatchCategoryType.
        /// </summary>
        public string DatabaseID { get { return string.Format("{0}", (int)Type); } }

        /// <summary>
        /// NA and any value not listed in the switch leave typeName empty, so the display name is
        /// an empty string.
        /// </summary>
        public static string GetPatchTypeName(PatchesEnum.PatchCategoryType patchesType)
        {
            string typeName = string.Empty;
            switch (patchesType)
            {
                case PatchesEnum.PatchCategoryType.InstalledNonSecurityPatches:
                    typeName = PatchesResources.IDS_InstalledNonSecurityPatches;
                    break;
                case PatchesEnum.PatchCategoryType.InstalledPatches:
                    typeName = PatchesResources.IDS_InstalledSecurityUpdates;
                    break;
                case PatchesEnum.PatchCategoryType.InstalledServicePacks:
                    typeName = PatchesResources.IDS_InstalledServicePacks;
                    break;
                case PatchesEnum.PatchCategoryType.MajorUpdates:
                    typeName = PatchesResources.IDS_MajorVersionUpgrades;
                    break;
                case PatchesEnum.PatchCategoryType.MissingNonSecurityPatches:
                    typeName = PatchesResources.IDS_MissingNonSecurityUpdates;
                    break;
                case PatchesEnum.PatchCategoryType.MissingSecurityPatches:
                    typeName = PatchesResources.IDS_MissingSecurityUpdates;
                    break;
                case PatchesEnum.PatchCategoryType.MissingServicePacks:
                    typeName = PatchesResources.IDS_MissingServicePacks;
                    break;
            }
            
            return typeName;
        }

        /// <summary>
        /// True only for the three Installed categories. Missing categories, MajorUpdates and NA
        /// all give false.
        /// </summary>
        public static bool IsInstalledTypeOfPatch(PatchesEnum.PatchCategoryType type)
        {
            return type == PatchesEnum.PatchCategoryType.InstalledNonSecurityPatches ||
                 type == PatchesEnum.PatchCategoryType.InstalledPatches ||
                 type == PatchesEnum.PatchCategoryType.InstalledServicePacks;
        }

        public string GetPatchDisplayName()
        {
            return GetPatchTypeName(Type);
        }
    }
}
