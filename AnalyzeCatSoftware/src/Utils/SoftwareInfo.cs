/*
 * A bindable record of one software product that implements ISoftware and INotifyPropertyChanged.
 * Most setters store the value and then raise PropertyChanged with the property's name, so bound
 * views refresh. SoftwareType and DatabaseID are plain auto-properties and raise no notification.
 */
using System;
using System.Security.Permissions;
using System.Security;
using System.ComponentModel;

namespace AnalyzeCatSoftware.Utils
{
    internal class SoftwareInfo : ISoftware, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no handler is attached. Otherwise it passes this object and the given
        /// name to every subscriber.
        /// </summary>
        private void NotifyPropertyChanged(String name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// No notification is raised, so bound listeners miss changes to this value.
        /// </summary>
        public SoftwareType SoftwareType { get; set; }
        private String m_SoftwareName;
        public String SoftwareName
        {
            get { return m_SoftwareName; }
            // Notifies on every assignment, even when the new value equals the old one.
            set { m_SoftwareName = value; NotifyPropertyChanged("SoftwareName"); }
        }

        private String m_SoftwareDisplayName;
        public String SoftwareDisplayName
        {
            get { return m_SoftwareDisplayName; }
            set { m_SoftwareDisplayName = value; NotifyPropertyChanged("SoftwareDisplayName"); }
        }

        private String m_SoftwareVersion;
        public String SoftwareVersion
        {
            get { return m_SoftwareVersion; }
            set { m_SoftwareVersion = value; NotifyPropertyChanged("SoftwareVersion"); }
        }

        private String m_SoftwarePublisher;
        public String SoftwarePublisher
        {
            get { return m_SoftwarePublisher; }
            set { m_SoftwarePublisher = value; NotifyPropertyChanged("SoftwarePublisher"); }
        }

        private int m_nNumberOfAffectedComputers;
        public int NumberOfAffectedComputers
        {
            get { return m_nNumberOfAffectedComputers; }
            // A count kept as given. Nothing here computes it from the computer records.
            set { m_nNumberOfAffectedComputers = value; NotifyPropertyChanged("NumberOfAffectedComputers"); }
        }

        private int m_nImageIndex;
        public int ImageIndex
        {
            get { return m_nImageIndex; }
            set { m_nImageIndex = value; NotifyPropertyChanged("ImageIndex"); }
        }

        private int m_nItemIndex;
        public int ItemIndex
        {
            get { return m_nItemIndex; }
            set { m_nItemIndex = value; NotifyPropertyChanged("ItemIndex"); }
        }

        private String m_Capabilities;
        public String Capabilities
        {
            get { return m_Capabilities; }
            set { m_Capabilities = value; NotifyPropertyChanged("Capabilities"); }
        }

        /// <summary>
        /// Like SoftwareType, this is not part of change notification.
        /// </summary>
        public Int32 DatabaseID { get; set; }
    }
}
