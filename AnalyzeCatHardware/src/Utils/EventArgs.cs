/*
 * Defines small payload types: a pairing of a hardware category with a count, and two EventArgs
 * subclasses that pass either the selected hardware category or the selected device to event
 * handlers.
 */
using System;

namespace AnalyzeCatHardware.Utils
{
    public class AddTypeClass
    {
        public HardwareCategoryType TypeName { get; set; }
        public int Count { get; set; }
    }

    public class HardwareTypeChangedEventArgs : EventArgs
    {
        public HardwareTypeChangedEventArgs(HardwareCategoryType selectedType)
        {
            SelectedType = selectedType;
        }

        public HardwareCategoryType SelectedType { get; set; }
    }

    public class SelectHardwareChangedEventArgs : EventArgs
    {
        public SelectHardwareChangedEventArgs(HardwareDeviceInfo selectedItem)
        {
            SelectedItem = selectedItem;
        }

        public HardwareDeviceInfo SelectedItem { get; set; }
    }
}
