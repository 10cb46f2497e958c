/*
 * Holds one system-information item for data binding. Every settable property stores its value in
 * a private field and then raises PropertyChanged with its own name, so bound views refresh.
 * DisplayName is a read-only alias of the display-name field.
 */
using System;

namespace AnalyzeCatSystemInformation.Utils
{
    class SystemInformationInfo : System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged only when at least one handler is attached. It fires on every
        /// set, even when the new value equals the old one, because the setters don't compare
        /// values.
        /// </summary>
        private void NotifyPropertyChanged(String name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
        
        public SystemInformationType SystemInformationType
        {
            get { return m_SystemInformationType; }
            set
            {
                m_SystemInformationType = value;
                NotifyPropertyChanged("SystemInformationType");
            }
        }

        public String SystemInformationName
        {
            get { return m_SystemInformationName; }
            set
            {
                m_SystemInformationName = value;
                NotifyPropertyChanged("SystemInformationName");
            }
        }

        public String SystemInformationDisplayName
        {
            get { return m_SystemInformationDisplayName; }
            // Setting this raises a change only for SystemInformationDisplayName; nothing is
            // raised for DisplayName, so a binding to DisplayName isn't told when the name
            // changes.
            set
            {
                m_SystemInformationDisplayName = value;
                NotifyPropertyChanged("SystemInformationDisplayName");
            }
        }

        /// <summary>
        /// The name the detail views show; the lists set it as SystemInformationDisplayName.
        /// </summary>
        public String DisplayName
        {
            get { return m_SystemInformationDisplayName; }
        }

        private SystemInformationType m_SystemInformationType;

        private String m_SystemInformationName;

        private String m_SystemInformationDisplayName;


        public int NumberOfAffectedComputers
        {
            get { return m_nNumberOfAffectedComputers; }
            set
            {
                m_nNumberOfAffectedComputers = value;
                NotifyPropertyChanged("NumberOfAffectedComputers");
            }
        }

        public int ImageIndex
        {
            get { return m_nImageIndex; }
            set
            {
                m_nImageIndex = value;
                NotifyPropertyChanged("ImageIndex");
            }
        }

        public int ItemIndex
        {
            get { return m_nItemIndex; }
            set
            {
                m_nItemIndex = value;
                NotifyPropertyChanged("ItemIndex");
            }
        }

        public int DatabaseID
        {
            get { return m_nDatabaseID; }
            set
            {
                m_nDatabaseID = value;
                NotifyPropertyChanged("DatabaseID");
            }
        }

        /// <summary>
        /// The int backing fields start at 0 and the string fields at null, and no PropertyChanged
        /// fires for those defaults.
        /// </summary>
        private int m_nNumberOfAffectedComputers;
        private int m_nImageIndex;
        private int m_nItemIndex;
        private int m_nDatabaseID;
    }
}
