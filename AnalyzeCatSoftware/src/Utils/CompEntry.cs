/*
 * Holds one computer's identity and its security and software status, with no logic beyond a
 * computed display name. Several properties are pure aliases over one stored value (ComputerName
 * and CompName over Name, ScanTime over LastScanned, VPNType over VpnType, IsSystemCompliant over
 * IsSystemInCompliance, Index over ItemIndex, CompID over ComputerID), so writing through any
 * alias changes what the others read. Most status items come as an integer paired with a Text
 * string, and nothing here keeps the two in step.
 */
using System;

namespace AnalyzeCatSoftware.Utils
{
    internal class CompEntry
    {
        public CompEntry()
        {
        }

        /// <summary>
        /// Only ItemIndex is set here, which Index also reads. Every other member keeps its
        /// default: null strings, zero integers and DateTime.MinValue.
        /// </summary>
        public CompEntry(int itemIndex)
        {
            ItemIndex = itemIndex;
        }

        public String Name { get; set; }
        /// <summary>
        /// Both aliases read and write Name, so setting CompName to "PC1" makes Name and
        /// ComputerName return "PC1" too.
        /// </summary>
        public String ComputerName { get { return Name; } set { Name = value; } }
        public String CompName { get { return Name; } set { Name = value; } }
        public String DomainName { get; set; }
        public String SiteName { get; set; }
        public String CompPath { get; set; }
        public int ServerID { get; set; }
        public int ProductID { get; set; }
        public String Publisher { get; set; }
        public String IPAddress { get; set; }
        public String OS { get; set; }
        public DateTime LastScanned { get; set; }
        /// <summary>
        /// ScanTime shares storage with LastScanned. LastScanTime further down is a separate value
        /// and is not linked to either.
        /// </summary>
        public DateTime ScanTime { get { return LastScanned; } set { LastScanned = value; } }

        /// <summary>
        /// Stays null until DisplayName is assigned. While it is non-null, it replaces the computed
        /// text.
        /// </summary>
        private String displayName;
        public String DisplayName
        {
            get
            {
                if (displayName != null)
                    return displayName;
                return !String.IsNullOrEmpty(Name) ? String.Format("{0} ({1})", Name, IPAddress) : IPAddress;
            }
            set { displayName = value; }
        }

        #region Antivirus Application Status
        /// <summary>
        /// The integer and its Text companion are set independently. No member here derives one
        /// from the other.
        /// </summary>
        public int Unauthorized { get; set; }
        public String UnauthorizedText { get; set; }
        public Boolean SecurityIssues { get; set; }
        public String EngineVersion { get; set; }
        public String DatabaseVersion { get; set; }
        public String DatabaseTime { get; set; }
        public int SignaturesCount { get; set; }
        public String LastScan { get; set; }
        public String ThreadLog { get; set; }
        public DateTime ExpirationDate { get; set; }
        public SoftwareType ApplicationType { get; set; }
        public int IsUpdateLatest { get; set; }
        public int IsEngineLatest { get; set; }
        public int IsRealTimeProtectionEnabled { get; set; }
        public String IsRealTimeProtectionEnabledText { get; set; }
        #endregion

        #region Firewall Application Status
        public int FirewallStatus { get; set; }
        public String FirewallStatusText { get; set; }
        #endregion

        #region VPN Application Status
        public int VpnType { get; set; }
        public String VpnTypeText { get; set; }
        /// <summary>
        /// Upper-case aliases over VpnType and VpnTypeText. Either spelling reads and writes the
        /// same values.
        /// </summary>
        public int VPNType { get { return VpnType; } set { VpnType = value; } }
        public String VPNTypeText { get { return VpnTypeText; } set { VpnTypeText = value; } }
        #endregion

        #region Proxy settings
        public int ProxyMode { get; set; }
        public String ProxyModeText { get; set; }
        public String ProxyIP { get; set; }
        public String ProxyPort { get; set; }
        #endregion

        #region SSL Certificate State
        public int IsCertCompliant { get; set; }
        public String IsCertCompliantText { get; set; }
        #endregion

        #region Default Browser
        public int IsDefaultBrowser { get; set; }
        public String IsDefaultBrowserText { get; set; }
        #endregion

        #region Browser Popup Blocker
        public int PopUpBlocker_IsEnabled { get; set; }
        public String PopUpBlocker_IsEnabledText { get; set; }
        #endregion

        #region Full disk encryption
        public int IsRunning { get; set; }
        public String IsRunningText { get; set; }

        public int IsEnabled { get; set; }
        public String IsEnabledText { get; set; }

        public int IsConnected { get; set; }
        public String IsConnectedText { get; set; }

        public int AgentIsEnabled { get; set; }

        public DateTime LastScanTime { get; set; }

        public int IsAgentRunning { get; set; }
        public String IsAgentRunningText { get; set; }

        public int IsSystemInCompliance { get; set; }
        public String IsSystemInComplianceText { get; set; }
        /// <summary>
        /// Alias over IsSystemInCompliance. IsSystemInComplianceText is not affected by writes
        /// through it.
        /// </summary>
        public int IsSystemCompliant { get { return IsSystemInCompliance; } set { IsSystemInCompliance = value; } }
        public String HLAgentStatus { get; set; }
        #endregion

        #region Automated update client
        public DateTime LastUpdateTime { get; set; }
        public String UpToDate { get; set; }
        #endregion

        public int ItemIndex { get; set; }
        /// <summary>
        /// Index is the same value that the CompEntry(int) constructor stores in ItemIndex.
        /// </summary>
        public int Index { get { return ItemIndex; } set { ItemIndex = value; } }
        public int ImageIndex { get; set; }
        public int ComputerID { get; set; }
        /// <summary>
        /// CompID reads and writes ComputerID.
        /// </summary>
        public int CompID { get { return ComputerID; } set { ComputerID = value; } }
    }
}
