/*
 * Event data that hands a PortCategoryType, stored once by the constructor, to handlers of a
 * port-type change event.
 */
using System;
using AnalyzeCatPorts.Utils;

namespace AnalyzeCatPorts.Panels
{
    class PortTypeChangedEventArgs : EventArgs
    {
        public PortCategoryType SelectedType { get; set; }

        public PortTypeChangedEventArgs(PortCategoryType selectedType)
        {
            this.SelectedType = selectedType;
        }
    }
}
