/*
 * Holds one scan-profile override: its exception type, what it ignores, active window, original
 * and new alert levels, target and owning computer, group and setting IDs. Expired checks the end
 * date against today, with 1899-12-30 standing for no end date. Clone gives a shallow copy.
 * PropertyChanged is raised only through NotifyPropertyChanged, which none of the shown setters
 * call.
 */
using FrameworkLib.Dialogs;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FrameworkLib.CrmiModuleEx
{
    public class ScanProfileOverride : ICloneable, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when at least one handler is subscribed.
        /// </summary>
        private void NotifyPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        public int ScanProfileOverrideID { get; set; }

        public ExceptionType Type { get; set; }

        public IgnoreType WhatToIgnore { get; set; }

        public int WhatToIgnoreImage { get; set; }

        public DateTime StartTimestamp { get; set; }

        public DateTime EndTimestamp { get; set; }

        public int OriginalAlertLevel { get; set; }

        public int NewAlertLevel { get; set; }
        public string DisplayName { get; set; }
        public int TargetType { get; set; }
        public int TargetTypeImage { get; set; }
        public string Target { get; set; }
        public string TypeString { get; set; }
        public string CategoryName { get; set; }
        public string ItemName { get; set; }
        public int ComputerSettingID { get; set; }
        public Int64 ComputerID { get; set; }
        public int ComputerGroupID { get; set; }
        public string Reason { get; set; }

        #region FilterMethods
        /// <summary>
        /// Exposes Type as its underlying enum ordinal, for example 2 for Acknowledge and 12 for
        /// AcknowledgeThreats, and casts an int back when set.
        /// </summary>
        public int TypeLookupValue { get { return (int)Type; } set { Type = (ExceptionType)value; } }

        public bool Expired
        {
            get
            {
                // Compares against midnight today, so an override ending earlier today is not yet
                // expired. 1899-12-30 equals DateTime.FromOADate(0), which AddNewException writes
                // as the end for non-window types, and it never counts as expired.
                return this.EndTimestamp < new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day) && this.EndTimestamp != new DateTime(1899, 12, 30);
            }
        }

        public Object Clone()
        {
            // MemberwiseClone copies fields shallowly. Every property here is a value type or an
            // immutable string, so the copy shares no mutable state with the original.
            return (ScanProfileOverride)this.MemberwiseClone();
        }

        #endregion
    }
}
