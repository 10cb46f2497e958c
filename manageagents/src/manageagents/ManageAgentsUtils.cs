/*
 * Holds per-computer agent data for display and maps operating-system names to image indexes.
 * ComputerAgent is a bindable record. Each property with a backing field raises PropertyChanged
 * through NotifyPropertyChanged when set, so bound views can refresh. Clone gives a shallow copy.
 * GetImageIndex is a standalone lookup that turns an OS description string into a small integer. A
 * private helper inside ComputerAgent combines a database agent status with a second status string
 * into localized display text.
 */
using System;
using System.Linq;
using System.ComponentModel;
using GfiLogging;

namespace manageagents
{
    static class ManageAgentsUtils
    {
        /// <summary>
        /// The numeric codes start at 1 and are set explicitly, so casting an int to this enum
        /// keeps these meanings even if the members are reordered.
        /// </summary>
        internal enum AgentStatusNotification
        {
            ScanEnded = 1,
            AgentStatusChanged = 2,
            NewComputerAdded = 3,
        }
		
        /// <summary>
        /// Class to save all agent settings for a computer without having access to CRMI module.
        /// </summary>
        internal class ComputerAgent : INotifyPropertyChanged, ICloneable
        {
            /// <summary>
            /// Raised by NotifyPropertyChanged with the property name; the field is null while
            /// nothing is subscribed.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;
            private int m_ComputerID;

            public int ComputerID
            {
                get { return m_ComputerID; }
                set { m_ComputerID = value; NotifyPropertyChanged("ComputerID"); }
            }

            private string m_strComputerName;
            public string ComputerName
            {
                get { return m_strComputerName; }
                set { m_strComputerName = value; NotifyPropertyChanged("ComputerName"); }
            }

            private string m_strComputerIP;

            public string ComputerIP
            {
                get { return m_strComputerIP; }
                set { m_strComputerIP = value; NotifyPropertyChanged("ComputerIP"); }
            }

            private int m_nAgentStatus;

            public int AgentStatus
            {
                get { return m_nAgentStatus; }
                set { m_nAgentStatus = value; NotifyPropertyChanged("AgentStatus"); }
            }

            /// <summary>
            /// A plain auto-property: unlike the field-backed properties, setting it raises no
            /// PropertyChanged event.
            /// </summary>
            public string AgentStatusText { get; set; }

            private string m_strAgentManagerErrorCode;

            public string AgentManagerErrorCode
            {
                get { return m_strAgentManagerErrorCode; }
                set { m_strAgentManagerErrorCode = value; NotifyPropertyChanged("AgentManagerErrorCode"); }
            }

            private string m_strAgentManagerErrorText;

            public string AgentManagerErrorText
            {
                get { return m_strAgentManagerErrorText; }
                set { m_strAgentManagerErrorText = value; NotifyPropertyChanged("AgentManagerErrorText"); }
            }

            private int m_nImageIndex;

            public int ImageIndex
            {
                get { return m_nImageIndex; }
                set { m_nImageIndex = value; NotifyPropertyChanged("ImageIndex"); }
            }


            private int m_nComputerIndex;

            public int ComputerIndex
            {
                get { return m_nComputerIndex; }
                set { m_nComputerIndex = value; NotifyPropertyChanged("ComputerIndex"); }
            }

            /// <summary>
            /// Like AgentStatusText and OperatingSystem, this is a plain auto-property that raises
            /// no change notification.
            /// </summary>
            public DateTime TimestampOfLastResultsImport { get; set; }

