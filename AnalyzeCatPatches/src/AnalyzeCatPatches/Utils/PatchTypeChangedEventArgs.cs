/*
 * Event arguments that hand one patch category to handlers through SelectedType.
 */
using System;

namespace AnalyzeCatPatches.Utils
{
    public class PatchTypeChangedEventArgs : EventArgs
    {

        public PatchTypeChangedEventArgs(PatchCategoryType selectedType)
        {
            SelectedType = selectedType;
        }
        public PatchCategoryType SelectedType { get; set; }
    }
}
