namespace AnalyzeCatPatches.Panels
{
    using System;
    using System.Linq;
    using AnalyzeCatPatches.Utils;

    /// <summary>
    /// A class that derives from EventArgs used to 
    /// send an event about the change in selected 
    /// patches in Catalog
    /// </summary>
    internal class SelectedPatchChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The selected patch in Catalog
        /// </summary>
        public IPatch SelectedItem { get; set; }

        /// <summary>
        /// Initializes an instance of SelectedPatchChangedEventArgs
        /// </summary>
        /// <param name="selectedItem">The selected item</param>
        public SelectedPatchChangedEventArgs(IPatch selectedItem)
        {
            // Stored as given, with no null check, so handlers must cope with a null patch. The
            // setter is public, so any handler can replace the value before later handlers read
            // it.
            this.SelectedItem = selectedItem;
        }
    }

    /// <summary>
    /// A class that derives from EventArgs used to 
    /// send an event about the change in selected 
    /// patch type in ReportAnalysis
    /// </summary>
    internal class PatchTypeChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The selected patch type, either installed or missing
        /// </summary>
        public PatchCategoryType SelectedType { get; set; }

        /// <summary>
        /// Initializes an instance of PatchTypeChangedEventArgs
        /// </summary>
        /// <param name="selectedType">The selected patch type</param>
        public PatchTypeChangedEventArgs(PatchCategoryType selectedType)
        {
            // Stored without validation, so any value of PatchCategoryType can arrive here, not
            // only installed or missing. The setter is public, so later handlers see any change an
            // earlier one makes.
            this.SelectedType = selectedType;
        }
    }
}
