/*
 * Holds one detected port's data for display in a grid, raising PropertyChanged from most setters
 * so bound views refresh when a value changes. Icons are not stored but worked out on each read:
 * ImageIndex and GridImageIndex both rank trojan status first, then keywords in the Service text,
 * then the TCP/UDP protocol. The display text is built by PortUtils.GetDisplayTextForPort from
 * PortType and Port, so it follows those two properties without its own notification.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq;

namespace AnalyzeCatPorts.Utils
{
    // Hold info and settings for each port found
    internal class PortInfo : IPort, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged for the given property name. The name must match the property's
        /// real name exactly, or bound views will not refresh it, so renaming a property means
        /// updating the string passed from its setter.
        /// </summary>
        private void NotifyPropertyChanged(String name)
        {
            // The handler is copied to a local first so that a subscriber detaching between the
            // null check and the call cannot leave a null delegate to invoke.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Plain flag with no change notification, unlike most properties below.
        /// </summary>
        public bool DetailsGathered { get; set; }

        // The corresponding category of this port
        public PortCategoryType ParentCategory { get; set; }

        #region IPort Members

        public PortInfoType Type
        {
            // Every PortInfo reports itself as a port.
            get { return PortInfoType.Port; }
        }

        // Get's the display info for the port.
        public String DisplayName
        {
            get
            {
                // Returns an empty string when PortType is neither TCP nor UDP.
                return PortUtils.GetDisplayTextForPort(PortType, Port);
            }
        }

        MainImgIndx setImageIndex = MainImgIndx.NA;

        // Get's the image index for the port
        public MainImgIndx ImageIndex
        {
            // Precedence is trojan, then service keyword, then protocol, so a trojan on a UDP port
            // with an HTTP service still gets the trojan icon.
            get
            {
                if (IsTrojan)
                    return MainImgIndx.TrojanPorts;
                else if (!string.IsNullOrEmpty(Service))
                {
                    // The service test is a case-insensitive substring match, so a service named
                    // "https" also matches "http" and gets the HTTP icon.
                    if (Service.ToLower().Contains("http"))
                        return MainImgIndx.HTTP;
                    if (Service.ToLower().Contains("smtp"))
                        return MainImgIndx.SMTP;
                    // POP3 services share the SMTP icon.
                    if (Service.ToLower().Contains("pop3"))
                        return MainImgIndx.SMTP;
                    if (Service.ToLower().Contains("ftp"))
                        return MainImgIndx.FTP;
                }

                // With no trojan flag and no matching service keyword, the icon falls back to the
                // protocol: UDP gets its own icon and every other port type is treated as TCP.
                if (PortType == PortType.UDP)
                {
                    return MainImgIndx.UDPPorts;
                }
                else
                {
                    return MainImgIndx.TCPPorts;
                }
            }
        }

        // Get's the grid image index or the port.
        public Int32 GridImageIndex
        {
            // Uses the same decision order as ImageIndex, but returns integer positions in the
            // grid's image list instead of MainImgIndx values.
            get
            {
                if (IsTrojan)
                    return 4;
                else if (!string.IsNullOrEmpty(Service))
                {
                    if (Service.ToLower().Contains("http"))
                        return 5;
                    if (Service.ToLower().Contains("smtp"))
                        return 6;
                    // POP3 shares position 6 with SMTP, just as ImageIndex gives both the SMTP
                    // icon.
                    if (Service.ToLower().Contains("pop3"))
                        return 6;
                    if (Service.ToLower().Contains("ftp"))
                        return 7;
                }

                if (PortType == PortType.UDP)
                {
                    return 3;
                }
                else
                {
                    return 2;
                }
            }
            set
            {
                // The integer is cast to the MainImgIndx enum and stored, and a change
                // notification for GridImageIndex follows.
                setImageIndex = (MainImgIndx)value;
                NotifyPropertyChanged("GridImageIndex");
            }
        }
        #endregion

        // Index in the grid
        private Int32 m_ItemIndex;
        public Int32 ItemIndex
        {
            get
            {
                return m_ItemIndex;
            }
            set
            {
                // Each setter below stores the value and then raises PropertyChanged with the
                // property's name, so a grid bound to this object redraws that cell.
                m_ItemIndex = value;
                NotifyPropertyChanged("ItemIndex");
            }
        }
        // number of computers affected by this port/trojan
        private Int32 m_NumberOfAffectedComputers;
        public Int32 NumberOfAffectedComputers
        {
            get
            {
                return m_NumberOfAffectedComputers;
            }
            set
            {
                m_NumberOfAffectedComputers = value;
                NotifyPropertyChanged("NumberOfAffectedComputers");
            }
        }

        // port description.
        private String m_Description;
        public String Description
        {
            get
            {
                return m_Description;
            }
            set
            {
                m_Description = value;
                NotifyPropertyChanged("Description");
            }
        }
        // port
        private String m_Port;
        public String Port
        {
            get
            {
                return m_Port;
            }
            set
            {
                m_Port = value;
                NotifyPropertyChanged("Port");
            }
        }
        // whether its trojan or not
        private Boolean m_IsTrojan;
        public Boolean IsTrojan
        {
            get
            {
                return m_IsTrojan;
            }
            set
            {
                m_IsTrojan = value;
                NotifyPropertyChanged("IsTrojan");
            }
        }

        // port type
        private PortType m_PortType;
        public PortType PortType
        {
            get
            {
                return m_PortType;
            }
            set
            {
                m_PortType = value;
                NotifyPropertyChanged("PortType");
            }
        }
        // port service
        private String m_Service;
        public String Service
        {
            get
            {
                return m_Service;
            }
            set
            {
                m_Service = value;
                NotifyPropertyChanged("Service");
            }
        }
        // the name of the process that opened this port
        private String m_ProcessName;
        public String ProcessName
        {
            get
            {
                return m_ProcessName;
            }
            set
            {
                m_ProcessName = value;
                NotifyPropertyChanged("ProcessName");
            }
        }
        // the path of the process that opened this port
        public String ProcessPath { get; set; }
        // the command line of the process that opened this port
        public String ProcessCommandLine { get; set; }
        // aditional information for trojan ports
        private String m_AditionalInformation;
        public String AditionalInformation
        {
            get
            {
                return m_AditionalInformation;
            }
            set
            {
                m_AditionalInformation = value;
                NotifyPropertyChanged("AditionalInformation");
            }
        }
    }
}
