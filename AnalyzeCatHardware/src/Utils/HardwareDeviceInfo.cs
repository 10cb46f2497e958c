/*
 * Holds one hardware row for data binding. The properties with backing fields raise
 * PropertyChanged with their own name on every set, so a bound grid or list can refresh. The
 * auto-properties from DatabaseID to ClassGUID change without notice. ClassName is not stored: it
 * is looked up from ClassGUID on each read through CatHardwareUtils.GetClassNameUsingGUID.
 */
using System;
using System.ComponentModel;

namespace AnalyzeCatHardware.Utils
{
    public class HardwareDeviceInfo : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the event only when at least one handler is attached.
        /// </summary>
        private void NotifyPropertyChanged(String name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        
        public HardwareCategoryType HardwareType
        {
            get
            {
                return m_nHardwareType;
            }
            set
            {
                // The value is stored and announced without comparing it to the old one, so
                // assigning the same value still raises PropertyChanged; every notifying setter
                // below works this way.
                m_nHardwareType = value;                
                // This string must equal the property name because binders match on it; renaming a
                // property means renaming this text too.
                NotifyPropertyChanged("HardwareType");
            }
        }

        public String HardwareName
        {
            get
            {
                return m_strHarwareName;
            }
            set
            {
                m_strHarwareName = value;
                NotifyPropertyChanged("HardwareName");
            }
        }

        public String HardwareDisplayName
        {
            get
            {
                return m_strHardwareDisplayName;
            }
            set
            {
                m_strHardwareDisplayName = value;
                NotifyPropertyChanged("HardwareDisplayName");
            }
        }

        public String HardwareVendor
        {
            get
            {
                return m_strHardwareVendor;
            }
            set
            {
                m_strHardwareVendor = value;
                NotifyPropertyChanged("HardwareVendor");
            }
        }

        public int NumberOfAffectedComputers
        {
            get
            {
                return m_nNumberOfAffectedComputers;
            }
            set
            {
                m_nNumberOfAffectedComputers = value;
                NotifyPropertyChanged("NumberOfAffectedComputers");
            }
        }

        public int ImageIndex
        {
            get
            {
                return m_nImageIndex;
            }
            set
            {
                m_nImageIndex = value;
                NotifyPropertyChanged("ImageIndex");
            }
        }

        public int NetworkDeviceType
        {
            get
            {
                return m_nNetworkDeviceType;
            }
            set
            {
                m_nNetworkDeviceType = value;
                NotifyPropertyChanged("NetworkDeviceType");
            }
        }

        /// <summary>
        /// Kept apart from NetworkDeviceType: setting the code does not update this text, so the
        /// two can disagree unless both are set.
        /// </summary>
        public string NetworkDeviceTypeString
        {
            get
            {
                return m_strNetworkDeviceType;
            }
            set
            {
                m_strNetworkDeviceType = value;
                NotifyPropertyChanged("NetworkDeviceTypeString");
            }
        }

        public int ItemIndex
        {
            get
            {
                return m_nItemIndex;
            }
            set
            {
                m_nItemIndex = value;
                NotifyPropertyChanged("ItemIndex");
            }
        }

        /// <summary>
        /// From here on the properties are plain auto-properties: changing them raises no
        /// PropertyChanged, so a bound view shows new values only when it reads them again.
        /// </summary>
        public int DatabaseID { get; set; }

        public float MemorySizeGB { get; set; }
        public int MemorySizeByte { get; set; }

        public string ClassGUID { get; set; }

        /// <summary>
        /// Read-only and computed on each read. It gives an empty string for a null or unknown
        /// ClassGUID and raises no notification when ClassGUID changes.
        /// </summary>
        public string ClassName
        {
            get
            {
                return CatHardwareUtils.GetClassNameUsingGUID(ClassGUID);
            }
        }

        /// <summary>
        /// Backing fields for the notifying properties; writing them directly skips the
        /// PropertyChanged event.
        /// </summary>
        HardwareCategoryType m_nHardwareType;
        String m_strHarwareName;
        String m_strHardwareDisplayName;
        String m_strHardwareVendor;
        int m_nNumberOfAffectedComputers;
        int m_nImageIndex;
        int m_nNetworkDeviceType;
        string m_strNetworkDeviceType;
        int m_nItemIndex;
    }    
}
