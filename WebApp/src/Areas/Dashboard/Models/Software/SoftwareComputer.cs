/*
 * Extends ComputerDetails with the software state of one computer on the software dashboard. Most
 * raw values are nullable ints, and each is paired with a Text property that
 * DashboardSoftwareHelper turns into yes/no or enabled-status wording, a VPN type or a proxy mode.
 * DatabaseTime and ExpirationDate read as null when their stored date is before 1900-01-01.
 * UpToDate combines the update and engine flags into one string.
 */
using System;
using System.Web;
using WebApp.Areas.Dashboard.Helpers;

namespace WebApp.Areas.Dashboard.Models.Software
{
    public class SoftwareComputer : ComputerDetails
    {
        /// <summary>
        /// Starts at DateTime.MinValue rather than null. The getter's pre-1900 rule still makes an
        /// unset expiration read as null.
        /// </summary>
        private DateTime? expirationDate = new DateTime(DateTime.MinValue.Ticks);
        private DateTime? databaseTime;

        public int? Unauthorized { get; set; }
        public string UnauthorizedText
        {
            get { return DashboardSoftwareHelper.GetYesNoFieldValue(Unauthorized); }
        }
        public bool? SecurityIssues { get; set; }
        public string EngineVersion { get; set; }
        public string DatabaseVersion { get; set; }
        public DateTime? DatabaseTime
        {
            get
            {
                // Dates before 1900-01-01 count as no value. For example, 0001-01-01 reads back as
                // null, while 1900-01-01 itself is returned.
                if (databaseTime != null && databaseTime < new DateTime(1900, 01, 01))
                    return null;

                return databaseTime;
            }
            set { databaseTime = value; }
        }
        public string SignaturesCount { get; set; }
        public DateTime? LastScan { get; set; }
        public DateTime? ExpirationDate
        {
            get
            {
                if (expirationDate != null && expirationDate < new DateTime(1900, 01, 01))
                    return null;

                return expirationDate;
            }
            // A null assignment is stored as DateTime.MinValue, which the getter again returns as
            // null.
            set { expirationDate = value ?? DateTime.MinValue; }
        }
        public DashboardSoftwareEnums.SoftwareType ApplicationType { get; set; }
        public int? IsUpdateLatest { get; set; }
        public int? IsEngineLatest { get; set; }
        public int? IsRealTimeProtectionEnabled { get; set; }
        public string IsRealTimeProtectionEnabledText
        {
            get { return DashboardSoftwareHelper.GetYesNoFieldValue(IsRealTimeProtectionEnabled); }
        }
        public int? FirewallStatus { get; set; }
        public string FirewallStatusText
        {
            // Firewall, pop-up blocker, IsEnabled and agent state use enabled-status wording
            // through GetEnableStatusText; the other flags use yes/no.
            get { return DashboardSoftwareHelper.GetEnableStatusText(FirewallStatus); }
        }
        public int? VpnType { get; set; }
        public string VpnTypeText
        {
            // The numeric VpnType is turned into display text by the helper.
            get { return DashboardSoftwareHelper.GetVpnTypeText(VpnType); }
        }
        public int? ProxyMode { get; set; }
        public string ProxyModeText
        {
            get { return DashboardSoftwareHelper.GetWebBrowserProxyMode(ProxyMode); }
        }
        public string ProxyIP { get; set; }
        public string ProxyPort { get; set; }
        public int? IsCertCompliant { get; set; }
        public string IsCertCompliantText
        {
            get { return DashboardSoftwareHelper.GetYesNoFieldValue(IsCertCompliant); }
        }
        public int? IsDefaultBrowser { get; set; }
        public string IsDefaultBrowserText
        {
            get { return DashboardSoftwareHelper.GetYesNoFieldValue(IsDefaultBrowser); }
        }
        public int? PopUpBlocker_IsEnabled { get; set; }
        public string PopUpBlocker_IsEnabledText
        {
            get { return DashboardSoftwareHelper.GetEnableStatusText(PopUpBlocker_IsEnabled); }
        }
        public int? IsRunning { get; set; }
        public string IsRunningText
        {
            get { return DashboardSoftwareHelper.GetYesNoFieldValue(IsRunning); }
        }
        public int? IsEnabled { get; set; }
        public string IsEnabledText
        {
            get { return DashboardSoftwareHelper.GetEnableStatusText(IsEnabled); }
        }
        public int? IsConnected { get; set; }
        public string IsConnectedText
        {
            get { return DashboardSoftwareHelper.GetYesNoFieldValue(IsConnected); }
        }
        public int? AgentIsEnabled { get; set; }
        public string AgentIsEnabledText
        {
            get { return DashboardSoftwareHelper.GetEnableStatusText(AgentIsEnabled); }
        }
        public DateTime? LastScanTime { get; set; }
        public int? IsAgentRunning { get; set; }
        public string IsAgentRunningText
        {
            get
            {
                return DashboardSoftwareHelper.GetYesNoFieldValue(IsAgentRunning);
            }
        }
        public int? IsSystemInCompliance { get; set; }
        public string IsSystemInComplianceText
        {
            get
            {
                return DashboardSoftwareHelper.GetYesNoFieldValue(IsSystemInCompliance);
            }
        }
        public DateTime? LastUpdateTime { get; set; }

        public string UpToDate
        {
            // The helper combines two separate flags, definition updates and engine version, into
            // one text.
            get { return DashboardSoftwareHelper.GetUpToDate(IsUpdateLatest, IsEngineLatest); }
        }
    }
}
