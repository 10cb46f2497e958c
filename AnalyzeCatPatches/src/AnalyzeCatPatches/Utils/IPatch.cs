using System;
using AnalyzeCatPatches.Panels;
using AnalyzeCatPatches.Utils;

namespace AnalyzeCatPatches.Utils
{
    /// <summary>
    /// Each entry in the patch list exposes these members; ParentCategory uses PatchCategoryType,
    /// where NA is -1.
    /// </summary>
    interface IPatch
    {
        /// <summary>
        /// Parent category of the current patch
        /// </summary>
        PatchCategoryType ParentCategory
        { get; set; }

        /// <summary>
        /// Gets the type of the patch.
        /// </summary>
        /// <value>The type of the patch.</value>
        PatchInfoType Type
        { get; }

        /// <summary>
        /// Gets the display name.
        /// </summary>
        /// <value>The display name.</value>
        string DisplayName
        { get; }

        /// <summary>
        /// Marks whether the patch's details have been loaded.
        /// </summary>
        bool DetailsGathered
        { get; set; }

        MainImgIndx ImageIndex
        { get; }

        /// <summary>
        /// Count shown in the NoOfComputers column of the patch list.
        /// </summary>
        int NumberOfAffectedComputers
        { get; set; }

        string Description
        { get; set; }

        int GridImageIndex
        { get; set; }

        int ItemIndex
        { get; set; }

        string AppliesTo
        { get; set; }

        DateTime PostedDate
        { get; set; }

        string SeverityText
        { get; set; }

        /// <summary>
        /// NA is -1; Critical through Low run from 0 to 3.
        /// </summary>
        PatchSeverity Severity
        { get; set; }
    }
}
