using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using ReporterOP.Scheduling;

namespace ReporterFramework.Scheduling
{
    /// <summary>
    /// Represents a ScheduledReport in the scheduled reports list view and its associated information.
    /// </summary>
    public class SchedRepItem : INotifyPropertyChanged
    {
        private PropertyChangedEventHandler _propertyChanged;
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Synchronized locks on this instance, so concurrent subscribe and unsubscribe calls
            // run one at a time and neither loses a handler from the combined delegate.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _propertyChanged += value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _propertyChanged -= value;
            }
        }

        private void NotifyPropertyChanged(string name)
        {
            // With no subscribers nothing is raised. The name passed in must match the property
            // name exactly, or a bound view will not refresh that column.
            if (_propertyChanged != null)
                _propertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #region Fields

        private ScheduledReport _schedRep;
        private int _imageIndex;
        private string _schedName;
        private string _reportName;
        private string _target;
        private string _lastGenDate;
        private string _nextGenDate;
        private string _descr;

        #endregion

        #region Properties

        /// <summary>
        /// The ID of the scheduled report.
        /// </summary>
        public string SchedRepID { get; set; }

        /// <summary>
        /// The actual schedules report object.
        /// </summary>
        public ScheduledReport SchedRep
        {
            get
            {
                return _schedRep;
            }
            set
            {
                // Neither this setter nor SchedRepID raises PropertyChanged, so a bound view does
                // not see a replaced report. A null value throws when ID is read, after _schedRep
                // has already been replaced.
                _schedRep = value;
                SchedRepID = _schedRep.ID;
            }
        }

        /// <summary>
        /// The index of the Icon to use for this scheduled report in the list view.
        /// </summary>
        public int ImageIndex
        {
            get
            {
                return _imageIndex;
            }
            set
            {
                // The event is raised even when the value is unchanged, so assigning the same
                // value still triggers a refresh.
                _imageIndex = value;
                NotifyPropertyChanged("ImageIndex");
            }
        }

        /// <summary>
        /// The name of the scheduled report.
        /// </summary>
        public string SchedName
        {
            get
            {
                return _schedName;
            }
            set
            {
                _schedName = value;
                NotifyPropertyChanged("SchedName");
            }
        }

        /// <summary>
        /// The name of the report being generated.
        /// </summary>
        public string ReportName
        {
            get
            {
                return _reportName;
            }
            set
            {
                _reportName = value;
                NotifyPropertyChanged("ReportName");
            }
        }

        /// <summary>
        /// The target recipients.
        /// </summary>
        public string Target
        {
            get
            {
                return _target;
            }
            set
            {
                _target = value;
                NotifyPropertyChanged("Target");
            }
        }

        /// <summary>
        /// The date of last generation.
        /// </summary>
        public string LastGenDate
        {
            get
            {
                return _lastGenDate;
            }
            set
            {
                _lastGenDate = value;
                NotifyPropertyChanged("LastGenDate");
            }
        }

        /// <summary>
        /// The date of next generation.
        /// </summary>
        public string NextGenDate
        {
            get
            {
                return _nextGenDate;
            }
            set
            {
                _nextGenDate = value;
                NotifyPropertyChanged("NextGenDate");
            }
        }

        /// <summary>
        /// The description of the scheduled report.
        /// </summary>
        public string Description
        {
            get
            {
                return _descr;
            }
            set
            {
                _descr = value;
                NotifyPropertyChanged("Description");
            }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Creates an empty scheduled report item.
        /// </summary>
        public SchedRepItem()
        {
            
        }

        /// <summary>
        /// Creates a scheduled report item with the provided parameters.
        /// </summary>
        /// <param name="schedRep">The ScheduledReport Object.</param>
        /// <param name="index">The index of the Icon.</param>
        /// <param name="schedName">The name of the report.</param>
        /// <param name="repName">The name of the report being generated.</param>
        /// <param name="target">The target of the report.</param>
        /// <param name="lastGenDate">The last generation date.</param>
        /// <param name="nextGenDate">The next generation date.</param>
        /// <param name="descr">The description of the report.</param>
        public SchedRepItem(ScheduledReport schedRep, int index, string schedName, string repName, string target, string lastGenDate, string nextGenDate, string descr)
        {
            // Reading ID first means a null schedRep throws before any field is set. The field is
            // assigned directly because SchedRepID is already set on the line above.
            this.SchedRepID = schedRep.ID;
            this._schedRep = schedRep;
            // These go through the setters, which raise PropertyChanged, but no handler can be
            // attached during construction, so nothing is raised yet.
            this.ImageIndex = index;
            this.SchedName = schedName;
            this.ReportName = repName;
            this.Target = target;
            this.LastGenDate = lastGenDate;
            this.NextGenDate = nextGenDate;
            this.Description = descr;
        }
        #endregion
    }
}