            public string OperatingSystem { get; set; }
            /// <summary>
            /// Maps a database status and a second status string to a resource text. For example,
            /// database Installed with a second status of Disallowed gives IDS_PendingRemoval,
            /// while database Installed with an empty string gives IDS_Installed. Any pair not
            /// listed, such as Installed with PendingInstall, falls through the switch and returns
            /// the empty string. A non-numeric string also returns the empty string, because its
            /// FormatException is caught and logged.
            /// </summary>
            private string GetComputerAgentStatus(int ComputerID, int AgentStatusDatabase, string AgentCRMIStatus)
            {
                string strStatus = "";
                GfiLogging.GFILog.LogInfo("GetAgentStatusDetailsComputer<<");
                try
                {
                    int lAgentEnabledDatabase, lAgentEnabledCRMI;
                    int dwDefault = (int)Computers.Agent_Status.Computer_Agent_NotInstalled;

                    lAgentEnabledDatabase = AgentStatusDatabase;
                    // A null or empty string is treated as NotInstalled rather than parsed; any
                    // other text goes through Convert.ToInt32 and can throw.
                    lAgentEnabledCRMI = (string.IsNullOrEmpty(AgentCRMIStatus)) ? dwDefault : Convert.ToInt32(AgentCRMIStatus);

                    switch (lAgentEnabledDatabase)
                    {
                        // NotInstalled and Disallowed in the database share one branch, so only
                        // the second status decides the text here.
                        case (int)Computers.Agent_Status.Computer_Agent_NotInstalled:
                        case (int)Computers.Agent_Status.Computer_Agent_Disallowed:
                            switch (lAgentEnabledCRMI)
                            {
                                case (int)Computers.Agent_Status.Computer_Agent_NotInstalled:
                                    return Properties.Resources.IDS_NotInstalled;
                                case (int)Computers.Agent_Status.Computer_Agent_Disallowed:
                                    return Properties.Resources.IDS_Disallowed;
                                case (int)Computers.Agent_Status.Computer_Agent_PendingInstall:
                                    return Properties.Resources.IDS_PendingInstall;
                            }
                            break;
                        // For an installed agent, a second status of Disallowed reads as removal
                        // pending, while NotInstalled and Installed both read as installed.
                        case (int)Computers.Agent_Status.Computer_Agent_Installed:
                            switch (lAgentEnabledCRMI)
                            {
                                case (int)Computers.Agent_Status.Computer_Agent_NotInstalled:
                                    return Properties.Resources.IDS_Installed;
                                case (int)Computers.Agent_Status.Computer_Agent_Disallowed:
                                    return Properties.Resources.IDS_PendingRemoval;
                                case (int)Computers.Agent_Status.Computer_Agent_Installed:
                                    return Properties.Resources.IDS_Installed;
                            }
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Parsing failures end up here, and the method then returns the empty
                    // strStatus.
                    GfiLogging.GFILog.LogInfo("GetAgentStatusDetailsComputer exception: " + ex.Message);
                }
                GfiLogging.GFILog.LogInfo("GetAgentStatusDetailsComputer>>");
                return strStatus;
            }

            /// <summary>
            /// This is a shallow copy: the clone shares reference-type members and the
            /// PropertyChanged delegate, so current subscribers also get notifications raised by
            /// the copy.
            /// </summary>
            public object Clone()
            {
                return this.MemberwiseClone();
            }

            private void NotifyPropertyChanged(string name)
            {
                // Skips raising the event when nobody has subscribed and the field is null.
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }     

        

        /// <summary>
        /// Returns an image index for an OS description using case-insensitive substring tests,
        /// checked in a fixed order where the first match wins. For example, "Microsoft Windows XP
        /// Professional" gives 4, "Windows Server 2003" gives 5 and "Windows 7 Enterprise" gives 9.
        /// Text that matches no test returns 0. A null string throws inside the try, is logged, and
        /// also returns 0.
        /// </summary>
        internal static int GetImageIndex(string strOS)
        {
            try
            {
                // 2003 is tested first, so any Windows string containing 2003 gets 5 even if it
                // also holds keywords tested later.
                if (strOS.ToUpper().Contains("WINDOWS") && strOS.ToUpper().Contains("2003"))
                {
                    return 5;
                }
                else
                    if (strOS.ToUpper().Contains("WINDOWS XP"))
                    {
                        return 4;
                    }
                    else
                        if (strOS.ToUpper().Contains("WINDOWS") && strOS.ToUpper().Contains("2000"))
                        {
                            return 3;
                        }
                        else
                            if (strOS.ToUpper().Contains("WINDOWS") && strOS.ToUpper().Contains(" NT"))
                            {
                                // Reached for strings such as "Windows NT 4.0". The leading space
                                // in " NT" needs NT to follow a space, and strings containing 2000
                                // have already returned 3 above.
                                return 6;
                            }
                            else
                                if (strOS.ToUpper().Contains("WINDOWS ME"))
                                {
                                    return 2;
                                }
                                else
                                    if (strOS.ToUpper().Contains("WINDOWS") && strOS.ToUpper().Contains("VISTA"))
                                    {
                                        return 7;
                                    }
                                    else
                                        if (strOS.ToUpper().Contains("WINDOWS") && strOS.ToUpper().Contains("2008"))
                                        {
                                            return 8;
                                        }
                                        else
                                            if (strOS.ToUpper().Contains("WINDOWS") && strOS.ToUpper().Contains(" 7"))
                                            {
                                                // Tested last, so strings that contain " 7" but
                                                // matched an earlier test never get here; "Windows
                                                // 7" gives 9.
                                                return 9;
                                            }
            }
            catch (Exception ex)
            {
                GFILog.LogError("GetImageIndex<<" + ex.Message);
            }
            // The fallback for unmatched text and for any caught exception.
            return 0;
        }
    }
}
