/*
 * Fills the shared computer grid on the Details panel with the computers that lack, or that run, a
 * given piece of software, and turns raw status codes from those rows into display text. Each
 * loader builds a SQL string by formatting a template from InternalStrings with a branding string
 * and the software's name, version and publisher, each passed through UtilMethods.Deque. It runs
 * that string through DBConnection.GetDataSet, projects the first table into a new compCache list
 * of CompEntry, and rebinds dgvCompList to that list. LoadUnaffectedComputers hides every
 * type-specific column, while each affected loader only switches on its own columns, so the
 * columns on show depend on which loaders ran and in what order. Every loader catches any
 * exception, logs only its message and leaves whatever it had already changed in place.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using CalvaTro.UI;
using CalvaTro;
using System.Resources;
using GfiLogging;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Data;
using AnalyzeCatSoftware.Utils;
using DevExpress.XtraPrinting;
using AnalyzeCatSoftware.Properties;


using LsapiDotnet;

namespace AnalyzeCatSoftware.Panels
{
	internal partial class Details : EmptyPageControl
	{
        #region Unaffected Computers
        /// <summary>
        /// Lists the computers that do not have the given software. The template depends on
        /// software.SoftwareType. AllApplications and UnauthorizedApp each have their own template
        /// and get only the display name. Every other listed type shares
        /// QRY_GetNotAffectedBySoftware. A type not named in the switch leaves sql null, so no
        /// query runs, the cleared compCache is bound as an empty list and labelNoUnaffected is
        /// shown.
        /// </summary>
        private void LoadUnaffectedComputers(SoftwareInfo software)
        {
            try
            {
                // Resets the shared sort fields to display name, ascending. None of the affected
                // loaders in this file touch these fields, so after one of them runs they still
                // hold whatever was last set.
                sortCriteria = CompListColumn.DisplayName;
                sortAscending = true;

                // Hidden first and shown again only at the end when the list is empty. If an
                // exception skips the end, the label stays hidden.
                labelNoUnaffected.Visible = false;

                // Cleared in place before anything else, so that on the paths where no new list is
                // assigned, compCache holds no entries from the previous load. Those paths are no
                // matching case in the switch, or an exception during the query or the projection.
                compCache.Clear();

                // The affected loaders below only ever set these columns to visible and never hide
                // them. This pass is therefore what removes their columns from the grid when an
                // unaffected list is shown after an affected one.
                colIsRealTimeProtectionEnabled.Visible = false;
                colEngineVersion.Visible = false;
                colDatabaseVersion.Visible = false;
                colDatabaseTime.Visible = false;
                colSignaturesCount.Visible = false;
                colLastScan.Visible = false;
                colThreadLog.Visible = false;
                colFirewallStatusText.Visible = false;
                colVPNTypeText.Visible = false;
                colIsDefaultBrowser.Visible = false;

                colPopUpBlocker_IsEnabled.Visible = false;
                colProxyModeText.Visible = false;
                colProxyIP.Visible = false;
                colProxyPort.Visible = false;

                colIsCertCompliant.Visible = false;

                colIsRunning.Visible = false;
                colIsConnected.Visible = false;
                colAgentIsEnabled.Visible = false;
                colLastScanTime.Visible = false;
                colStatus.Visible = false;
                colIsSystemInCompliance.Visible = false;
                colLastUpdateTime.Visible = false;
                
                colUpToDate.Visible = false;
                colExpirationDate.Visible = false;
                colUnAuthorized.Visible = false;


                // Also removes the same columns from the customization form, so the user cannot
                // show them again from there while this list is displayed. Each affected loader
                // turns the option back on, but only for its own columns.
                colIsRealTimeProtectionEnabled.OptionsColumn.ShowInCustomizationForm = false;
                colEngineVersion.OptionsColumn.ShowInCustomizationForm = false;
                colDatabaseVersion.OptionsColumn.ShowInCustomizationForm = false;
                colDatabaseTime.OptionsColumn.ShowInCustomizationForm = false;
                colSignaturesCount.OptionsColumn.ShowInCustomizationForm = false;
                colLastScan.OptionsColumn.ShowInCustomizationForm = false;
                colThreadLog.OptionsColumn.ShowInCustomizationForm = false;

                colFirewallStatusText.OptionsColumn.ShowInCustomizationForm = false;
                colVPNTypeText.OptionsColumn.ShowInCustomizationForm = false;
                colIsDefaultBrowser.OptionsColumn.ShowInCustomizationForm = false;

                colPopUpBlocker_IsEnabled.OptionsColumn.ShowInCustomizationForm = false;
                colProxyModeText.OptionsColumn.ShowInCustomizationForm = false;
                colProxyIP.OptionsColumn.ShowInCustomizationForm = false;
                colProxyPort.OptionsColumn.ShowInCustomizationForm = false;

                colIsCertCompliant.OptionsColumn.ShowInCustomizationForm = false;

                colIsRunning.OptionsColumn.ShowInCustomizationForm = false;
                colIsConnected.OptionsColumn.ShowInCustomizationForm = false;
                colAgentIsEnabled.OptionsColumn.ShowInCustomizationForm = false;
                colLastScanTime.OptionsColumn.ShowInCustomizationForm = false;
                colStatus.OptionsColumn.ShowInCustomizationForm = false;
                colIsSystemInCompliance.OptionsColumn.ShowInCustomizationForm = false;
                colLastUpdateTime.OptionsColumn.ShowInCustomizationForm = false;

                colUpToDate.OptionsColumn.ShowInCustomizationForm = false;
                colExpirationDate.OptionsColumn.ShowInCustomizationForm = false;
                colUnAuthorized.OptionsColumn.ShowInCustomizationForm = false;

                string sql = null;

                // Loaded on every call and passed as argument {0} to whichever template is chosen.
                // Every loader in this file uses the same call with the same argument.
                string branding = BrandingLsapi.LoadBrandingString(28);
                
                // The templates in this switch receive publisher as {2} and version as {3}. The
                // affected templates further down receive version as {2} and publisher as {3}, so
                // the same placeholder means a different field depending on the group.
                switch (software.SoftwareType) 
                {
                    // These two types supply only {0} and {1}, the branding string and the display
                    // name.
                    case SoftwareType.AllApplications:
                        sql = String.Format(InternalStrings.QRY_GetNotAffectedByGeneralApp, branding, UtilMethods.Deque(software.SoftwareDisplayName));
                        break;
                    case SoftwareType.UnauthorizedApp:
                        sql = String.Format(InternalStrings.QRY_GetNotAffectedByUnauthorizedApp, branding, UtilMethods.Deque(software.SoftwareDisplayName));
                        break;
                    // Sixteen cases, from here to UrlFilteringApp, build the identical string.
                    // They differ only in their case label, so a new type that belongs in this
                    // group needs its own case added here.
                    case SoftwareType.AntivirusApp:
                        sql = String.Format(InternalStrings.QRY_GetNotAffectedBySoftware, branding, UtilMethods.Deque(software.SoftwareDisplayName), UtilMethods.Deque(software.SoftwarePublisher), UtilMethods.Deque(software.SoftwareVersion));
                        break;
                    case SoftwareType.AntispywareApp:
                        sql = String.Format(InternalStrings.QRY_GetNotAffectedBySoftware, branding, UtilMethods.Deque(software.SoftwareDisplayName), UtilMethods.Deque(software.SoftwarePublisher), UtilMethods.Deque(software.SoftwareVersion));
                        break;
                    case SoftwareType.FirewallApp:
                        sql = String.Format(InternalStrings.QRY_GetNotAffectedBySoftware, branding, UtilMethods.Deque(software.SoftwareDisplayName), UtilMethods.Deque(software.SoftwarePublisher), UtilMethods.Deque(software.SoftwareVersion));
                        break;
                    case SoftwareType.AntiphishingApp:
                        sql = String.Format(InternalStrings.QRY_GetNotAffectedBySoftware, branding, UtilMethods.Deque(software.SoftwareDisplayName), UtilMethods.Deque(software.SoftwarePublisher), UtilMethods.Deque(software.SoftwareVersion));
                        break;
                    case SoftwareType.VPNClient:
                        sql = String.Format(InternalStrings.QRY_GetNotAffectedBySoftware, branding, UtilMethods.Deque(software.SoftwareDisplayName), UtilMethods.Deque(software.SoftwarePublisher), UtilMethods.Deque(software.SoftwareVersion));
                        break;
                    case SoftwareType.BackupApp:
                        sql = String.Format(InternalStrings.QRY_GetNotAffectedBySoftware, branding, UtilMethods.Deque(software.SoftwareDisplayName), UtilMethods.Deque(software.SoftwarePublisher), UtilMethods.Deque(software.SoftwareVersion));
                        break;
                    case SoftwareType.WebBrowserApp:
                        sql = String.Format(InternalStrings.QRY_GetNotAffectedBySoftware, branding, UtilMethods.Deque(software.SoftwareDisplayName), UtilMethods.Deque(software.SoftwarePublisher), UtilMethods.Deque(software.SoftwareVersion));
                        break;
                    case SoftwareType.PeerToPeerApp:
                        sql = String.Format(InternalStrings.QRY_GetNotAffectedBySoftware, branding, UtilMethods.Deque(software.SoftwareDisplayName), UtilMethods.Deque(software.SoftwarePublisher), UtilMethods.Deque(software.SoftwareVersion));
                        break;
                    case SoftwareType.InstantMessengerApp:
                        sql = String.Format(InternalStrings.QRY_GetNotAffectedBySoftware, branding, UtilMethods.Deque(software.SoftwareDisplayName), UtilMethods.Deque(software.SoftwarePublisher), UtilMethods.Deque(software.SoftwareVersion));
                        break;
                    case SoftwareType.DiskEncryptionApp:
                        sql = String.Format(InternalStrings.QRY_GetNotAffectedBySoftware, branding, UtilMethods.Deque(software.SoftwareDisplayName), UtilMethods.Deque(software.SoftwarePublisher), UtilMethods.Deque(software.SoftwareVersion));
                        break;
                    case SoftwareType.PatchManagementApp:
                        sql = String.Format(InternalStrings.QRY_GetNotAffectedBySoftware, branding, UtilMethods.Deque(software.SoftwareDisplayName), UtilMethods.Deque(software.SoftwarePublisher), UtilMethods.Deque(software.SoftwareVersion));
                        break;
                    case SoftwareType.VirtualMachineApp:
                        sql = String.Format(InternalStrings.QRY_GetNotAffectedBySoftware, branding, UtilMethods.Deque(software.SoftwareDisplayName), UtilMethods.Deque(software.SoftwarePublisher), UtilMethods.Deque(software.SoftwareVersion));
                        break;
                    case SoftwareType.DataLossPreventionApp:
                        sql = String.Format(InternalStrings.QRY_GetNotAffectedBySoftware, branding, UtilMethods.Deque(software.SoftwareDisplayName), UtilMethods.Deque(software.SoftwarePublisher), UtilMethods.Deque(software.SoftwareVersion));
                        break;
                    case SoftwareType.DeviceAccessControlApp:
                        sql = String.Format(InternalStrings.QRY_GetNotAffectedBySoftware, branding, UtilMethods.Deque(software.SoftwareDisplayName), UtilMethods.Deque(software.SoftwarePublisher), UtilMethods.Deque(software.SoftwareVersion));
                        break;
                    case SoftwareType.HealthAgentApp:
                        sql = String.Format(InternalStrings.QRY_GetNotAffectedBySoftware, branding, UtilMethods.Deque(software.SoftwareDisplayName), UtilMethods.Deque(software.SoftwarePublisher), UtilMethods.Deque(software.SoftwareVersion));
                        break;
                    case SoftwareType.UrlFilteringApp:
                        sql = String.Format(InternalStrings.QRY_GetNotAffectedBySoftware, branding, UtilMethods.Deque(software.SoftwareDisplayName), UtilMethods.Deque(software.SoftwarePublisher), UtilMethods.Deque(software.SoftwareVersion));
                        break;
                }

                // Skips the query only when the switch matched no case and sql is still null.
                if (!String.IsNullOrEmpty(sql))
                {
                    // Only Tables[0] is read. A result with no tables throws on that index and
                    // ends in the catch.
                    DataSet dataSet = DBConnection.GetDataSet(sql);
                    // This counter is captured by the lambda, so ++itemIndex numbers the entries
                    // 1, 2, 3 and so on in row order. ToList walks the rows once, so three rows
                    // get ItemIndex 1, 2 and 3.
                    int itemIndex = 0;
                    // Field<int> throws on a DBNull value. Field<string> returns null for DBNull,
                    // so the Replace after it throws. In either case ToList stops before the
                    // assignment, compCache stays the cleared list and the catch logs the message.
                    // Each string has the literal token ##NL## turned into a newline, so
                    // "A##NL##B" becomes two lines.
                    compCache = dataSet.Tables[0].AsEnumerable().Select(row =>
                        new CompEntry
                        {
                            ItemIndex = ++itemIndex,
                            ComputerID = row.Field<int>("ComputerID"),
                            ComputerName = row.Field<string>("Name").Replace("##NL##", "\n"),
                            ServerID = row.Field<int>("ServerID"),
                            ProductID = row.Field<int>("ProductID"),
                            DisplayName = row.Field<string>("DisplayName").Replace("##NL##", "\n"),
                            Publisher = row.Field<string>("Publisher").Replace("##NL##", "\n")
                        }).ToList();
                }

                // Unbinding first makes the grid drop its old rows before it takes compCache. This
                // includes the case where compCache is the very list object the grid is already
                // bound to, emptied by the Clear above.
                dgvCompList.DataSource = null;
                dgvCompList.DataSource = compCache;
                // The panel is made visible whether or not any rows came back. The empty case is
                // signalled only by the label below.
                compListPanel.Visible = true;

                if (compCache.Count == 0)
                {
                    labelNoUnaffected.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // Every failure ends here, whether from the format call, the query, or a missing
                // or null column. The column changes made above stay in effect, and the grid
                // binding, panel visibility and empty-list label are skipped.
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        #endregion Unaffected Computers

        #region Affected Computers


        /// <summary>
        /// Combines two per-row codes into IDS_YES, IDS_NO or IDS_NA. Both codes must be exactly 1
        /// for IDS_YES, and a 2 in either gives IDS_NO even when the other is 1. Every other mix
        /// gives IDS_NA. So (1, 1) gives IDS_YES, (1, 2) and (2, 0) give IDS_NO, and (1, 0) and (0,
        /// 0) give IDS_NA.
        /// </summary>
        private string CheckUpToDate(int IsUpdateLatest, int IsEngineLatest)
        {
            // The empty initial value never reaches the return, because the final else covers
            // every input not caught by the two tests.
            string upToDate = "";

            // The IDS_YES test comes first, so (1, 1) never reaches the OR test. The OR test needs
            // only one 2 to give IDS_NO.
            if (IsUpdateLatest == 1 && IsEngineLatest == 1)
                upToDate = Resources.IDS_YES;
            else if (IsUpdateLatest == 2 || IsEngineLatest == 2)
                upToDate = Resources.IDS_NO;
            else
                upToDate = Resources.IDS_NA;

            return upToDate;
        }

        /// <summary>
        /// Lists computers that have the given antivirus product and shows the scan-related
        /// columns. It only turns columns on, so columns from other software types stay visible
        /// unless LoadUnaffectedComputers, which hides them, ran earlier. It leaves the sort fields
        /// and labelNoUnaffected as they were.
        /// </summary>
        private void LoadAffectedComputersAntivirus(SoftwareInfo software)
        {
            try
            {
                string sql = null;
                string branding = BrandingLsapi.LoadBrandingString(28);

                // The Visible run and the ShowInCustomizationForm run below cover the same nine
                // columns. This keeps what is shown in step with what the user may re-show from
                // the customization form.
                colUpToDate.Visible = true;
                colIsRealTimeProtectionEnabled.Visible = true;
                colEngineVersion.Visible = true;
                colDatabaseVersion.Visible = true;
                colDatabaseTime.Visible = true;
                colSignaturesCount.Visible = true;
                colLastScan.Visible = true;
                colThreadLog.Visible = true;
                colExpirationDate.Visible = true;

                colUpToDate.OptionsColumn.ShowInCustomizationForm = true;
                colIsRealTimeProtectionEnabled.OptionsColumn.ShowInCustomizationForm = true;
                colEngineVersion.OptionsColumn.ShowInCustomizationForm = true;
                colDatabaseVersion.OptionsColumn.ShowInCustomizationForm = true;
                colDatabaseTime.OptionsColumn.ShowInCustomizationForm = true;
                colSignaturesCount.OptionsColumn.ShowInCustomizationForm = true;
                colLastScan.OptionsColumn.ShowInCustomizationForm = true;
                colThreadLog.OptionsColumn.ShowInCustomizationForm = true;
                colExpirationDate.OptionsColumn.ShowInCustomizationForm = true;

                // Arguments here are {0} branding, {1} name, {2} version and {3} publisher.
                // Publisher and version are in the reverse order of the unaffected template.
                sql = String.Format(InternalStrings.QRY_GetAffectedByAntivirusSoftware, branding, UtilMethods.Deque(software.SoftwareDisplayName), UtilMethods.Deque(software.SoftwareVersion), UtilMethods.Deque(software.SoftwarePublisher));

                if (!String.IsNullOrEmpty(sql))
                {
                    DataSet dataSet = DBConnection.GetDataSet(sql);
                    int itemIndex = 0;
                    // UpToDate comes from CheckUpToDate applied to IsUpdateLatest and
                    // IsEngineLatest. compCache is not cleared in this loader, so a DBNull in any
                    // int column, or a null string before Replace, ends in the catch with
                    // compCache and the grid still holding the previous load's rows.
                    compCache = dataSet.Tables[0].AsEnumerable().Select(row =>
                        new CompEntry
                        {
                            ItemIndex = ++itemIndex,
                            UpToDate = CheckUpToDate(row.Field<int>("IsUpdateLatest"), row.Field<int>("IsEngineLatest")),
                            ComputerID = row.Field<int>("ComputerID"),
                            ComputerName = row.Field<string>("Name").Replace("##NL##", "\n"),
                            IsRealTimeProtectionEnabled = row.Field<int>("IsRealTimeProtectionEnabled"),
                            EngineVersion = row.Field<string>("EngineVersion").Replace("##NL##", "\n"),
                            DatabaseVersion = row.Field<string>("DatabaseVersion").Replace("##NL##", "\n"),
                            DatabaseTime = row.Field<string>("DatabaseTime").Replace("##NL##", "\n"),
                            SignaturesCount = row.Field<int>("SignaturesCount"),
                            LastScan = row.Field<string>("LastScan").Replace("##NL##", "\n"),
                            ThreadLog = row.Field<string>("ThreadLog").Replace("##NL##", "\n"),
                            ServerID = row.Field<int>("ServerID"),
                            ProductID = row.Field<int>("ProductID"),
                            DisplayName = row.Field<string>("DisplayName").Replace("##NL##", "\n"),
                            Publisher = row.Field<string>("Publisher").Replace("##NL##", "\n")
                        }).ToList();
                }

                // Rebinding through null replaces whatever list the grid showed before with this
                // one.
                dgvCompList.DataSource = null;
                dgvCompList.DataSource = compCache;
                compListPanel.Visible = true;
            }
            catch (Exception ex)
            {
                // On failure the columns turned on above stay visible over rows from the previous
                // load.
                GFILog.LogError("LoadAffectedComputersAntivirus exception: " + ex.Message);
            }
        }

        /// <summary>
        /// Uses the same column settings, projection and binding steps as
        /// LoadAffectedComputersAntivirus. Only the query template differs, so a change to one of
        /// these two loaders usually needs the same change in the other.
        /// </summary>
        private void LoadAffectedComputersAntispyware(SoftwareInfo software)
        {
            try
            {
                string sql = null;
                string branding = BrandingLsapi.LoadBrandingString(28);

                colUpToDate.Visible = true;
                colIsRealTimeProtectionEnabled.Visible = true;
                colEngineVersion.Visible = true;
                colDatabaseVersion.Visible = true;
                colDatabaseTime.Visible = true;
                colSignaturesCount.Visible = true;
                colLastScan.Visible = true;
                colThreadLog.Visible = true;
                colExpirationDate.Visible = true;

                colUpToDate.OptionsColumn.ShowInCustomizationForm = true;
                colIsRealTimeProtectionEnabled.OptionsColumn.ShowInCustomizationForm = true;
                colEngineVersion.OptionsColumn.ShowInCustomizationForm = true;
                colDatabaseVersion.OptionsColumn.ShowInCustomizationForm = true;
                colDatabaseTime.OptionsColumn.ShowInCustomizationForm = true;
                colSignaturesCount.OptionsColumn.ShowInCustomizationForm = true;
                colLastScan.OptionsColumn.ShowInCustomizationForm = true;
                colThreadLog.OptionsColumn.ShowInCustomizationForm = true;
                colExpirationDate.OptionsColumn.ShowInCustomizationForm = true;

                // Same argument order as the antivirus query: name, then version, then publisher.
                sql = String.Format(InternalStrings.QRY_GetAffectedByAntispywareSoftware, branding, UtilMethods.Deque(software.SoftwareDisplayName), UtilMethods.Deque(software.SoftwareVersion), UtilMethods.Deque(software.SoftwarePublisher));

                if (!String.IsNullOrEmpty(sql))
                {
                    DataSet dataSet = DBConnection.GetDataSet(sql);
                    int itemIndex = 0;
                    compCache = dataSet.Tables[0].AsEnumerable().Select(row =>
                        new CompEntry
                        {
                            ItemIndex = ++itemIndex,
                            UpToDate = CheckUpToDate(row.Field<int>("IsUpdateLatest"), row.Field<int>("IsEngineLatest")),
                            ComputerID = row.Field<int>("ComputerID"),
                            ComputerName = row.Field<string>("Name").Replace("##NL##", "\n"),
                            IsRealTimeProtectionEnabled = row.Field<int>("IsRealTimeProtectionEnabled"),
                            EngineVersion = row.Field<string>("EngineVersion").Replace("##NL##", "\n"),
                            DatabaseVersion = row.Field<string>("DatabaseVersion").Replace("##NL##", "\n"),
                            DatabaseTime = row.Field<string>("DatabaseTime").Replace("##NL##", "\n"),
                            SignaturesCount = row.Field<int>("SignaturesCount"),
                            LastScan = row.Field<string>("LastScan").Replace("##NL##", "\n"),
                            ThreadLog = row.Field<string>("ThreadLog").Replace("##NL##", "\n"),
                            ServerID = row.Field<int>("ServerID"),
                            ProductID = row.Field<int>("ProductID"),
                            DisplayName = row.Field<string>("DisplayName").Replace("##NL##", "\n"),
                            Publisher = row.Field<string>("Publisher").Replace("##NL##", "\n")
                        }).ToList();
                }

                dgvCompList.DataSource = null;
                dgvCompList.DataSource = compCache;
                compListPanel.Visible = true;
            }
            catch (Exception ex)
            {
                GFILog.LogError("LoadAffectedComputersAntivirus exception: " + ex.Message);
            }
        }

        /// <summary>
        /// Maps a FirewallStatus code to text: -1 gives IDS_NA, 0 gives IDS_Disabled and 1 gives
        /// IDS_Enabled. Any other value, such as 2, matches no test and returns the empty string.
        /// Those three strings are the ones LoadAffectedComputersFirewall puts into the firewall
        /// status combo box.
        /// </summary>
        private string GetFirewallTextStatus(int FirewallStatus)
        {
            // Unlike CheckUpToDate, this chain has no final else, so this empty string is what
            // unknown codes return.
            string firewallTextStatus = "";

            if (FirewallStatus == -1)
                firewallTextStatus = Resources.IDS_NA;
            else if (FirewallStatus == 0)
                firewallTextStatus = Resources.IDS_Disabled;
            else if (FirewallStatus == 1)
                firewallTextStatus = Resources.IDS_Enabled;

            return firewallTextStatus;
        }

        /// <summary>
        /// Lists computers running the given firewall product. It fills both the raw FirewallStatus
        /// code and its text, and shows up-to-date, expiration and firewall status text columns.
        /// </summary>
        private void LoadAffectedComputersFirewall(SoftwareInfo software)
        {
            try
            {
                string sql = null;
                string branding = BrandingLsapi.LoadBrandingString(28);
                // Cleared before adding, so a second firewall load does not append the three
                // entries again. The add order Enabled, Disabled, N/A sets their order in the
                // editor's list.
                this.repositoryItemComboBoxFirewallStatus.Items.Clear();
                this.repositoryItemComboBoxFirewallStatus.Items.Add(Resources.IDS_Enabled);
                this.repositoryItemComboBoxFirewallStatus.Items.Add(Resources.IDS_Disabled);
                this.repositoryItemComboBoxFirewallStatus.Items.Add(Resources.IDS_NA);

                colUpToDate.Visible = true;
                colExpirationDate.Visible = true;
                colFirewallStatusText.Visible = true;

                colUpToDate.OptionsColumn.ShowInCustomizationForm = true;
                colExpirationDate.OptionsColumn.ShowInCustomizationForm = true;
                colFirewallStatusText.OptionsColumn.ShowInCustomizationForm = true;

                sql = String.Format(InternalStrings.QRY_GetAffectedByFirewallSoftware, branding, UtilMethods.Deque(software.SoftwareDisplayName), UtilMethods.Deque(software.SoftwareVersion), UtilMethods.Deque(software.SoftwarePublisher));

                if (!String.IsNullOrEmpty(sql))
                {
                    DataSet dataSet = DBConnection.GetDataSet(sql);
                    int itemIndex = 0;
                    // FirewallStatus is read from the same column twice, once raw and once through
                    // GetFirewallTextStatus, so the code and its text on a row always agree. For
                    // example, a status of 0 gets IDS_Disabled.
                    compCache = dataSet.Tables[0].AsEnumerable().Select(row =>
                        new CompEntry
                        {
                            ItemIndex = ++itemIndex,
                            UpToDate = CheckUpToDate(row.Field<int>("IsUpdateLatest"), row.Field<int>("IsEngineLatest")),
                            ComputerID = row.Field<int>("ComputerID"),
                            ComputerName = row.Field<string>("Name").Replace("##NL##", "\n"),
                            FirewallStatus = row.Field<int>("FirewallStatus"),
                            FirewallStatusText = GetFirewallTextStatus(row.Field<int>("FirewallStatus")),
                            ServerID = row.Field<int>("ServerID"),
                            ProductID = row.Field<int>("ProductID"),
                            DisplayName = row.Field<string>("DisplayName").Replace("##NL##", "\n"),
                            Publisher = row.Field<string>("Publisher").Replace("##NL##", "\n")
                        }).ToList();
                }

                dgvCompList.DataSource = null;
                dgvCompList.DataSource = compCache;
                compListPanel.Visible = true;
            }
            catch (Exception ex)
            {
                GFILog.LogError("LoadAffectedComputersAntivirus exception: " + ex.Message);
            }
        }

        /// <summary>
        /// Lists computers with the given anti-phishing product. Apart from the shared identity
        /// fields, the projection fills only UpToDate, and only the up-to-date and expiration
        /// columns are switched on.
        /// </summary>
        private void LoadAffectedComputersAntiphishing(SoftwareInfo software)
        {
            try
            {
                string sql = null;
                string branding = BrandingLsapi.LoadBrandingString(28);

                colUpToDate.Visible = true;
                colExpirationDate.Visible = true;

                colUpToDate.OptionsColumn.ShowInCustomizationForm = true;
                colExpirationDate.OptionsColumn.ShowInCustomizationForm = true;

                sql = String.Format(InternalStrings.QRY_GetAffectedByAntiphishingSoftware, branding, UtilMethods.Deque(software.SoftwareDisplayName), UtilMethods.Deque(software.SoftwareVersion), UtilMethods.Deque(software.SoftwarePublisher));

                if (!String.IsNullOrEmpty(sql))
                {
                    // As in the other loaders, only the first table is read. A DBNull in any int
                    // column, or a null string before Replace, stops the projection and leaves
                    // compCache as it was.
                    DataSet dataSet = DBConnection.GetDataSet(sql);
                    int itemIndex = 0;
                    compCache = dataSet.Tables[0].AsEnumerable().Select(row =>
                        new CompEntry
                        {
                            ItemIndex = ++itemIndex,
                            UpToDate = CheckUpToDate(row.Field<int>("IsUpdateLatest"), row.Field<int>("IsEngineLatest")),
                            ComputerID = row.Field<int>("ComputerID"),
                            ComputerName = row.Field<string>("Name").Replace("##NL##", "\n"),
                            ServerID = row.Field<int>("ServerID"),
                            ProductID = row.Field<int>("ProductID"),
                            DisplayName = row.Field<string>("DisplayName").Replace("##NL##", "\n"),
                            Publisher = row.Field<string>("Publisher").Replace("##NL##", "\n")
                        }).ToList();
                }

                dgvCompList.DataSource = null;
                dgvCompList.DataSource = compCache;
                compListPanel.Visible = true;
            }
            catch (Exception ex)
            {
                GFILog.LogError("LoadAffectedComputersAntivirus exception: " + ex.Message);
            }
        }

        /// <summary>
        /// Maps VPNType codes: -1 gives IDS_NA, 1 gives IDS_VPNType_IPSEC, 2 gives IDS_VPNType_SSL
        /// and 4 gives IDS_VPNType_MobileVPN. Codes such as 0 or 3 match none of the tests and
        /// yield the empty string.
        /// </summary>
        private string GetVPNTypeText(int VPNType)
        {
            string vpnTypeText = "";

            if (VPNType == -1)
                vpnTypeText = Resources.IDS_NA;
            else if (VPNType == 1)
                vpnTypeText = Resources.IDS_VPNType_IPSEC;
            else if (VPNType == 2)
                vpnTypeText = Resources.IDS_VPNType_SSL;
            else if (VPNType == 4)
                vpnTypeText = Resources.IDS_VPNType_MobileVPN;

            return vpnTypeText;
        }

        /// <summary>
        /// Lists computers running the given VPN client. It shows up-to-date, expiration and VPN
        /// type text columns, and refills the VPN type editor with the texts GetVPNTypeText can
        /// return.
        /// </summary>
        private void LoadAffectedComputersVPNClient(SoftwareInfo software)
        {
            try
            {
                string sql = null;
                string branding = BrandingLsapi.LoadBrandingString(28);
                // Cleared here and refilled after the column settings, so repeated VPN loads do
                // not duplicate the four entries.
                this.repositoryItemVPNType.Items.Clear();

                colUpToDate.Visible = true;
                colExpirationDate.Visible = true;
                colVPNTypeText.Visible = true;

                colUpToDate.OptionsColumn.ShowInCustomizationForm = true;
                colExpirationDate.OptionsColumn.ShowInCustomizationForm = true;
                colVPNTypeText.OptionsColumn.ShowInCustomizationForm = true;

                this.repositoryItemVPNType.Items.Add(Resources.IDS_VPNType_IPSEC);
                this.repositoryItemVPNType.Items.Add(Resources.IDS_VPNType_SSL);
                this.repositoryItemVPNType.Items.Add(Resources.IDS_VPNType_MobileVPN);
                this.repositoryItemVPNType.Items.Add(Resources.IDS_NA);

                sql = String.Format(InternalStrings.QRY_GetAffectedByVPNClientSoftware, branding, UtilMethods.Deque(software.SoftwareDisplayName), UtilMethods.Deque(software.SoftwareVersion), UtilMethods.Deque(software.SoftwarePublisher));

                if (!String.IsNullOrEmpty(sql))
                {
                    DataSet dataSet = DBConnection.GetDataSet(sql);
                    int itemIndex = 0;
                    // VPNType and VPNTypeText come from the same column, the text through
                    // GetVPNTypeText. A row with VPNType 2 gets IDS_VPNType_SSL, and a row with 3
                    // gets an empty text that matches no combo box entry.
                    compCache = dataSet.Tables[0].AsEnumerable().Select(row =>
                        new CompEntry
                        {
                            ItemIndex = ++itemIndex,
                            UpToDate = CheckUpToDate(row.Field<int>("IsUpdateLatest"), row.Field<int>("IsEngineLatest")),
                            ComputerID = row.Field<int>("ComputerID"),
                            ComputerName = row.Field<string>("Name").Replace("##NL##", "\n"),
                            VPNType = row.Field<int>("VPNType"),
                            VPNTypeText = GetVPNTypeText(row.Field<int>("VPNType")),
                            ServerID = row.Field<int>("ServerID"),
                            ProductID = row.Field<int>("ProductID"),
                            DisplayName = row.Field<string>("DisplayName").Replace("##NL##", "\n"),
                            Publisher = row.Field<string>("Publisher").Replace("##NL##", "\n")
                        }).ToList();
                }

                dgvCompList.DataSource = null;
                dgvCompList.DataSource = compCache;
                compListPanel.Visible = true;
            }
            catch (Exception ex)
            {
                GFILog.LogError("LoadAffectedComputersAntivirus exception: " + ex.Message);
            }
        }

        /// <summary>
        /// Lists computers with the given backup product. It follows the same steps as the
        /// anti-phishing loader, with the same two columns and the same fields, and differs only in
        /// the query template.
        /// </summary>
        private void LoadAffectedComputersBackupClient(SoftwareInfo software)
        {
            try
            {
                string sql = null;
                string branding = BrandingLsapi.LoadBrandingString(28);

                colUpToDate.Visible = true;
                colExpirationDate.Visible = true;

                colUpToDate.OptionsColumn.ShowInCustomizationForm = true;
                colExpirationDate.OptionsColumn.ShowInCustomizationForm = true;

                // Arguments follow the affected order: branding, name, version, publisher.
                sql = String.Format(InternalStrings.QRY_GetAffectedByBackupClientSoftware, branding, UtilMethods.Deque(software.SoftwareDisplayName), UtilMethods.Deque(software.SoftwareVersion), UtilMethods.Deque(software.SoftwarePublisher));

                if (!String.IsNullOrEmpty(sql))
                {
                    DataSet dataSet = DBConnection.GetDataSet(sql);
                    int itemIndex = 0;
                    compCache = dataSet.Tables[0].AsEnumerable().Select(row =>
                        new CompEntry
                        {
                            ItemIndex = ++itemIndex,
                            UpToDate = CheckUpToDate(row.Field<int>("IsUpdateLatest"), row.Field<int>("IsEngineLatest")),
                            ComputerID = row.Field<int>("ComputerID"),
                            ComputerName = row.Field<string>("Name").Replace("##NL##", "\n"),
                            ServerID = row.Field<int>("ServerID"),
                            ProductID = row.Field<int>("ProductID"),
                            DisplayName = row.Field<string>("DisplayName").Replace("##NL##", "\n"),
                            Publisher = row.Field<string>("Publisher").Replace("##NL##", "\n")
                        }).ToList();
                }

                // Replaces the grid's list only after the projection has finished. An exception
                // above skips this and leaves the previous rows showing.
                dgvCompList.DataSource = null;
                dgvCompList.DataSource = compCache;
                compListPanel.Visible = true;
            }
            catch (Exception ex)
            {
                GFILog.LogError("LoadAffectedComputersAntivirus exception: " + ex.Message);
            }
        }

        /// <summary>
        /// A switch form of the same mapping as GetFirewallTextStatus: -1, 0 and 1 give IDS_NA,
        /// IDS_Disabled and IDS_Enabled. There is no default case, so any other code keeps the
        /// initial empty string.
        /// </summary>
        private string GetWebBrowserPopUpBlocker_IsEnabled(int PopUpBlocker_IsEnabled)
        {
            string enabled = "";

            switch (PopUpBlocker_IsEnabled)
            {
                case -1: enabled = Resources.IDS_NA; break;
                case 0: enabled = Resources.IDS_Disabled; break;
                case 1: enabled = Resources.IDS_Enabled; break;
            }

            return enabled;
        }

        /// <summary>
        /// Maps -1 to IDS_NA, and 1 through 4 to manual, automatic, no proxy and auto-detect in
        /// that order. For example, 3 gives IDS_ProxyModeNoProxy. A 0, or any code above 4, has no
        /// case and returns the empty string.
        /// </summary>
        private string GetWebBrowserProxyMode(int ProxyMode)
        {
            string proxyMode = "";

            switch (ProxyMode)
            {
                case -1: proxyMode = Resources.IDS_NA; break;
                case 1: proxyMode = Resources.IDS_ProxyModeManual; break;
                case 2: proxyMode = Resources.IDS_ProxyModeAutomatic; break;
                case 3: proxyMode = Resources.IDS_ProxyModeNoProxy; break;
                case 4: proxyMode = Resources.IDS_ProxyModeAutoDetect; break;
            }

            return proxyMode;
        }
        #endregion Affected Computers        
    }
}
