/*
 * Event data that hands the IPort given to its constructor to handlers of a selected-port change
 * event.
 */
using System;
using AnalyzeCatPorts.Utils;

namespace AnalyzeCatPorts.Panels
{
    class SelectedPortChangedEventArgs : EventArgs
    {
        public IPort SelectedItem { get; set; }

        public SelectedPortChangedEventArgs(IPort selectedItem)
        {
            this.SelectedItem = selectedItem;
        }
    }
}
