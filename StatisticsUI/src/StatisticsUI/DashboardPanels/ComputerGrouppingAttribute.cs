/*
 * Holds a name and value pair that is hidden from property grids and editors and can be copied.
 */
using System;
using System.ComponentModel;

namespace StatisticsUI.DashboardPanels
{
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class ComputerGrouppingAttribute : ICloneable, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(String name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        public string Name { get; set; }

        public string Value { get; set; }

        /// <summary>
        /// Returns a shallow copy, so the copy shares the same strings and also carries the same
        /// PropertyChanged subscribers.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone() as ComputerGrouppingAttribute;
        }
    }
}
