/*
 * Lists patches or service packs from a database query, either for install or for uninstall, with
 * a second grid that shows the computers of the focused item, and starts a deployment for the
 * ticked items. LoadItems hides both grids and runs FillPatchesSBPInfo on a background worker. The
 * worker's completion handler then binds the list, sorts it by date, focuses the first row and
 * applies any pending LocateItem request. Each focus change restarts a short timer. Its tick
 * starts a second worker that loads that patch's computers once and binds them to the computer
 * grid. Tick state lives on the PatchInfo objects and their computers, while SelectedMainItems
 * counts ticked patches and enables the Start button. Start checks the license and the remediation
 * restriction, may ask about reboots, and hands the list, schedule, credentials and options to a
 * confirmation dialog.
 */
namespace RemediationCenter
{
    using CommonUtils;
    using CRMIMODULELib;
    using CSharpCustomPanelControl;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraPrinting;
    using FrameworkLib.Utils;
    using NorveRio;
    using CalvaTro;
    using CalvaTro.UI;
    using LsapiDotnet;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using static Utils;
    using LoadBrandingLSAPI = LsapiDotnet.BrandingLsapi;

    /// <summary>
    /// Page that lists patches or service packs for install or uninstall, lets the user tick
    /// patches and their target computers, and starts a deployment. The DeploymentContents value
    /// passed to the constructor selects which of the four lists is shown.
    /// </summary>
    internal class DeployMicrosoftPatches : EmptyPageControl
    {
        /// <summary>
        /// Key passed to PasswordStorageConfig.Connect by both LoadGlobalCredentials and
        /// GetCredentialsSet, so the two readers connect to the same storage.
        /// </summary>
        private const string GUID_KEY = "PASSWORD-STORAGE-KEY-PLACEHOLDER";
        private const int PATCH_INSTALLED = 1;
        private const int PATCH_MISSING = 0;
        /// <summary>
        /// Loaded items in query order. Each PatchInfo.ItemIndex equals its position in this list,
        /// so grid rows map back to list entries through colItemIndex even after the grid is
        /// sorted, grouped or filtered.
        /// </summary>
        private List<PatchInfo> MissingPatchesSBP = new List<PatchInfo>();
        /// <summary>
        /// Patch whose computers the computer grid shows. It is written by the computer loader's
        /// background thread, and by LocateItem, the tick-column click and the Space handler on the
        /// UI thread. The computer-grid handlers and the computer menu items read it directly, so
        /// they expect a patch row to have been focused and its computers loaded first.
        /// </summary>
        private PatchInfo currentPatch;
        public bool m_SelectionChanged;
        private Color MainColor;
        /// <summary>
        /// Progress dialog that the deployment worker's completion handler closes. When it is null,
        /// that close step is skipped and only the new-job request is sent.
        /// </summary>
        private computergroupproperties.dlgThreadProgress m_ThreadProgress;
        /// <summary>
        /// Deployment options handed to the confirmation dialog. The constructor fills the
        /// defaults, and the options button replaces them through ShowRemediationOptions, which
        /// takes this field by ref.
        /// </summary>
        public computergroupproperties.AutoRemediationSettings DeploymentsSettings;
        /// <summary>
        /// Count of ticked patches, kept up to date by each handler with +1 and -1 steps. The Start
        /// button is enabled only while this is above zero, so every path that flips a patch
        /// CheckState must adjust it the same way.
        /// </summary>
        public int SelectedMainItems;
        /// <summary>
        /// Id sent with the new-job request when the deployment worker completes. It is reset to
        /// zero afterwards.
        /// </summary>
        public long LastDeploymentsID;
        private bool IsLoaded;
        /// <summary>
        /// Set by the caller, together with PreferredItemName and PreferredItemTitle, before a
        /// load. workerloadItems_RunWorkerCompleted reads it only when the loaded list is not
        /// empty, so with an empty result the request stays pending for the next load.
        /// </summary>
        internal bool CalledFromOutside;
        /// <summary>
        /// Used by the "open URL" menu item. An hWnd of 0 means no owner window, and an nShowCmd of
        /// 1 asks the shell to show the opened window normally.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint="ShellExecute")]
        private static extern IntPtr ShellExecute(int hWnd, string lpOperation, string lpFile, string lpParameters, string lpDirectory, int nShowCmd);
        /// <summary>
        /// Ticks one patch, found by bulletin id and title, after first unticking all the others.
        /// Its computers are then ticked and the row gets focus. Used when the page is opened for a
        /// given item.
        /// </summary>
        public void LocateItem(string ItemName, string ItemTitle)
        {
            try
            {
                // All three conditions must hold. Otherwise nothing changes, and the ticks and
                // counter keep their current values.
                if ((this.MissingPatchesSBP != null) && (!string.IsNullOrEmpty(ItemName) && !string.IsNullOrEmpty(ItemTitle)))
                {
                    // Unticks everything first, so the counter can be set to exactly one at the
                    // end.
                    this.toolStripMenuItem12_Click(null, null);
                    // FindIndex returns -1 when nothing matches. The indexer then throws, and the
                    // catch below logs the error.
                    int iItemIndex = this.MissingPatchesSBP.FindIndex(v => (v.BulletinID == ItemName) && (v.Title == ItemTitle));
                    // The tick is set directly on the PatchInfo, which bypasses the +1 step. The
                    // counter is set outright at the end instead.
                    this.MissingPatchesSBP[iItemIndex].CheckState = true;
                    // currentPatch must point at the located item before the computer tick-all
                    // call below, because that handler works only on currentPatch.
                    this.currentPatch = this.MissingPatchesSBP[iItemIndex];
                    // Finds the grid row by its list index, because with sorting on the row handle
                    // differs from the list index.
                    int iFoundRowHandle = this.gridViewItemList.LocateByValue(0, this.colItemIndex, iItemIndex);
                    // Setting the focused row raises FocusedRowChanged, which restarts the
                    // computer-loading timer for this row. The computer grid is then rebound to
                    // this patch shortly afterwards.
                    this.gridViewItemList.FocusedRowHandle = iFoundRowHandle;
                    // Repaints the focused row so the new tick shows at once.
                    this.gridViewItemList.RefreshRow(this.gridViewItemList.FocusedRowHandle);
                    // Ticks every computer of the now current patch, so the deployment targets all
                    // of them.
                    this.toolStripMenuItem5_Click(null, null);
                    // Enabled directly, because the counter below is forced to one rather than
                    // stepped.
                    this.btnSBCStart.Enabled = true;
                    // Set outright, which overrides any step the computer tick-all call made. For
                    // example, a patch with no loaded computers gets unticked and counted down by
                    // that call, and is still counted as one here.
                    this.SelectedMainItems = 1;
                }
            }
            catch (Exception exception)
            {
                // Only the message is logged. Ticks already cleared by the uncheck-all call at the
                // top stay cleared, so a failed lookup leaves no patch ticked.
                LANDETROLog.LogError(exception.Message, new object[0]);
            }
        }

        /// <summary>
        /// Fills the logon type, user name, password and the "use defined credentials" box from the
        /// stored options. Any failure is only logged, and the controls keep their current values.
        /// </summary>
        private void LoadGlobalCredentials()
        {
            try
            {
                // Connected with the same GUID_KEY as GetCredentialsSet. The logon type and the
                // password conversion below both come from this storage object.
                PasswordStorageConfig pwdStorage = new PasswordStorageConfig();
                pwdStorage.Connect(GUID_KEY);
                // Logon type 3 has no entry in the three-item combo, so it is shown as entry 0.
                this.cmbAuthenticate.SelectedIndex = (pwdStorage.LogonType != 3) ? pwdStorage.LogonType : 0;
                // Changing the combo's SelectedIndex above fires
                // cmbGGCAuthenticate_SelectedIndexChanged when the index actually changes. That
                // handler enables or disables the credential fields and reports the logon type
                // before the fields are filled below.
                OptionConfig option = new OptionConfig();
                // The options are read from the snapshot opened here. DisconnectSnapshot closes it
                // after the controls are filled.
                option.ConnectToSnapshot("");
                string pchUserName;
                string strPassword;
                int iSaveCredentials = 0;
                int iUseCredentialsDefined = 0;
                option.GetString("User", out pchUserName);
                option.GetString("Password", out strPassword);
                // The stored password goes through the password storage before it is shown. The
                // same variable serves as both input and output.
                pwdStorage.Get(strPassword, out strPassword);
                option.GetInteger("SaveCredentials", out iSaveCredentials);
                option.GetInteger("UIScanUseGlbCredentials", out iUseCredentialsDefined);
                // Only the stored value 1 ticks the box. Any other value, including a missing one
                // left at 0, leaves it unticked.
                this.ckbUseCredentialsDefined.Checked = iUseCredentialsDefined == 1;
                // Setting Text raises edUserName_TextChanged and edSNTCPassword_TextChanged, which
                // forward the loaded user name and password to the framework.
                this.edUserName.Text = pchUserName;
                this.edSNTCPassword.Text = strPassword;
                option.DisconnectSnapshot();
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("LoadCredentials<<" + exception.Message, new object[0]);
            }
        }

        /// <summary>
        /// Repository path read once by GetRepository in the constructor. FillPatchesSBPInfo copies
        /// it into each loaded PatchInfo as DownloadDir. It stays empty when the read fails.
        /// </summary>
        private string m_strPatchRepositoryPath = "";
        /// <summary>
        /// Chosen list. It is fixed by the constructor and picks the query, labels, row icons,
        /// empty-list texts and reboot warning text.
        /// </summary>
        private DeploymentContents m_deploymentContents = DeploymentContents.dcPatches;
        /// <summary>
        /// Together with PreferredItemTitle, names the item that LocateItem ticks after a load when
        /// CalledFromOutside is set.
        /// </summary>
        internal string PreferredItemName = "";
        internal string PreferredItemTitle = "";
        /// <summary>
        /// Sets the labels and visible columns for the chosen list. Service pack lists hide the
        /// bulletin and severity columns and show a count summary under the date column.
        /// </summary>
        public DeployMicrosoftPatches(DeploymentContents PatchType) : base()
        {
            // User painting with double buffering, drawn only in WM_PAINT, reduces flicker while
            // the page and its panels repaint.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            UpdateStyles();
            // The controls must exist before the switch below sets their labels and column
            // options.
            InitializeComponent();
            this.m_deploymentContents = PatchType;
            this.MainColor = CalvaTro.UI.ToolStrips.DisplayInformation.ColorTable.MenuStripBackground; 
            // Reads the repository path before any patches are loaded, because each PatchInfo
            // copies it as its DownloadDir.
            GetRepository();
            // A value with no case here, such as dcNonMS, keeps the labels, column visibility and
            // date summary that the designer set.
            switch (PatchType)
            {
                case DeploymentContents.dcPatches:
                    this.lblSBPOption1.Text = RemediationCenter.Properties.Resources.IDS_DeployPatchesOption;
                    this.lblSBPOption2.Text = RemediationCenter.Properties.Resources.IDS_DeployPatchesComputersOption;
                    // Patch lists keep the footer count under the bulletin column, which the
                    // designer gives a Count summary, so the date column shows none.
                    this.colDatePosted.SummaryItem.SummaryType = SummaryItemType.None;
                    break;

                case DeploymentContents.dcServicePacks:
                    {
                        this.lblSBPOption1.Text = RemediationCenter.Properties.Resources.IDS_DeployServicePacksOption;
                        this.lblSBPOption2.Text = RemediationCenter.Properties.Resources.IDS_DeployServicePacksComputersOption;
                        // Hiding the bulletin column also hides its footer count. That is why the
                        // date column takes over the count further down in this case.
                        this.colBulletin.Visible = false; 
                        this.colSeverity.Visible = false; 
                        this.colDatePosted.SummaryItem.DisplayFormat = RemediationCenter.Properties.Resources.IDS_SummaryDisplayFormat;
                        // The count that normally sits under the hidden bulletin column is shown
                        // here, formatted by IDS_SummaryDisplayFormat.
                        this.colDatePosted.SummaryItem.SummaryType = SummaryItemType.Count;
                        break;
                    }

                case DeploymentContents.dcUninstallPatches:
                    this.lblSBPOption1.Text = RemediationCenter.Properties.Resources.IDS_UninstallPatchesOption;
                    this.lblSBPOption2.Text = RemediationCenter.Properties.Resources.IDS_UninstallPatchesComputersOption;
                    this.colDatePosted.SummaryItem.SummaryType = SummaryItemType.None;
                    break;

                case DeploymentContents.dcUninstallSPs:
                    {
                        this.lblSBPOption1.Text = RemediationCenter.Properties.Resources.IDS_UninstallServicePacksOption;
                        this.lblSBPOption2.Text = RemediationCenter.Properties.Resources.IDS_UninstallServicePacksComputersOption;
                        this.colDatePosted.SummaryItem.DisplayFormat = RemediationCenter.Properties.Resources.IDS_SummaryDisplayFormat;
                        this.colDatePosted.SummaryItem.SummaryType = SummaryItemType.Count; 
                        this.colBulletin.Visible = false; 
                        this.colSeverity.Visible = false;
                        break;
                    }
            }
            // Default deployment options used until the user changes them through the options
            // dialog. The timeout is 600 and the thread count is 5, in whatever units the
            // deployment uses.
            if (this.DeploymentsSettings == null)
            {
                this.DeploymentsSettings = new computergroupproperties.AutoRemediationSettings();
                // RebootAndShutdown 0 is the value that btnSBCStart_Click treats as "no reboot
                // option set". A fresh page therefore asks for confirmation on Start until the
                // options are changed.
                this.DeploymentsSettings.DeployOpt.WarnUser = 1;
                this.DeploymentsSettings.DeployOpt.RebootAndShutdown = 0;
                this.DeploymentsSettings.DeployOpt.ThreadCount = 5;
                this.DeploymentsSettings.DeployOpt.Timeout = 600;
                this.DeploymentsSettings.DeployOpt.DeleteFiles = true;
            }
        }

        /// <summary>
        /// Turns a digest into something usable in a file name by replacing each character Windows
        /// forbids in file names with an underscore. For example, "ab/c:d" becomes "ab_c_d".
        /// </summary>
        private string MakeFilePrefixFromDigest(string strDigest)
        {
            // Each Replace returns a new string, so the caller's digest is left untouched.
            string strWorking = strDigest;
            // A null digest throws here. An empty digest comes back empty, and a digest with none
            // of the nine characters comes back unchanged.
            strWorking = strWorking.Replace("/", "_");
            strWorking = strWorking.Replace(@"\", "_");
            strWorking = strWorking.Replace(":", "_");
            strWorking = strWorking.Replace("*", "_");
            strWorking = strWorking.Replace("?", "_");
            strWorking = strWorking.Replace("\"", "_");
            strWorking = strWorking.Replace("<", "_");
            strWorking = strWorking.Replace(">", "_");
            return strWorking.Replace("|", "_");
        }

        /// <summary>
        /// Reports true when the file cannot be opened for reading with no sharing, which means
        /// another process holds it open. A missing file is created by OpenOrCreate and counts as
        /// not locked.
        /// </summary>
        public bool FileIsLocked(string strFullFileName)
        {
            bool IsLocked = false;
            try
            {
                // FileShare.None makes the open fail while any other handle is open on the file.
                FileStream fs = File.Open(strFullFileName, FileMode.OpenOrCreate, FileAccess.Read, FileShare.None);
                // Closing at once releases the exclusive handle. Otherwise the caller's own later
                // open of the same file would fail because of this check.
                fs.Close();
            }
            catch (IOException exx)
            {
                // Only an IOException marks the file as locked. Other exceptions, such as an
                // UnauthorizedAccessException for a denied path, are not caught here and reach the
                // caller.
                IsLocked = true;
                LANDETROLog.LogError("FileIsLocked exception->" + exx.Message, new object[0]);
            }
            return IsLocked;
        }

        /// <summary>
        /// Win32 call that reports the executable type of a file. It returns false when the file is
        /// not an executable or cannot be examined.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern bool GetBinaryType([MarshalAs(UnmanagedType.LPWStr)] string lpApplicationName, out uint lpBinaryType);
		/// <summary>
		/// Native patch-details dialog. It takes an owner window handle, a Q number, a title and a
		/// language as Unicode strings, with the standard calling convention.
		/// </summary>
		[DllImport("commondlg.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
		public static extern void DisplayPatchInfoExNoOwner(IntPtr pOwner, string strQNumber, string strTitle, string strLanguage);
		/// <summary>
		/// A patch counts as downloaded when it exists and is usable. Installer and cabinet files
		/// whose path starts with MSP, MSI or CAB must also be unlocked and non-empty. Any other
		/// file must be a Windows executable.
		/// </summary>
		private bool IsPatchDownloaded(string patchfile, string strDigest)
        {
            // Stays false unless one of the two branches confirms the file. A path shorter than
            // three characters makes the Substring calls below throw, and a null path throws on
            // ToUpper.
            bool result = false;
            // The check looks at the first three characters of the whole path given, not at the
            // file extension.
            if ((patchfile.ToUpper().Substring(0,3) == "MSP") || (patchfile.ToUpper().Substring(0, 3) == "MSI") || (patchfile.ToUpper().Substring(0, 3) == "CAB"))
            {
                // FileIsLocked runs only after File.Exists succeeds, so its OpenOrCreate never
                // creates a file from here.
                if (File.Exists(patchfile) && !FileIsLocked(patchfile))
                {
                    FileInfo fInfo = new FileInfo(patchfile);
                    long Size = fInfo.Length;
                    // A zero-length file counts as not downloaded, even when it exists and is
                    // unlocked.
                    if (Size > 0L)
                    {
                        result = true;
                    }
                }
            }
            else if (File.Exists(patchfile))
            {
                uint uBinary = 0;
                // GetBinaryType reports 0 for a 32-bit Windows executable and 6 for a 64-bit one.
                // Any other type, or a failed call, counts as not downloaded.
                if (GetBinaryType(patchfile, out uBinary) && (uBinary == 0 || uBinary == 6))
                {
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Called once from the constructor, before any load, so that every PatchInfo built later
        /// gets the same DownloadDir.
        /// </summary>
        private void GetRepository()
        {
            try
            {
                // A failure here leaves the path empty, so every patch gets an empty DownloadDir.
                CRMIMODULELib.PatchAutodownloadConfig PatchDownloadCfg = new CRMIMODULELib.PatchAutodownloadConfig();
                m_strPatchRepositoryPath = PatchDownloadCfg.Option_PatchRepository;
            }
            catch (Exception exx)
            {
                LANDETROLog.LogError("GetRepository exception->" + exx.Message, new object[0]);
            }
        }

        /// <summary>
        /// Returns the row icon index. Uninstall lists always use icon 4. Install lists map
        /// severity to 0 through 3, and an empty or unknown severity falls back to 0, the same icon
        /// as Critical.
        /// </summary>
        private int GetImageIndex(string severityString, DeploymentContents deploytype)
        {
            // Uninstall lists ignore severity completely, so every row there shows the same icon.
            if ((deploytype == DeploymentContents.dcUninstallPatches) || (deploytype == DeploymentContents.dcUninstallSPs))
            {
                return 4;
            }
            // Matching is exact and case-sensitive. For example, "critical" in lower case matches
            // no case and takes the fallback at the end.
            switch (severityString)
            {
                case "":
                case "Critical":
                    return 0;

                case "Important":
                    return 1;

                case "Moderate":
                    return 2;

                case "Low":
                    return 3;
            }
            // Reached for a null severity too, because a null string matches none of the cases.
            return 0;
        }

        /// <summary>
        /// Returns the localized severity label, or an empty string for an empty or unknown
        /// severity.
        /// </summary>
        private string GetSeverityText(string severityString)
        {
            // Uses the same exact, case-sensitive keys as GetImageIndex, and returns text from the
            // localized resources.
            switch (severityString)
            {
                case "Critical":
                    return RemediationCenter.Properties.Resources.IDS_SeverityCritical;

                case "Important":
                    return RemediationCenter.Properties.Resources.IDS_SeverityImportant;

                case "Moderate":
                    return RemediationCenter.Properties.Resources.IDS_SeverityModerate;

                case "Low":
                    return RemediationCenter.Properties.Resources.IDS_SeverityLow;
            }
            // Also returned for null, so the severity column shows an empty cell.
            return "";
        }

        /// <summary>
        /// Parses a "year-month-day" string. For example, "2010-03-09" becomes 9 March 2010. An
        /// empty, null or malformed string yields 30 December 1899, which is the NullDate set on
        /// the date column editor, so such rows show as having no date.
        /// </summary>
        private DateTime GetDateTimeFromString(string PatchDate)
        {
            DateTime valueDate = new DateTime(1899, 12, 30);
            try
            {
                if (!string.IsNullOrEmpty(PatchDate))
                {
                    // Only the first three parts are used. "2010-03-09-x" still gives 9 March
                    // 2010, while "2010-03-09T10:00" makes the day conversion throw and so yields
                    // the fallback date.
                    string[] valuesDate = PatchDate.Split(new char[] { '-' });
                    // Fewer than three parts, non-numeric parts or an invalid day throw. The catch
                    // logs the error and keeps the fallback date.
                    valueDate = new DateTime(Convert.ToInt32(valuesDate[0]), Convert.ToInt32(valuesDate[1]), Convert.ToInt32(valuesDate[2]));
                }
            }
            catch (Exception exx)
            {
                LANDETROLog.LogError(exx.Message, new object[0]);
            }
            return valueDate;
        }

        /// <summary>
        /// Drops the loaded items and the current patch. The grid keeps its data source until the
        /// next reload.
        /// </summary>
        internal void ClearAll()
        {
            try
            {
                if (this.MissingPatchesSBP != null)
                {
                    // This is the same list object the item grid was bound to, and it is emptied
                    // in place.
                    this.MissingPatchesSBP.Clear();
                }
                // The next row focus sets it again through the computer loader.
                this.currentPatch = null;
            }
            catch (Exception exx)
            {
                LANDETROLog.LogError(exx.Message, new object[0]);
            }
        }

        /// <summary>
        /// Removes user grouping, filters and sorting, so row order again follows the sort that is
        /// set next.
        /// </summary>
        public void ClearGroupFilterSort()
        {
            this.gridViewItemList.ClearGrouping();
            this.gridViewItemList.ClearColumnsFilter();
            // This also removes the date sort set in the designer, so callers must set a sort
            // again afterwards, as the load completion handler does.
            this.gridViewItemList.ClearSorting();
        }

        /// <summary>
        /// Only install lists show the warning. A percent of 0 gets the "deployment disabled" text,
        /// and any other value is formatted into the warning message.
        /// </summary>
        private void SetWarningMessage(DeploymentContents DeployType, long percent)
        {
            try
            {
                // Uninstall lists match no case here, so the panel keeps whatever visibility it
                // had.
                switch (DeployType)
                {
                    case DeploymentContents.dcPatches:
                    case DeploymentContents.dcServicePacks:
                        this.pnlWarning.Visible = true; 
                        if (percent == 0L)
                        {
                            this.lblWarning.Text = RemediationCenter.Properties.Resources.IDS_WaringDeployPatchesDisabledMain;
                        }
                        else
                        {
                            // The percent is the only format argument, so the resource text's {0}
                            // receives it. For example, 40 is inserted as "40".
                            this.lblWarning.Text = string.Format(RemediationCenter.Properties.Resources.IDS_WarningDeployPatchesMain, percent);
                        }
                        break;
                }
            }
            catch (Exception exx)
            {
                LANDETROLog.LogError(exx.Message, new object[0]);
            }
        }

        /// <summary>
        /// Last restriction percent read through UtilMethods. It is refreshed on each load
        /// completion and on each Start click.
        /// </summary>
        long RestrictionDeployPercent = 0;
        /// <summary>
        /// Shared by two checks with different rules. On load, 0 to 99 shows the warning. On Start,
        /// only exactly 0 blocks.
        /// </summary>
        bool ConsiderRestriction = false;
        /// <summary>
        /// A percent in the range 0 to 99 means deployments are restricted. The warning panel is
        /// shown only in that case and only for install lists. Otherwise it is hidden.
        /// </summary>
        private void CheckDataEx4ForRemediateRestriction(DeploymentContents DeployType)
        {
            try
            {
                // A negative value, or 100 and above, counts as unrestricted, so the warning panel
                // is hidden.
                RestrictionDeployPercent = UtilMethods.GetDataEx4ForRemediateRestriction();
                LANDETROLog.LogInfo("RestrictionDeployPercent = {0}", RestrictionDeployPercent);
                // The list type test reads the field m_deploymentContents. The DeployType
                // parameter is used only by SetWarningMessage to pick the text.
                ConsiderRestriction =
                    ((RestrictionDeployPercent >= 0) && (RestrictionDeployPercent < 100)) &&
                    ((m_deploymentContents == DeploymentContents.dcPatches) || (m_deploymentContents == DeploymentContents.dcServicePacks));
                if (ConsiderRestriction)
                {
                    SetWarningMessage(DeployType, RestrictionDeployPercent);
                }
                else
                {
                    pnlWarning.Visible = false;
                }
            }
            catch (Exception exx)
            {
                LANDETROLog.LogError(exx.Message, new object[0]);
            }
        }

        /// <summary>
        /// Runs the query for the current list and rebuilds the item list. With no preferred item
        /// every row starts ticked. With a preferred name and title, only the rows matching both
        /// start ticked. Called from workerloadItems_DoWork.
        /// </summary>
        private void FillPatchesSBPInfo(string OrderBy, string ItemName, string ItemTitle)
        {
            try
            {
                string command = "";
                string strInstallationID = BrandingLsapi.LoadBrandingString(0x1c);
                CRMIMODULELib.DbConfig dbConfig = new CRMIMODULELib.DbConfig();
                OleDbParameter sqlPaceHolder = UtilMethods.CreateOleDBParameter("@paramInstallationID", DbType.String, strInstallationID, 0);
                switch (this.m_deploymentContents)
                {
                    case DeploymentContents.dcPatches:
                        command = Queries.SQL_MissingPatchesAll;
                        break;

                    case DeploymentContents.dcServicePacks:
                        command = Queries.SQL_MissingSPAll;
                        break;

                    case DeploymentContents.dcUninstallPatches:
                        command = Queries.SQL_InstalledPatchesAll;
                        break;

                    case DeploymentContents.dcUninstallSPs:
                        command = Queries.SQL_InstalledSPAll;
                        break;
                }
                // The ORDER BY text is appended as given, and callers pass an empty string.
                // Display order comes from the grid sort instead.
                command += " " + OrderBy;
                // Incremented once per row while ToList enumerates the query. Indexes therefore
                // run 0, 1, 2 and so on in result order and equal the list positions that
                // colItemIndex relies on.
                int itemIndex = 0;
                // The installation id from branding string 0x1c is bound as a parameter, not
                // inlined into the SQL.
                DataSet ds = base.Framework.DBConnection.GetDataSet(command, new OleDbParameter[] { sqlPaceHolder });
                // Every row starts ticked only when both values are null or empty. Otherwise a row
                // is ticked only if its Name and Title both equal the given pair exactly.
                if (string.IsNullOrEmpty(ItemName) && string.IsNullOrEmpty(ItemTitle))
                {
                    // Each dr.Field<string> returns null for a database null, so any of these
                    // strings can be null. A null Severity gives icon 0 and an empty severity
                    // text. The field is replaced only after ToList finishes, so a failing query
                    // keeps the previous list.
                    this.MissingPatchesSBP = (from dr in ds.Tables[0].AsEnumerable() select new PatchInfo { 
                        AppliesToCategory = dr.Field<string>("AppliesToCategory"), 
                        BulletinID = dr.Field<string>("BulletinID"), 
                        FileName = dr.Field<string>("FileName"), 
                        Name = dr.Field<string>("Name"), 
                        Title = dr.Field<string>("Title"), 
                        UpdateType = dr.Field<string>("UpdateType"), 
                        State = "", 
                        ImageIndex = this.GetImageIndex(dr.Field<string>("Severity"), this.m_deploymentContents), 
                        DownloadDir = this.m_strPatchRepositoryPath, 
                        FileURL = dr.Field<string>("FileURL"), 
                        InstallParameters = dr.Field<string>("InstallParameters"), 
                        FileDigest = dr.Field<string>("FileDigest"), 
                        DigestAlgorithm = dr.Field<string>("DigestAlgorithm"), 
                        Severity = dr.Field<string>("Severity"), 
                        SeverityText = this.GetSeverityText(dr.Field<string>("Severity")), 
                        Date = dr.Field<string>("Date"), 
                        PostedDate = this.GetDateTimeFromString(dr.Field<string>("Date")), 
                        URL = dr.Field<string>("URL"), 
                        UninstallCommand = dr.Field<string>("UninstallCommand"), 
                        FileSize = dr.Field<string>("FileSize"), 
                        CheckState = true, 
                        ItemIndex = itemIndex++
                    }).ToList<PatchInfo>();
                }
                else
                {
                    // Same projection as above except for CheckState. The match here is on the
                    // Name column, whereas LocateItem searches on BulletinID.
                    this.MissingPatchesSBP = (from dr in ds.Tables[0].AsEnumerable() select new PatchInfo { 
                        AppliesToCategory = dr.Field<string>("AppliesToCategory"), 
                        BulletinID = dr.Field<string>("BulletinID"), 
                        FileName = dr.Field<string>("FileName"), 
                        Name = dr.Field<string>("Name"), 
                        Title = dr.Field<string>("Title"), 
                        UpdateType = dr.Field<string>("UpdateType"), 
                        State = "", 
                        ImageIndex = this.GetImageIndex(dr.Field<string>("Severity"), this.m_deploymentContents), 
                        DownloadDir = this.m_strPatchRepositoryPath, 
                        FileURL = dr.Field<string>("FileURL"), 
                        InstallParameters = dr.Field<string>("InstallParameters"), 
                        FileDigest = dr.Field<string>("FileDigest"), 
                        DigestAlgorithm = dr.Field<string>("DigestAlgorithm"), 
                        Severity = dr.Field<string>("Severity"), 
                        SeverityText = this.GetSeverityText(dr.Field<string>("Severity")), 
                        Date = dr.Field<string>("Date"), 
                        PostedDate = this.GetDateTimeFromString(dr.Field<string>("Date")), 
                        URL = dr.Field<string>("URL"), 
                        UninstallCommand = dr.Field<string>("UninstallCommand"), 
                        FileSize = dr.Field<string>("FileSize"), 
                        CheckState = (dr.Field<string>("Name") == ItemName) && (dr.Field<string>("Title") == ItemTitle), 
                        ItemIndex = itemIndex++
                    }).ToList<PatchInfo>();
                }
                // Invoke blocks the worker until the UI thread has run this block. The counter is
                // therefore set before RunWorkerCompleted runs.
                this.Invoke((MethodInvoker)delegate
                {
                    if (this.MissingPatchesSBP.Count > 0)
                    {
                        this.pnlNoItems.Visible = false;
                        this.pnlNoItems.SendToBack();
                        // Focusing row 0 and then calling the focus handler directly restarts the
                        // computer-loading timer even when the focused row handle did not change.
                        this.gridViewItemList.FocusedRowHandle = 0;
                        FocusedRowChangedEventArgs FocusedRow = new FocusedRowChangedEventArgs(0, 0);
                        this.gridViewItemList_FocusedRowChanged(this.gridViewItemList, FocusedRow);
                    }
                    // This counts every row, which is right only when every row starts ticked. With a
                    // preferred item, LocateItem later resets the count to one.
                    this.SelectedMainItems = this.MissingPatchesSBP.Count;
                    this.btnSBCStart.Enabled = this.SelectedMainItems > 0;
                });
            }
            catch (Exception exx)
            {
                // On failure the previous list stays in the field, and the completion handler
                // decides what to show from it.
                LANDETROLog.LogError("FillPatchesSBPInfo<<" + exx.Message, new object[0]);
            }
        }

        /// <summary>
        /// "Check all computers" menu item. Ticks every computer row visible in the computer grid
        /// and then marks the patch ticked.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            try
            {
                // A null currentPatch throws here, and the catch below logs it.
                if (this.currentPatch.Computers != null)
                {
                    int i;
                    // RowCount covers visible rows only, so computers hidden by a filter keep
                    // their current ticks.
                    for (i = 0; i < this.gridViewComputers.RowCount; i++)
                    {
                        // The computer grid may be sorted, so rows map back to the computer list
                        // through colComputerIndex.
                        int Index = Convert.ToInt32(this.gridViewComputers.GetRowCellValue(i, this.colComputerIndex));
                        this.currentPatch.Computers[Index].CheckState = true;
                    }
                    // Repaints the computer grid from the changed objects.
                    this.gridViewComputers.RefreshData();
                    // Sets the count to the whole list, even when a filter hides some computer
                    // rows.
                    this.currentPatch.CheckedComputers = this.currentPatch.Computers.Count;
                    bool checkState = this.currentPatch.CheckedComputers > 0;
                    // The main counter changes only when the patch's own tick actually flips. This
                    // stops a patch from being counted twice.
                    if (checkState != this.currentPatch.CheckState)
                    {
                        this.currentPatch.CheckState = checkState;
                        this.SelectedMainItems = this.currentPatch.CheckState ? (this.SelectedMainItems + 1) : (this.SelectedMainItems - 1);
                        this.btnSBCStart.Enabled = this.SelectedMainItems > 0;
                    }
                    this.gridViewItemList.RefreshRow(this.gridViewItemList.FocusedRowHandle);
                }
            }
            catch (Exception exx)
            {
                LANDETROLog.LogError(exx.Message, new object[0]);
            }
        }

        /// <summary>
        /// "Uncheck all computers" menu item. Unticks every computer of the current patch and
        /// unticks the patch, because no computers remain.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            int i;
            // Only computer rows the grid currently shows are unticked.
            for (i = 0; i < this.gridViewComputers.RowCount; i++)
            {
                int Index = Convert.ToInt32(this.gridViewComputers.GetRowCellValue(i, this.colComputerIndex));
                this.currentPatch.Computers[Index].CheckState = false;
                this.gridViewComputers.RefreshRow(i);
            }
            this.gridViewComputers.RefreshData();
            this.currentPatch.CheckedComputers = 0;
            // This is always false here. The counter therefore drops by one only when the patch
            // was ticked before.
            bool checkState = this.currentPatch.CheckedComputers > 0;
            if (checkState != this.currentPatch.CheckState)
            {
                this.currentPatch.CheckState = checkState;
                this.SelectedMainItems = this.currentPatch.CheckState ? (this.SelectedMainItems + 1) : (this.SelectedMainItems - 1);
                this.btnSBCStart.Enabled = this.SelectedMainItems > 0;
                this.gridViewItemList.RefreshRow(this.gridViewItemList.FocusedRowHandle);
            }
        }

        /// <summary>
        /// "Check all" menu item. Ticks every visible patch and all of its computers. The counter
        /// becomes the visible row count, so patches hidden by a filter are not counted.
        /// </summary>
        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.gridViewItemList.RowCount; i++)
            {
                int Index = Convert.ToInt32(this.gridViewItemList.GetRowCellValue(i, this.colItemIndex));
                // Rows are mapped through colItemIndex, so the right list entry is ticked even
                // when the grid is sorted or grouped.
                this.MissingPatchesSBP[Index].CheckState = true;
                // Computers is null until the patch has been focused once and its computers
                // loaded. Those patches are only ticked at patch level.
                if (this.MissingPatchesSBP[Index].Computers != null)
                {
                    for (int j = 0; j < this.MissingPatchesSBP[Index].Computers.Count; j++)
                    {
                        // Copies the patch's new state, which is always true here, to each loaded
                        // computer.
                        this.MissingPatchesSBP[Index].Computers[j].CheckState = this.MissingPatchesSBP[Index].CheckState;
                    }
                    this.MissingPatchesSBP[Index].CheckedComputers = this.MissingPatchesSBP[Index].Computers.Count;
                }
            }
            // Both grids are refreshed because the focused patch's computers may also have
            // changed.
            this.gridViewItemList.RefreshData();
            this.gridViewComputers.RefreshData();
            this.SelectedMainItems = this.gridViewItemList.RowCount;
            this.btnSBCStart.Enabled = this.SelectedMainItems > 0;
        }

        /// <summary>
        /// "Uncheck all" menu item. Unticks every visible patch and its loaded computers, and
        /// resets the counter to zero.
        /// </summary>
        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            try
            {
                // LocateItem calls this with null arguments to clear every visible tick before it
                // ticks its single item.
                for (int i = 0; i < this.gridViewItemList.RowCount; i++)
                {
                    int Index = Convert.ToInt32(this.gridViewItemList.GetRowCellValue(i, this.colItemIndex));
                    this.MissingPatchesSBP[Index].CheckState = false;
                    if (this.MissingPatchesSBP[Index].Computers != null)
                    {
                        for (int j = 0; j < this.MissingPatchesSBP[Index].Computers.Count; j++)
                        {
                            this.MissingPatchesSBP[Index].Computers[j].CheckState = this.MissingPatchesSBP[Index].CheckState;
                        }
                        this.MissingPatchesSBP[Index].CheckedComputers = 0;
                    }
                }
                this.gridViewItemList.RefreshData();
                this.gridViewComputers.RefreshData();
                // Zero even when patches hidden by a filter are still ticked. Only visible rows
                // were unticked above.
                this.SelectedMainItems = 0;
                this.btnSBCStart.Enabled = this.SelectedMainItems > 0;
            }
            catch (Exception exx)
            {
                LANDETROLog.LogError(exx.Message, new object[0]);
            }
        }

        /// <summary>
        /// Opens the patch's URL with the shell's default handler.
        /// </summary>
        private void toolStripMenuItem16_Click(object sender, EventArgs e)
        {
            if (this.currentPatch != null)
            {
                ShellExecute(0, "open", this.currentPatch.URL, null, null, 1);
            }
        }

        /// <summary>
        /// Opens the current patch's own properties view. This is the same action as a double click
        /// or Enter in the item grid.
        /// </summary>
        private void toolStripMenuItem17_Click(object sender, EventArgs e)
        {
            if (this.currentPatch != null)
            {
                this.currentPatch.ShowPatchProperties();
            }
        }

        /// <summary>
        /// Repaints only when the border colour actually changes, avoiding a refresh on every call.
        /// </summary>
        private void ChangePanelColorBorder(CustomPanel pnlCustomPanel, Color PanelColor, Color BorderColor)
        {
            if (pnlCustomPanel.BorderColor != BorderColor)
            {
                pnlCustomPanel.BorderColor = BorderColor;
                // BackColor2 is updated only together with a border change, so a new panel colour
                // with an unchanged border is ignored.
                pnlCustomPanel.BackColor2 = PanelColor;
                pnlCustomPanel.Refresh();
            }
        }

        /// <summary>
        /// Enables both pickers only while the scheduled option is chosen. Checking the
        /// "immediately" button unchecks this one, which fires this handler again, so that button
        /// needs no handler of its own.
        /// </summary>
        private void rbSBCDeployOn_CheckedChanged(object sender, EventArgs e)
        {
            this.dtSBCDeployOnDate.Enabled = this.rbSBCDeployOn.Checked;
            this.dtSBCDeployOnTime.Enabled = this.rbSBCDeployOn.Checked;
        }

        /// <summary>
        /// Reads the stored user and password, then overrides them from the logon type. Type 0
        /// gives the "***NoConnection" marker with an empty password. Type 2 gives empty values.
        /// Any failure also gives empty values.
        /// </summary>
        private void GetCredentialsSet(out string username, out string password)
        {
            password = "";
            username = "";
            try
            {
                CRMIMODULELib.OptionConfig option = new CRMIMODULELib.OptionConfig();
                option.ConnectToSnapshot("");
                // The user name read here is returned as it is for any logon type other than 0 and
                // 2.
                option.GetString("User", out username);
                string strPassword = "";
                option.GetString("Password", out strPassword);
                CRMIMODULELib.PasswordStorageConfig pwdStorage = new CRMIMODULELib.PasswordStorageConfig();
                pwdStorage.Connect(GUID_KEY);
                // Logon types 0 and 2 are checked separately. For any other type the stored user
                // name comes back with an empty password.
                if (pwdStorage.LogonType == 0)
                {
                    username = "***NoConnection";
                    password = "";
                }
                if (pwdStorage.LogonType == 2)
                {
                    username = "";
                    password = "";
                }
            }
            catch
            {
                // A failure part way through may leave the user name from the options read, so
                // both values are reset here.
                username = "";
                password = "";
            }
        }

        /// <summary>
        /// Starts a deployment. It checks the license, blocks install lists when the restriction
        /// percent is 0, and asks for confirmation when no reboot option is set. It then opens the
        /// confirmation dialog with the patches, schedule and credentials.
        /// </summary>
        private void btnSBCStart_Click(object sender, EventArgs e)
        {
            if (DeploymentMethods.IsAllowedByLicense(this.Framework))
            {
                // The restriction is read again here because it may have changed since the list
                // was loaded. Only 0 blocks the start. Other values in the range 1 to 99 only
                // produced a warning.
                RestrictionDeployPercent = UtilMethods.GetDataEx4ForRemediateRestriction();
                LANDETROLog.LogInfo("RestrictionDeployPercent = {0}", RestrictionDeployPercent);
                ConsiderRestriction =
                    ((RestrictionDeployPercent == 0)) &&
                    ((m_deploymentContents == DeploymentContents.dcPatches) || (m_deploymentContents == DeploymentContents.dcServicePacks));
                if (ConsiderRestriction)
                {
                    // Branding string 5 is the caption of every message box in this method.
                    MessageBox.Show(
                        RemediationCenter.Properties.Resources.IDS_WaringDeployPatchesDisabledMain,
                        LoadBrandingLSAPI.LoadBrandingString(5),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    return;
                }

                this.IsLoaded = false;
                switch (this.m_deploymentContents)
                {
                    case DeploymentContents.dcPatches:
                        // A RebootAndShutdown value of 0 triggers the reboot warning. Answering No
                        // cancels the start. Uninstall lists use their own warning text.
                        if ((this.DeploymentsSettings.DeployOpt.RebootAndShutdown == 0) && (MessageBox.Show(RemediationCenter.Properties.Resources.IDS_RebootWarning, LoadBrandingLSAPI.LoadBrandingString(5), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No))
                        {
                            return;
                        }
                        break;

                    case DeploymentContents.dcServicePacks:
                        if ((this.DeploymentsSettings.DeployOpt.RebootAndShutdown == 0) && (MessageBox.Show(RemediationCenter.Properties.Resources.IDS_RebootWarning, LoadBrandingLSAPI.LoadBrandingString(5), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No))
                        {
                            return;
                        }
                        break;

                    case DeploymentContents.dcUninstallPatches:
                        if ((this.DeploymentsSettings.DeployOpt.RebootAndShutdown == 0) && (MessageBox.Show(RemediationCenter.Properties.Resources.IDS_RebootWarning_Uninstall, LoadBrandingLSAPI.LoadBrandingString(5), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No))
                        {
                            return;
                        }
                        break;


                    case DeploymentContents.dcUninstallSPs:
                        if ((this.DeploymentsSettings.DeployOpt.RebootAndShutdown == 0) && (MessageBox.Show(RemediationCenter.Properties.Resources.IDS_RebootWarning_Uninstall, LoadBrandingLSAPI.LoadBrandingString(5), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No))
                        {
                            return;
                        }
                        break;

                    // dcNonMS shares the install reboot warning text.
                    case DeploymentContents.dcNonMS:
						if ((this.DeploymentsSettings.DeployOpt.RebootAndShutdown == 0) && (MessageBox.Show(RemediationCenter.Properties.Resources.IDS_RebootWarning, LoadBrandingLSAPI.LoadBrandingString(5), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No))
						{
							return;
						}
						break;
                }
                // The dialog receives everything through properties before ShowDialog, and nothing
                // is read back from it afterwards.
                dlgConfirmDeployPatchesSP DeployPatches = new dlgConfirmDeployPatchesSP();
                DeployPatches.Framework = base.Framework;
                DeployPatches.MainGridView = this.gridViewItemList;
                DeployPatches.DeployType = this.m_deploymentContents;
                // The dialog gets the whole list together with the grid view, not just the ticked
                // items.
                DeployPatches.Patches = this.MissingPatchesSBP;
                // A scheduled start joins the date from one picker with the time of day from the
                // other. For example, 2011-05-04 and 22:30:00 give 2011-05-04 22:30:00.
                DeployPatches.DeployDate = this.rbSBCDeployImmediately.Checked ? DateTime.Now : new DateTime(this.dtSBCDeployOnDate.Value.Year, this.dtSBCDeployOnDate.Value.Month, this.dtSBCDeployOnDate.Value.Day, this.dtSBCDeployOnTime.Value.Hour, this.dtSBCDeployOnTime.Value.Minute, this.dtSBCDeployOnTime.Value.Second);
                // The combo index, 0 to 2, is passed on as the logon type.
                DeployPatches.LogOnType = this.cmbAuthenticate.SelectedIndex;
                DeployPatches.UserName = this.edUserName.Text;
                DeployPatches.Password = this.edSNTCPassword.Text;
                // DeploymentsSettings is a class compared with null in the constructor, so this
                // assigns a reference to the same settings object.
                DeployPatches.DeploymentsSettings = this.DeploymentsSettings;
                // Modal. The method returns once the dialog closes, whatever its result.
                DeployPatches.ShowDialog();
            }
        }

		/// <summary>
		/// Shows patch details through the native dialog, passing the patch name, the title, and
		/// DigestAlgorithm as the language argument.
		/// </summary>
		private void toolStripMenuItem15_Click(object sender, EventArgs e)
		{
			if (this.currentPatch != null)
			{
				DisplayPatchInfoExNoOwner(IntPtr.Zero, this.currentPatch.Name, currentPatch.Title, currentPatch.DigestAlgorithm);
			}
		}

        /// <summary>
        /// Background load of the list. The argument is a SelectedItem when a preferred item was
        /// given, and null otherwise.
        /// </summary>
        private void workerloadItems_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a background thread. FillPatchesSBPInfo moves its control updates to the UI
            // thread through Invoke.
            if (e.Argument != null)
            {
                SelectedItem SItem = (SelectedItem)e.Argument;
                this.FillPatchesSBPInfo("", SItem.ItemName, SItem.ItemTitle);
            }
            else
            {
                this.FillPatchesSBPInfo("", null, null);
            }
        }

        /// <summary>
        /// Runs on the UI thread after loading. It shows the empty panel with list-specific
        /// reasons, or binds the list, sorts it newest first, and focuses the first row.
        /// </summary>
        private void workerloadItems_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The loading panel is hidden first, in both the empty and the filled outcome.
            this.pnlLoading.Visible = false; 
            this.pnlLoading.SendToBack();
            // Exceptions in FillPatchesSBPInfo are caught there, so this branch decides only on
            // what the field holds afterwards.
            if ((this.MissingPatchesSBP == null) || (this.MissingPatchesSBP.Count == 0))
            {
                // dcUninstallSPs reuses the missing service pack reasons with its own title.
                // dcNonMS matches no case and keeps the previous texts.
                switch (this.m_deploymentContents)
                {
                    case DeploymentContents.dcPatches:
                        this.lblNoItemsTitle.Text = RemediationCenter.Properties.Resources.IDS_NoItemsMissingSecurityPatches;
                        this.lblReason1.Text = RemediationCenter.Properties.Resources.IDS_NoItemsMissingSecurityPatchesReason1;
                        this.lblReason2.Text = RemediationCenter.Properties.Resources.IDS_NoItemsMissingSecurityPatchesReason2;
                        break;

                    case DeploymentContents.dcServicePacks:
                        this.lblNoItemsTitle.Text = RemediationCenter.Properties.Resources.IDS_NoItemsMissingSecurityServicePaks;
                        this.lblReason1.Text = RemediationCenter.Properties.Resources.IDS_NoItemsMissingServicePacksReason1;
                        this.lblReason2.Text = RemediationCenter.Properties.Resources.IDS_NoItemsMissingServicePacksReason2;
                        break;

                    case DeploymentContents.dcUninstallPatches:
                        this.lblNoItemsTitle.Text = RemediationCenter.Properties.Resources.IDS_NoItemsInstalledPatches;
                        this.lblReason1.Text = RemediationCenter.Properties.Resources.IDS_NoItemsInstalledSecurityPatchesReason1;
                        this.lblReason2.Text = RemediationCenter.Properties.Resources.IDS_NoItemsInstalledSecurityPatchesReason2;
                        break;

                    case DeploymentContents.dcUninstallSPs:
                        this.lblNoItemsTitle.Text = RemediationCenter.Properties.Resources.IDS_NoItemsInstalledServicePacks;
                        this.lblReason1.Text = RemediationCenter.Properties.Resources.IDS_NoItemsMissingServicePacksReason1;
                        this.lblReason2.Text = RemediationCenter.Properties.Resources.IDS_NoItemsMissingServicePacksReason2;
                        break;
                }
                this.pnlNoItems.Visible = true; 
                this.pnlNoItems.BringToFront();
            }
            else
            {
                this.ClearGroupFilterSort();
                // Set after ClearGroupFilterSort so that every load shows the newest dates first.
                this.colDatePosted.SortOrder = ColumnSortOrder.Descending;
                // The data source is cleared first, so the grid rebinds even when the same list
                // object is assigned again.
                this.dgvItems.DataSource = null;
                this.dgvItems.DataSource = this.MissingPatchesSBP;
                this.pnlNoItems.Visible = false; 
                this.pnlNoItems.SendToBack();
                // Repeated here because the grid is bound only now, so the timer tick can read a
                // real row.
                this.gridViewItemList.FocusedRowHandle = 0;
                FocusedRowChangedEventArgs FocusedRow = new FocusedRowChangedEventArgs(0, 0);
                this.gridViewItemList_FocusedRowChanged(this.gridViewItemList, FocusedRow);
                // Set again from the full list. When a request is pending, LocateItem below brings
                // it down to one.
                this.SelectedMainItems = this.MissingPatchesSBP.Count;
                this.btnSBCStart.Enabled = this.SelectedMainItems > 0;
                // A pending LocateItem request applies once, and the flag is then cleared.
                if (this.CalledFromOutside)
                {
                    this.LocateItem(this.PreferredItemName, this.PreferredItemTitle);
                    this.CalledFromOutside = false;
                }
                // Runs last, after binding, so the warning panel reflects the restriction at the
                // time of this load.
                this.CheckDataEx4ForRemediateRestriction(m_deploymentContents);
            }
        }

        /// <summary>
        /// Shows the loading panel and unbinds both grids before the background load starts. It
        /// must not be called while workerloadItems is still busy, because RunWorkerAsync would
        /// throw.
        /// </summary>
        public void LoadItems(string ItemName, string ItemTitle)
        {
            // dcNonMS matches no case and keeps the loading title the designer set.
            switch (this.m_deploymentContents)
            {
                case DeploymentContents.dcPatches:
                    this.lblLoadingTitle.Text = RemediationCenter.Properties.Resources.IDS_ThreadComputerMissingPatches;
                    break;

                case DeploymentContents.dcServicePacks:
                    this.lblLoadingTitle.Text = RemediationCenter.Properties.Resources.IDS_ThreadComputerMissingSP;
                    break;

                case DeploymentContents.dcUninstallPatches:
                    this.lblLoadingTitle.Text = RemediationCenter.Properties.Resources.IDS_ThreadComputerInstalledPatches;
                    break;

                case DeploymentContents.dcUninstallSPs:
                    this.lblLoadingTitle.Text = RemediationCenter.Properties.Resources.IDS_ThreadComputerInstalledSP;
                    break;
            }
            this.pnlLoading.Visible = true; 
            this.pnlLoading.BringToFront();
            // Both name and title are needed to send a preferred item. If either is missing, the
            // load ticks every row.
            if (!string.IsNullOrEmpty(ItemName) && !string.IsNullOrEmpty(ItemTitle))
            {
                SelectedItem SItem = new SelectedItem 
                {
                    ItemName = ItemName, 
                    ItemTitle = ItemTitle
                };
                // Both grids are unbound before the worker starts, so neither grid shows rows from
                // the previous list during the load.
                this.dgvComputers.DataSource = null;
                this.dgvItems.DataSource = null;
                this.workerloadItems.WorkerSupportsCancellation = true; 
                this.workerloadItems.RunWorkerAsync(SItem);
            }
            else
            {
                this.dgvComputers.DataSource = null;
                this.dgvItems.DataSource = null;
                this.workerloadItems.WorkerSupportsCancellation = true; 
                this.workerloadItems.RunWorkerAsync();
            }
        }

        private void workerLoadSubitems_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        /// <summary>
        /// Closes the progress dialog, if there is one, and asks the framework to open the new job,
        /// passing LastDeploymentsID.
        /// </summary>
        private void workerLoadSubitems_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (this.m_ThreadProgress != null)
            {
                this.m_ThreadProgress.Close();
            }
            base.Framework.SendRequest(
                "idRemediate", 
                "idRemediate", 
                "RemediationJobsNewJob", 
                false, 
                true, 
                this.LastDeploymentsID);
            // Reset so that a later completion does not send the same id again.
            this.LastDeploymentsID = 0L;
        }

        /// <summary>
        /// Wired to the deployment options button, btnDeployOptions. The settings are passed by ref
        /// so the options dialog can replace the object.
        /// </summary>
        private void btnSBCReset_Click(object sender, EventArgs e)
        {
            DeploymentMethods.ShowRemediationOptions(ref this.DeploymentsSettings);
        }

        /// <summary>
        /// Index 0 and index 2 disable both credential fields. Index 1 enables them for explicit
        /// credentials. The chosen logon type is then passed on to the framework.
        /// </summary>
        private void cmbGGCAuthenticate_SelectedIndexChanged(object sender, EventArgs e)
        {
            LANDETROLog.LogInfo("cmbGGCAuthenticate_SelectedIndexChanged<<", new object[0]);
            switch (this.cmbAuthenticate.SelectedIndex)
            {
                case 0:
                    this.edUserName.Enabled = false; 
                    // The password box stays visible in each of the three cases. Only Enabled
                    // changes.
                    this.edSNTCPassword.Visible = true; 
                    this.edSNTCPassword.Enabled = false;
                    break;

                case 1:
                    this.edUserName.Enabled = true; 
                    this.edSNTCPassword.Visible = true; 
                    this.edSNTCPassword.Enabled = true;
                    break;

                case 2:
                    this.edUserName.Enabled = false; 
                    this.edSNTCPassword.Visible = true; 
                    this.edSNTCPassword.Enabled = false;
                    break;
            }
            try
            {
                // Sent on every index change, including the one LoadGlobalCredentials makes when
                // it fills the combo.
                DeploymentMethods.SendMessageChangeLogOnType(this.cmbAuthenticate.SelectedIndex, base.Framework);
            }
            catch (Exception exx)
            {
                LANDETROLog.LogError("cbUsing_SelectedIndexChanged<<" + exx.Message, new object[0]);
            }
        }

        /// <summary>
        /// Every keystroke is forwarded, so the framework always holds the current user name.
        /// </summary>
        private void edUserName_TextChanged(object sender, EventArgs e)
        {
            DeploymentMethods.SendMessageChangeUserName(this.edUserName.Text, base.Framework);
        }

        /// <summary>
        /// Forwards the password on every keystroke, in the same way as the user name handler.
        /// </summary>
        private void edSNTCPassword_TextChanged(object sender, EventArgs e)
        {
            DeploymentMethods.SendMessageChangePassword(this.edSNTCPassword.Text, base.Framework);
        }

        /// <summary>
        /// Forwards the box's state, including when LoadGlobalCredentials sets it from the stored
        /// options.
        /// </summary>
        private void ckbUseCredentialsDefined_CheckedChanged(object sender, EventArgs e)
        {
            DeploymentMethods.SendMessageChangeUseCredentialsDefined(this.ckbUseCredentialsDefined.Checked, base.Framework);
        }

        /// <summary>
        /// Link on the empty-list panel. It runs a scan or refresh for the computers currently
        /// selected in the framework's computer tree.
        /// </summary>
        private void lblLinkPerformScan_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Commands commands = new Commands();
            commands.ScanOrRefreshInformationNow(base.Framework.ComputersTree.GetCurrentSelection(), base.Framework);
        }

        /// <summary>
        /// A click on the tick column toggles that patch and applies the new state to all of its
        /// loaded computers.
        /// </summary>
        private void gridViewItemList_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Clicks on any other column only move the focus.
            if (e.Column == this.colCheck)
            {
                int Index = Convert.ToInt32(this.gridViewItemList.GetRowCellValue(e.RowHandle, this.colItemIndex));
                if (Index >= 0)
                {
                    // If the row's index is negative, the toggle goes to the previous current
                    // patch.
                    this.currentPatch = this.MissingPatchesSBP[Index];
                }
                if (this.currentPatch != null)
                {
                    this.currentPatch.CheckState = !this.currentPatch.CheckState;
                    this.gridViewItemList.RefreshRow(e.RowHandle);
                    // The counter moves by one per toggle, whatever the state of the computers.
                    this.SelectedMainItems = this.currentPatch.CheckState ? (this.SelectedMainItems + 1) : (this.SelectedMainItems - 1);
                    this.btnSBCStart.Enabled = this.SelectedMainItems > 0;
                    if (this.currentPatch.Computers != null)
                    {
                        for (int i = 0; i < this.currentPatch.Computers.Count; i++)
                        {
                            this.currentPatch.Computers[i].CheckState = this.currentPatch.CheckState;
                        }
                        // All or none: the patch tick sets every loaded computer. For example,
                        // ticking a patch with 4 loaded computers gives CheckedComputers 4.
                        this.currentPatch.CheckedComputers = this.currentPatch.CheckState ? this.currentPatch.Computers.Count : 0;
                        this.gridViewComputers.RefreshData();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the list index for a row handle, or -1 for a negative handle or on failure.
        /// </summary>
        private int GetPatchIndex(int rowIndex)
        {
            int PatchIndex = -1;
            try
            {
                if (rowIndex >= 0)
                {
                    // Looks up by the column's field name, which gives the same ItemIndex value as
                    // passing colItemIndex.
                    PatchIndex = Convert.ToInt32(this.gridViewItemList.GetRowCellValue(rowIndex, this.colItemIndex.FieldName));
                }
            }
            catch (Exception exx)
            {
                LANDETROLog.LogError(exx.Message, new object[0]);
            }
            return PatchIndex;
        }

        /// <summary>
        /// Empties the loaded computer list of the patch in that row. The list stays non-null, so
        /// the computers are not loaded again.
        /// </summary>
        private void ClearPatchComputer(int rowIndex)
        {
            // The index lookup sits outside the try, but GetPatchIndex catches its own errors and
            // returns -1.
            int PatchIndex = this.GetPatchIndex(rowIndex);
            try
            {
                if ((PatchIndex >= 0) && (this.MissingPatchesSBP[PatchIndex].Computers != null))
                {
                    this.MissingPatchesSBP[PatchIndex].Computers.Clear();
                }
            }
            catch (Exception exx)
            {
                LANDETROLog.LogError(exx.Message, new object[0]);
            }
        }

        /// <summary>
        /// Restarts the 350 ms timer on every focus change, so the computers load only once the
        /// focus settles instead of for every row passed while scrolling.
        /// </summary>
        private void gridViewItemList_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                // With no selected row, such as while the grid is unbound, the timer is not
                // restarted and the computer grid keeps what it shows.
                if (this.gridViewItemList.SelectedRowsCount > 0)
                {
                    this.tmrGetPatchComputer.Stop();
                    // The tag carries the row handle to timer1_Tick, which reads it when the
                    // interval elapses.
                    this.tmrGetPatchComputer.Tag = e.FocusedRowHandle;
                    this.tmrGetPatchComputer.Start();
                }
            }
            catch (Exception exx)
            {
                LANDETROLog.LogError(exx.Message, new object[0]);
            }
        }

        /// <summary>
        /// Counts the visible rows whose tick column is set. Rows hidden by a filter are not
        /// counted.
        /// </summary>
        private int GetPatchesCheckedRowCount()
        {
            int iRowCount = 0;
            for (int i = 0; i < this.gridViewItemList.RowCount; i++)
            {
                // Convert.ToBoolean of a null cell gives false, so a row without a value counts as
                // unticked.
                if (Convert.ToBoolean(this.gridViewItemList.GetRowCellValue(i, this.colCheck)))
                {
                    iRowCount++;
                }
            }
            return iRowCount;
        }

        /// <summary>
        /// After a filter change the counter is recounted from the visible rows, and the computers
        /// are reloaded for the first row.
        /// </summary>
        private void gridViewItemList_ColumnFilterChanged(object sender, EventArgs e)
        {
            // Acts as a focus on row 0, so the computers shown match the first visible row after
            // filtering.
            FocusedRowChangedEventArgs args = new FocusedRowChangedEventArgs(0, 0);
            this.gridViewItemList_FocusedRowChanged(sender, args);
            // A fresh count keeps the counter in step with the filtered rows, because the toggle
            // handlers only step it by one.
            this.SelectedMainItems = this.GetPatchesCheckedRowCount();
            this.btnSBCStart.Enabled = this.SelectedMainItems > 0;
        }

        /// <summary>
        /// Opens the current patch's properties, as the properties menu item and Enter do.
        /// </summary>
        private void gridViewItemList_DoubleClick(object sender, EventArgs e)
        {
            if (this.currentPatch != null)
            {
                this.currentPatch.ShowPatchProperties();
            }
        }

        /// <summary>
        /// Space toggles the focused patch the same way a click on the tick column does. Enter
        /// opens the patch properties.
        /// </summary>
        private void gridViewItemList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                // Uses the focused row, because a key event carries no row of its own.
                int Index = Convert.ToInt32(this.gridViewItemList.GetRowCellValue(this.gridViewItemList.FocusedRowHandle, this.colItemIndex));
                if (Index >= 0)
                {
                    this.currentPatch = this.MissingPatchesSBP[Index];
                }
                if (this.currentPatch != null)
                {
                    this.currentPatch.CheckState = !this.currentPatch.CheckState;
                    this.gridViewItemList.RefreshRow(this.gridViewItemList.FocusedRowHandle);
                    this.SelectedMainItems = this.currentPatch.CheckState ? (this.SelectedMainItems + 1) : (this.SelectedMainItems - 1);
                    this.btnSBCStart.Enabled = this.SelectedMainItems > 0;
                    if (this.currentPatch.Computers != null)
                    {
                        for (int i = 0; i < this.currentPatch.Computers.Count; i++)
                        {
                            this.currentPatch.Computers[i].CheckState = this.currentPatch.CheckState;
                        }
                        this.currentPatch.CheckedComputers = this.currentPatch.CheckState ? this.currentPatch.Computers.Count : 0;
                        this.gridViewComputers.RefreshData();
                    }
                }
            }
            else if (((e.KeyCode == Keys.Enter) && (this.currentPatch != null)))
            {
                this.currentPatch.ShowPatchProperties();
            }
        }

        /// <summary>
        /// Space toggles the focused computer. The patch tick follows whether at least one computer
        /// remains ticked, and the main counter moves only when that tick flips.
        /// </summary>
        private void gridViewComputers_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                // The index comes from colComputerIndex because the designer sorts the computer
                // grid by name, so row handles differ from list positions.
                int Index = Convert.ToInt32(this.gridViewComputers.GetRowCellValue(this.gridViewComputers.FocusedRowHandle, this.colComputerIndex));
                this.currentPatch.Computers[Index].CheckState = !this.currentPatch.Computers[Index].CheckState;
                this.gridViewComputers.RefreshRow(this.gridViewComputers.FocusedRowHandle);
                // The ticked count moves by one in step with the toggle. The other computer
                // handlers set it outright.
                this.currentPatch.CheckedComputers = this.currentPatch.Computers[Index].CheckState ? (this.currentPatch.CheckedComputers + 1) : (this.currentPatch.CheckedComputers - 1);
                // For example, with 3 computers all ticked, unticking one gives 2, so the patch
                // stays ticked and the counter is unchanged. Unticking the last one gives 0, which
                // unticks the patch and lowers the counter by one.
                bool checkState = this.currentPatch.CheckedComputers > 0;
                if (checkState != this.currentPatch.CheckState)
                {
                    this.currentPatch.CheckState = checkState;
                    this.SelectedMainItems = this.currentPatch.CheckState ? (this.SelectedMainItems + 1) : (this.SelectedMainItems - 1);
                    this.btnSBCStart.Enabled = this.SelectedMainItems > 0;
                    this.gridViewItemList.RefreshRow(this.gridViewItemList.FocusedRowHandle);
                }
            }
        }

        /// <summary>
        /// Same toggle as Space in the computer grid. It acts on the focused row, which the click
        /// has already moved to.
        /// </summary>
        private void gridViewComputers_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Column == this.colComputerCheck)
            {
                int Index = Convert.ToInt32(this.gridViewComputers.GetRowCellValue(this.gridViewComputers.FocusedRowHandle, this.colComputerIndex));
                this.currentPatch.Computers[Index].CheckState = !this.currentPatch.Computers[Index].CheckState;
                this.gridViewComputers.RefreshRow(this.gridViewComputers.FocusedRowHandle);
                // Same step as in the Space handler, moving the ticked-computer count by one.
                this.currentPatch.CheckedComputers = this.currentPatch.Computers[Index].CheckState ? (this.currentPatch.CheckedComputers + 1) : (this.currentPatch.CheckedComputers - 1);
                bool checkState = this.currentPatch.CheckedComputers > 0;
                if (checkState != this.currentPatch.CheckState)
                {
                    this.currentPatch.CheckState = checkState;
                    this.SelectedMainItems = this.currentPatch.CheckState ? (this.SelectedMainItems + 1) : (this.SelectedMainItems - 1);
                    this.btnSBCStart.Enabled = this.SelectedMainItems > 0;
                    this.gridViewItemList.RefreshRow(this.gridViewItemList.FocusedRowHandle);
                }
            }
        }

        /// <summary>
        /// Shows the group panel so columns can be dragged there to group rows.
        /// ClearGroupFilterSort removes the grouping but does not hide the panel again.
        /// </summary>
        private void showGroupByBoxPanelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.gridViewItemList.OptionsView.ShowGroupPanel = true;
        }

        private void gridViewItemList_ShowFilterPopupListBox(object sender, FilterPopupListBoxEventArgs e)
        {
        }

        private void gridViewItemList_CustomFilterDialog(object sender, CustomFilterDialogEventArgs e)
        {
        }

        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Second link on the empty-list panel. It starts a custom scan for the computer tree's
        /// current selection.
        /// </summary>
        private void autoLinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Commands commands = new Commands();
            commands.CustomScan(base.Framework.ComputersTree.GetCurrentSelection(), base.Framework);
        }

        /// <summary>
        /// Background step that makes the patch at the given list index current and loads its
        /// computers the first time. Computers that are already loaded are reused.
        /// </summary>
        private void workerLoadComputers_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The argument is a list index from timer1_Tick, not a row handle.
                this.currentPatch = this.MissingPatchesSBP[(int)e.Argument];
                if (this.currentPatch.Computers == null)
                {
                    // Runs off the UI thread. GetComputers fills the patch's Computers list, which
                    // the completion handler then binds.
                    this.currentPatch.GetComputers(base.Framework, this.m_deploymentContents);
                }
            }
            catch (Exception exx)
            {
                LANDETROLog.LogError(exx.Message, new object[0]);
            }
        }

        /// <summary>
        /// Binds the computer grid to the current patch's computers and enables it again after the
        /// timer disabled it.
        /// </summary>
        private void workerLoadComputers_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Rebinding through null makes the grid pick up the patch's list even when it is the
            // same object as before.
            this.dgvComputers.DataSource = null;
            this.dgvComputers.DataSource = this.currentPatch.Computers;
            // Enabled again here after timer1_Tick disabled the grid for the load.
            this.dgvComputers.Enabled = true;
        }
        private void button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Timer tick, fired once per settled focus change. The timer stops itself, the computer
        /// grid is cleared and disabled, and the load starts unless one is already running. A load
        /// that is skipped because the worker is busy leaves the grid disabled until the next focus
        /// change.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                this.tmrGetPatchComputer.Stop();
                this.dgvComputers.DataSource = null;
                this.dgvComputers.Enabled = false;
                // The tag holds the row handle. Negative handles, such as group rows, load
                // nothing.
                if ((int)this.tmrGetPatchComputer.Tag >= 0)
                {
                    // Converts the row handle to a list index, because the item grid may be sorted
                    // or grouped.
                    int Index = Convert.ToInt32(this.gridViewItemList.GetRowCellValue((int)this.tmrGetPatchComputer.Tag, this.colItemIndex));
                    // The IsBusy guard is needed because RunWorkerAsync throws while the previous
                    // computer load is still running.
                    if ((Index >= 0) && !this.workerLoadComputers.IsBusy)
                    {
                        this.workerLoadComputers.RunWorkerAsync(Index);
                    }
                }
            }
            catch (Exception exx)
            {
                LANDETROLog.LogError(exx.Message, new object[0]);
            }
        }

        /// <summary>
        /// Exports the item grid with header and footer logos in the format chosen in the save
        /// dialog, then opens the file with its default program.
        /// </summary>
        private void ExportItems()
        {
            // The format chosen in this dialog decides the export branch below.
            if (this.saveDlg.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    // The font size follows the print row font, and the family comes from
                    // PrintingUtils.
                    Font appPrintSystem = new Font(global::Utils.PrintingUtils.GetAppropriateFontFamily(), this.gridViewItemList.AppearancePrint.Row.Font.Size);
                    // Logo images are added on every export. The header and footer texts refer to
                    // them as Image 0 and Image 1.
                    this.printableComponentLink1.Images.Add(Image.FromFile(global::Utils.ProductDirectories.GetDataGraphicsHeaderLogoFilePath()));
                    this.printableComponentLink1.Images.Add(Image.FromFile(global::Utils.ProductDirectories.GetDataGraphicsFooterLogoFilePath()));
                    // The header puts Image 0 in its third slot and the footer puts Image 1 in its
                    // middle slot, both near-aligned.
                    this.printableComponentLink1.PageHeaderFooter = new PageHeaderFooter(new PageHeaderArea(new string[] { "", "", "[Image 0]" }, appPrintSystem, BrickAlignment.Near), new PageFooterArea(new string[] { "", "[Image 1]", "" }, appPrintSystem, BrickAlignment.Near));
                    this.printableComponentLink1.CreateMarginalHeaderArea += new CreateAreaEventHandler(UtilMethods.CreateMarginalHeaderArea);
                    this.printableComponentLink1.CreateMarginalFooterArea += new CreateAreaEventHandler(UtilMethods.CreateMarginalFooterArea);
                    // The document is built here for every format. The PDF branch builds it again
                    // after changing the row font.
                    this.printableComponentLink1.CreateDocument();
                    // FilterIndex is 1-based and follows the filter order of saveDlg. In order,
                    // the formats are PDF, HTML, MHT, XLS and XLSX.
                    switch (this.saveDlg.FilterIndex)
                    {
                        case 1:
                            // Only the PDF export switches the row font to the font family from
                            // PrintingUtils.
                            this.gridViewItemList.AppearancePrint.Row.Options.UseFont = true; this.gridViewItemList.OptionsPrint.UsePrintStyles = true; this.gridViewItemList.AppearancePrint.Row.Font = appPrintSystem; this.printableComponentLink1.CreateDocument(); this.printableComponentLink1.PrintingSystem.ExportToPdf(this.saveDlg.FileName);
                            break;

                        case 2:
                            {
                                HtmlExportOptions opts1 = new HtmlExportOptions();
                                // HTML is written as a single UTF-8 file with an empty title. The
                                // MHT branch uses the same settings.
                                opts1.CharacterSet = "Unicode (UTF-8)";
                                opts1.ExportMode = HtmlExportMode.SingleFile;
                                opts1.Title = "";
                                this.printableComponentLink1.PrintingSystem.ExportToHtml(this.saveDlg.FileName, opts1);
                                break;
                            }
                        case 3:
                            {
                                MhtExportOptions opts2 = new MhtExportOptions();
                                opts2.CharacterSet = "Unicode (UTF-8)";
                                opts2.ExportMode = HtmlExportMode.SingleFile;
                                opts2.Title = "";
                                this.printableComponentLink1.PrintingSystem.ExportToMht(this.saveDlg.FileName, opts2);
                                break;
                            }
                        case 4:
                            // XLS and XLSX use the printing system's default export options.
                            this.printableComponentLink1.PrintingSystem.ExportToXls(this.saveDlg.FileName);
                            break;

                        case 5:
                            this.printableComponentLink1.PrintingSystem.ExportToXlsx(this.saveDlg.FileName);
                            break;
                    }
                    // Opens the written file with its associated program. This runs only when the
                    // export did not throw.
                    Process.Start(this.saveDlg.FileName);
                }
                catch (Exception exx)
                {
                    LANDETROLog.LogError(exx.Message, new object[0]);
                }
            }
        }

        private void exportItemsToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ExportItems();
        }

        /// <summary>
        /// Releases the components held in the container, such as the timer, image lists, menus,
        /// binding source and printing objects, and then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Container that owns the components Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnDeployOptions;
        private System.Windows.Forms.Button btnSBCStart;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtSBCDeployOnTime;
        private System.Windows.Forms.DateTimePicker dtSBCDeployOnDate;
        private System.Windows.Forms.RadioButton rbSBCDeployOn;
        private System.Windows.Forms.RadioButton rbSBCDeployImmediately;
        private System.Windows.Forms.Label lblSBCOption3;
        private System.Windows.Forms.PictureBox pbSBCOption3;
        private System.Windows.Forms.Label lblSBPOption1;
        private System.Windows.Forms.PictureBox pbSBPOption2;
        private System.Windows.Forms.Label lblSBPOption2;
        private System.Windows.Forms.PictureBox pbSBPOption1;
        private System.Windows.Forms.ImageList imglstOperatingSystems;
        private System.Windows.Forms.ImageList imglstPatches;
        private System.Windows.Forms.ImageList imageListState;
        private System.Windows.Forms.ContextMenuStrip contextMenuSBPComputer;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ContextMenuStrip contextMenuSBPPatches;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem17;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label lblLoadingTitle;
        private System.Windows.Forms.Panel pnlLoading;
        /// <summary>
        /// Worker for the item query. LoadItems starts it, and its completion handler binds the
        /// item grid.
        /// </summary>
        private System.ComponentModel.BackgroundWorker workerloadItems;
        /// <summary>
        /// Worker whose completion closes the progress dialog and asks the framework to open the
        /// new job.
        /// </summary>
        private System.ComponentModel.BackgroundWorker workerLaunchDeployment;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblAuthenticateUsing;
        /// <summary>
        /// Logon type combo with three entries. Its index goes to the framework and to the
        /// confirmation dialog.
        /// </summary>
        internal System.Windows.Forms.ComboBox cmbAuthenticate;
        internal System.Windows.Forms.TextBox edUserName;
        internal System.Windows.Forms.TextBox edSNTCPassword;
        internal System.Windows.Forms.CheckBox ckbUseCredentialsDefined;
        private System.Windows.Forms.Panel pnlMainPatches;
        private System.Windows.Forms.Panel pnlNoItems;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelNetworkDevices;
        private System.Windows.Forms.Label lblReason2;
        private System.Windows.Forms.Label lblNoItemsTitle;
        private System.Windows.Forms.Label lblReason1;
        private System.Windows.Forms.Label label5;
        private ManagedCoreUI.AutoLinkLabel lblLinkPerformScan;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        /// <summary>
        /// Item grid bound to MissingPatchesSBP, with contextMenuSBPPatches as its context menu.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgvItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewItemList;
        private DevExpress.XtraGrid.Columns.GridColumn colImageIndex;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox reposCmbVL;
        private DevExpress.XtraGrid.Columns.GridColumn colKBArticle;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colBulletin;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit edDatePosted;
        /// <summary>
        /// Bound to PatchInfo.ItemIndex. Handlers map each row to its list entry through this
        /// column.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colItemIndex;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox reposCmbOS;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        /// <summary>
        /// Bound to PatchInfo.CheckState. A click on this column toggles the patch.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCheck;
        private DevExpress.XtraGrid.Columns.GridColumn colItemTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colAppliesTo;
        private System.Windows.Forms.ImageList imageListPatchList;
        /// <summary>
        /// Computer grid bound to the current patch's Computers, with contextMenuSBPComputer as its
        /// context menu.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgvComputers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewComputers;
        private DevExpress.XtraGrid.Columns.GridColumn colComputerImage;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.XtraGrid.Columns.GridColumn colComputerName;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colComputerLanguage;
        /// <summary>
        /// Bound to each computer's ItemIndex, which serves as its position in the patch's
        /// Computers list.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colComputerIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colComputerCheck;
        private DevExpress.XtraGrid.Columns.GridColumn colComputerNotes;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox4;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox5;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        /// <summary>
        /// Bound to PostedDate. Its editor shows yyyy-MM-dd and treats 30 December 1899 as no date.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colDatePosted;
        private DevExpress.XtraGrid.Columns.GridColumn colSeverity;
        private System.Windows.Forms.BindingSource patchInfoBindingSource;
        private ManagedCoreUI.AutoLinkLabel autoLinkLabel1;
        /// <summary>
        /// Worker that makes a patch current and loads its computers on first use.
        /// </summary>
        private System.ComponentModel.BackgroundWorker workerLoadComputers;
        /// <summary>
        /// Debounce timer with a 350 ms interval. Its Tag holds the row handle to load.
        /// </summary>
        private System.Windows.Forms.Timer tmrGetPatchComputer;
        /// <summary>
        /// Restriction warning panel, shown only for install lists when the percent is 0 to 99.
        /// </summary>
        private System.Windows.Forms.Panel pnlWarning;
        private System.Windows.Forms.PictureBox pbWarning;
        private System.Windows.Forms.Label lblWarning;
        private System.Windows.Forms.ToolStripMenuItem exportItemsToFileToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveDlg;
        private DevExpress.XtraPrinting.PrintingSystem printingSystemListItems;
        /// <summary>
        /// Prints dgvItems through printingSystemListItems. ExportItems builds and exports its
        /// document.
        /// </summary>
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;

        /// <summary>
        /// Builds the controls and attaches the event handlers, including the workers, the timer,
        /// the grid events and the menu items.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeployMicrosoftPatches));
            this.patchInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.imageListPatchList = new System.Windows.Forms.ImageList(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ckbUseCredentialsDefined = new System.Windows.Forms.CheckBox();
            this.edSNTCPassword = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.edUserName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbAuthenticate = new System.Windows.Forms.ComboBox();
            this.lblAuthenticateUsing = new System.Windows.Forms.Label();
            this.btnDeployOptions = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.dtSBCDeployOnTime = new System.Windows.Forms.DateTimePicker();
            this.dtSBCDeployOnDate = new System.Windows.Forms.DateTimePicker();
            this.rbSBCDeployOn = new System.Windows.Forms.RadioButton();
            this.rbSBCDeployImmediately = new System.Windows.Forms.RadioButton();
            this.lblSBCOption3 = new System.Windows.Forms.Label();
            this.btnSBCStart = new System.Windows.Forms.Button();
            this.pbSBCOption3 = new System.Windows.Forms.PictureBox();
            this.contextMenuSBPPatches = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.exportItemsToFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imglstOperatingSystems = new System.Windows.Forms.ImageList(this.components);
            this.lblSBPOption1 = new System.Windows.Forms.Label();
            this.pbSBPOption2 = new System.Windows.Forms.PictureBox();
            this.contextMenuSBPComputer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.lblSBPOption2 = new System.Windows.Forms.Label();
            this.pbSBPOption1 = new System.Windows.Forms.PictureBox();
            this.imageListState = new System.Windows.Forms.ImageList(this.components);
            this.imglstPatches = new System.Windows.Forms.ImageList(this.components);
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lblLoadingTitle = new System.Windows.Forms.Label();
            this.pnlLoading = new System.Windows.Forms.Panel();
            this.workerloadItems = new System.ComponentModel.BackgroundWorker();
            this.workerLaunchDeployment = new System.ComponentModel.BackgroundWorker();
            this.pnlMainPatches = new System.Windows.Forms.Panel();
            this.dgvComputers = new DevExpress.XtraGrid.GridControl();
            this.gridViewComputers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colComputerImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colComputerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComputerLanguage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComputerIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComputerCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComputerNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemImageComboBox5 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.dgvItems = new DevExpress.XtraGrid.GridControl();
            this.gridViewItemList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colImageIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.reposCmbVL = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colKBArticle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBulletin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAppliesTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatePosted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edDatePosted = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colSeverity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.reposCmbOS = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.pnlNoItems = new System.Windows.Forms.Panel();
            this.tableLayoutPanelNetworkDevices = new System.Windows.Forms.TableLayoutPanel();
            this.lblReason2 = new System.Windows.Forms.Label();
            this.lblNoItemsTitle = new System.Windows.Forms.Label();
            this.lblReason1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblLinkPerformScan = new ManagedCoreUI.AutoLinkLabel();
            this.autoLinkLabel1 = new ManagedCoreUI.AutoLinkLabel();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.workerLoadComputers = new System.ComponentModel.BackgroundWorker();
            this.tmrGetPatchComputer = new System.Windows.Forms.Timer(this.components);
            this.pnlWarning = new System.Windows.Forms.Panel();
            this.lblWarning = new System.Windows.Forms.Label();
            this.pbWarning = new System.Windows.Forms.PictureBox();
            this.saveDlg = new System.Windows.Forms.SaveFileDialog();
            this.printingSystemListItems = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.patchInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSBCOption3)).BeginInit();
            this.contextMenuSBPPatches.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSBPOption2)).BeginInit();
            this.contextMenuSBPComputer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSBPOption1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.pnlLoading.SuspendLayout();
            this.pnlMainPatches.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComputers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComputers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItemList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbVL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edDatePosted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edDatePosted.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbOS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            this.pnlNoItems.SuspendLayout();
            this.tableLayoutPanelNetworkDevices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.pnlWarning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystemListItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink1.ImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // patchInfoBindingSource
            // 
            this.patchInfoBindingSource.DataSource = typeof(PatchInfo);
            // 
            // imageListPatchList
            // 
            this.imageListPatchList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListPatchList.ImageStream")));
            this.imageListPatchList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListPatchList.Images.SetKeyName(0, "MissingPatches_new_16x16.png");
            this.imageListPatchList.Images.SetKeyName(1, "MissingPatches_Medium_16x16.png");
            this.imageListPatchList.Images.SetKeyName(2, "Missing_patches_low_16x16.png");
            this.imageListPatchList.Images.SetKeyName(3, "InstalledPatches_new_16x16.png");
            this.imageListPatchList.Images.SetKeyName(4, "Installed_Patches_16x16_modif.png");
            this.imageListPatchList.Images.SetKeyName(5, "InstalledUpdates16x16.png");
            this.imageListPatchList.Images.SetKeyName(6, "highSecurityUpdate16x16.png");
            this.imageListPatchList.Images.SetKeyName(7, "MediumSecurityUpdate16x16.png");
            this.imageListPatchList.Images.SetKeyName(8, "LowSecurityUpdate16x16.png");
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            // 
            // ckbUseCredentialsDefined
            // 
            resources.ApplyResources(this.ckbUseCredentialsDefined, "ckbUseCredentialsDefined");
            this.ckbUseCredentialsDefined.Checked = true;
            this.ckbUseCredentialsDefined.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbUseCredentialsDefined.Name = "ckbUseCredentialsDefined";
            this.ckbUseCredentialsDefined.UseVisualStyleBackColor = true;
            this.ckbUseCredentialsDefined.CheckedChanged += new System.EventHandler(this.ckbUseCredentialsDefined_CheckedChanged);
            // 
            // edSNTCPassword
            // 
            resources.ApplyResources(this.edSNTCPassword, "edSNTCPassword");
            this.edSNTCPassword.Name = "edSNTCPassword";
            this.edSNTCPassword.TextChanged += new System.EventHandler(this.edSNTCPassword_TextChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // edUserName
            // 
            resources.ApplyResources(this.edUserName, "edUserName");
            this.edUserName.Name = "edUserName";
            this.edUserName.TextChanged += new System.EventHandler(this.edUserName_TextChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cmbAuthenticate
            // 
            resources.ApplyResources(this.cmbAuthenticate, "cmbAuthenticate");
            this.cmbAuthenticate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAuthenticate.FormattingEnabled = true;
            this.cmbAuthenticate.Items.AddRange(new object[] {
            resources.GetString("cmbAuthenticate.Items"),
            resources.GetString("cmbAuthenticate.Items1"),
            resources.GetString("cmbAuthenticate.Items2")});
            this.cmbAuthenticate.Name = "cmbAuthenticate";
            this.cmbAuthenticate.SelectedIndexChanged += new System.EventHandler(this.cmbGGCAuthenticate_SelectedIndexChanged);
            // 
            // lblAuthenticateUsing
            // 
            resources.ApplyResources(this.lblAuthenticateUsing, "lblAuthenticateUsing");
            this.lblAuthenticateUsing.Name = "lblAuthenticateUsing";
            // 
            // btnDeployOptions
            // 
            resources.ApplyResources(this.btnDeployOptions, "btnDeployOptions");
            this.btnDeployOptions.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnDeployOptions.Name = "btnDeployOptions";
            this.btnDeployOptions.UseVisualStyleBackColor = false;
            this.btnDeployOptions.Click += new System.EventHandler(this.btnSBCReset_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // dtSBCDeployOnTime
            // 
            resources.ApplyResources(this.dtSBCDeployOnTime, "dtSBCDeployOnTime");
            this.dtSBCDeployOnTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtSBCDeployOnTime.Name = "dtSBCDeployOnTime";
            this.dtSBCDeployOnTime.ShowUpDown = true;
            // 
            // dtSBCDeployOnDate
            // 
            resources.ApplyResources(this.dtSBCDeployOnDate, "dtSBCDeployOnDate");
            this.dtSBCDeployOnDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtSBCDeployOnDate.Name = "dtSBCDeployOnDate";
            // 
            // rbSBCDeployOn
            // 
            resources.ApplyResources(this.rbSBCDeployOn, "rbSBCDeployOn");
            this.rbSBCDeployOn.Name = "rbSBCDeployOn";
            this.rbSBCDeployOn.UseVisualStyleBackColor = true;
            this.rbSBCDeployOn.CheckedChanged += new System.EventHandler(this.rbSBCDeployOn_CheckedChanged);
            // 
            // rbSBCDeployImmediately
            // 
            resources.ApplyResources(this.rbSBCDeployImmediately, "rbSBCDeployImmediately");
            this.rbSBCDeployImmediately.Checked = true;
            this.rbSBCDeployImmediately.Name = "rbSBCDeployImmediately";
            this.rbSBCDeployImmediately.TabStop = true;
            this.rbSBCDeployImmediately.UseVisualStyleBackColor = true;
            // 
            // lblSBCOption3
            // 
            resources.ApplyResources(this.lblSBCOption3, "lblSBCOption3");
            this.lblSBCOption3.Name = "lblSBCOption3";
            // 
            // btnSBCStart
            // 
            resources.ApplyResources(this.btnSBCStart, "btnSBCStart");
            this.btnSBCStart.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnSBCStart.Name = "btnSBCStart";
            this.btnSBCStart.UseVisualStyleBackColor = false;
            this.btnSBCStart.Click += new System.EventHandler(this.btnSBCStart_Click);
            // 
            // pbSBCOption3
            // 
            resources.ApplyResources(this.pbSBCOption3, "pbSBCOption3");
            this.pbSBCOption3.Name = "pbSBCOption3";
            this.pbSBCOption3.TabStop = false;
            // 
            // contextMenuSBPPatches
            // 
            this.contextMenuSBPPatches.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem11,
            this.toolStripMenuItem12,
            this.toolStripSeparator2,
            this.toolStripMenuItem14,
            this.toolStripSeparator4,
            this.toolStripMenuItem16,
            this.exportItemsToFileToolStripMenuItem,
            this.toolStripMenuItem2,
            this.toolStripMenuItem17});
            this.contextMenuSBPPatches.Name = "contextMenuSBCPatches";
            resources.ApplyResources(this.contextMenuSBPPatches, "contextMenuSBPPatches");
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            resources.ApplyResources(this.toolStripMenuItem11, "toolStripMenuItem11");
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            resources.ApplyResources(this.toolStripMenuItem12, "toolStripMenuItem12");
            this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripMenuItem12_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem15});
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            resources.ApplyResources(this.toolStripMenuItem14, "toolStripMenuItem14");
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            resources.ApplyResources(this.toolStripMenuItem15, "toolStripMenuItem15");
            this.toolStripMenuItem15.Click += new System.EventHandler(this.toolStripMenuItem15_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            resources.ApplyResources(this.toolStripMenuItem16, "toolStripMenuItem16");
            this.toolStripMenuItem16.Click += new System.EventHandler(this.toolStripMenuItem16_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            resources.ApplyResources(this.toolStripMenuItem17, "toolStripMenuItem17");
            this.toolStripMenuItem17.Click += new System.EventHandler(this.toolStripMenuItem17_Click);
            // 
            // exportItemsToFileToolStripMenuItem
            // 
            this.exportItemsToFileToolStripMenuItem.Name = "exportItemsToFileToolStripMenuItem";
            resources.ApplyResources(this.exportItemsToFileToolStripMenuItem, "exportItemsToFileToolStripMenuItem");
            this.exportItemsToFileToolStripMenuItem.Click += new System.EventHandler(this.exportItemsToFileToolStripMenuItem_Click);
            // 
            // imglstOperatingSystems
            // 
            this.imglstOperatingSystems.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstOperatingSystems.ImageStream")));
            this.imglstOperatingSystems.TransparentColor = System.Drawing.Color.Magenta;
            this.imglstOperatingSystems.Images.SetKeyName(0, "Computer_16x16.png");
            this.imglstOperatingSystems.Images.SetKeyName(1, "Windows98_16x16.png");
            this.imglstOperatingSystems.Images.SetKeyName(2, "02.oswinme.gif");
            this.imglstOperatingSystems.Images.SetKeyName(3, "04.oswin2k.gif");
            this.imglstOperatingSystems.Images.SetKeyName(4, "windows_XP_16x16.png");
            this.imglstOperatingSystems.Images.SetKeyName(5, "Windows_general_16x16.png");
            this.imglstOperatingSystems.Images.SetKeyName(6, "windows_NT_16x16.png");
            this.imglstOperatingSystems.Images.SetKeyName(7, "windows_vista_16x16.png");
            this.imglstOperatingSystems.Images.SetKeyName(8, "windows_2008_16x16.png");
            this.imglstOperatingSystems.Images.SetKeyName(9, "windows_7_16x16.png");
            // 
            // lblSBPOption1
            // 
            resources.ApplyResources(this.lblSBPOption1, "lblSBPOption1");
            this.lblSBPOption1.Name = "lblSBPOption1";
            // 
            // pbSBPOption2
            // 
            resources.ApplyResources(this.pbSBPOption2, "pbSBPOption2");
            this.pbSBPOption2.Name = "pbSBPOption2";
            this.pbSBPOption2.TabStop = false;
            // 
            // contextMenuSBPComputer
            // 
            this.contextMenuSBPComputer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5,
            this.toolStripMenuItem6});
            this.contextMenuSBPComputer.Name = "contextMenuSBCComputer";
            resources.ApplyResources(this.contextMenuSBPComputer, "contextMenuSBPComputer");
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            resources.ApplyResources(this.toolStripMenuItem6, "toolStripMenuItem6");
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // lblSBPOption2
            // 
            resources.ApplyResources(this.lblSBPOption2, "lblSBPOption2");
            this.lblSBPOption2.Name = "lblSBPOption2";
            // 
            // pbSBPOption1
            // 
            resources.ApplyResources(this.pbSBPOption1, "pbSBPOption1");
            this.pbSBPOption1.Name = "pbSBPOption1";
            this.pbSBPOption1.TabStop = false;
            // 
            // imageListState
            // 
            this.imageListState.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListState.ImageStream")));
            this.imageListState.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListState.Images.SetKeyName(0, "stateUnchecked.ico");
            this.imageListState.Images.SetKeyName(1, "stateChecked.ico");
            this.imageListState.Images.SetKeyName(2, "stateIntermediar.ico");
            // 
            // imglstPatches
            // 
            this.imglstPatches.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstPatches.ImageStream")));
            this.imglstPatches.TransparentColor = System.Drawing.Color.Transparent;
            this.imglstPatches.Images.SetKeyName(0, "Patch_1.png");
            this.imglstPatches.Images.SetKeyName(1, "Patch_2.png");
            this.imglstPatches.Images.SetKeyName(2, "highSecurityUpdate16x16.png");
            this.imglstPatches.Images.SetKeyName(3, "MissingPatches_16x16.png");
            this.imglstPatches.Images.SetKeyName(4, "InstalledPatches_16x16.png");
            this.imglstPatches.Images.SetKeyName(5, "mediumseveritypatches.gif");
            this.imglstPatches.Images.SetKeyName(6, "lowseveritypatches.gif");
            // 
            // pictureBox3
            // 
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // lblLoadingTitle
            // 
            resources.ApplyResources(this.lblLoadingTitle, "lblLoadingTitle");
            this.lblLoadingTitle.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblLoadingTitle.Name = "lblLoadingTitle";
            // 
            // pnlLoading
            // 
            resources.ApplyResources(this.pnlLoading, "pnlLoading");
            this.pnlLoading.BackColor = System.Drawing.SystemColors.Window;
            this.pnlLoading.Controls.Add(this.lblLoadingTitle);
            this.pnlLoading.Controls.Add(this.pictureBox3);
            this.pnlLoading.Name = "pnlLoading";
            // 
            // workerloadItems
            // 
            this.workerloadItems.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerloadItems_DoWork);
            this.workerloadItems.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerloadItems_RunWorkerCompleted);
            // 
            // workerLaunchDeployment
            // 
            this.workerLaunchDeployment.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerLoadSubitems_DoWork);
            this.workerLaunchDeployment.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerLoadSubitems_RunWorkerCompleted);
            // 
            // pnlMainPatches
            // 
            this.pnlMainPatches.Controls.Add(this.dgvComputers);
            this.pnlMainPatches.Controls.Add(this.dgvItems);
            this.pnlMainPatches.Controls.Add(this.pbSBPOption1);
            this.pnlMainPatches.Controls.Add(this.ckbUseCredentialsDefined);
            this.pnlMainPatches.Controls.Add(this.lblSBPOption2);
            this.pnlMainPatches.Controls.Add(this.edSNTCPassword);
            this.pnlMainPatches.Controls.Add(this.label3);
            this.pnlMainPatches.Controls.Add(this.pbSBPOption2);
            this.pnlMainPatches.Controls.Add(this.edUserName);
            this.pnlMainPatches.Controls.Add(this.lblSBPOption1);
            this.pnlMainPatches.Controls.Add(this.label1);
            this.pnlMainPatches.Controls.Add(this.cmbAuthenticate);
            this.pnlMainPatches.Controls.Add(this.pbSBCOption3);
            this.pnlMainPatches.Controls.Add(this.lblAuthenticateUsing);
            this.pnlMainPatches.Controls.Add(this.btnSBCStart);
            this.pnlMainPatches.Controls.Add(this.btnDeployOptions);
            this.pnlMainPatches.Controls.Add(this.lblSBCOption3);
            this.pnlMainPatches.Controls.Add(this.label2);
            this.pnlMainPatches.Controls.Add(this.rbSBCDeployImmediately);
            this.pnlMainPatches.Controls.Add(this.dtSBCDeployOnTime);
            this.pnlMainPatches.Controls.Add(this.rbSBCDeployOn);
            this.pnlMainPatches.Controls.Add(this.dtSBCDeployOnDate);
            resources.ApplyResources(this.pnlMainPatches, "pnlMainPatches");
            this.pnlMainPatches.Name = "pnlMainPatches";
            // 
            // dgvComputers
            // 
            resources.ApplyResources(this.dgvComputers, "dgvComputers");
            this.dgvComputers.ContextMenuStrip = this.contextMenuSBPComputer;
            this.dgvComputers.LookAndFeel.SkinName = "iMaginary";
            this.dgvComputers.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dgvComputers.MainView = this.gridViewComputers;
            this.dgvComputers.Name = "dgvComputers";
            this.dgvComputers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox2,
            this.repositoryItemPictureEdit2,
            this.repositoryItemImageEdit2,
            this.repositoryItemImageComboBox4,
            this.repositoryItemImageComboBox5,
            this.repositoryItemComboBox2,
            this.repositoryItemDateEdit2,
            this.repositoryItemMemoEdit2});
            this.dgvComputers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewComputers});
            // 
            // gridViewComputers
            // 
            this.gridViewComputers.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gridViewComputers.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewComputers.AppearancePrint.EvenRow.BackColor = System.Drawing.Color.White;
            this.gridViewComputers.AppearancePrint.EvenRow.BorderColor = System.Drawing.Color.White;
            this.gridViewComputers.AppearancePrint.EvenRow.Options.UseBackColor = true;
            this.gridViewComputers.AppearancePrint.EvenRow.Options.UseBorderColor = true;
            this.gridViewComputers.AppearancePrint.EvenRow.Options.UseTextOptions = true;
            this.gridViewComputers.AppearancePrint.EvenRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewComputers.AppearancePrint.EvenRow.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewComputers.AppearancePrint.EvenRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewComputers.AppearancePrint.FilterPanel.BorderColor = System.Drawing.Color.White;
            this.gridViewComputers.AppearancePrint.FilterPanel.Options.UseBorderColor = true;
            this.gridViewComputers.AppearancePrint.FilterPanel.Options.UseTextOptions = true;
            this.gridViewComputers.AppearancePrint.FilterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewComputers.AppearancePrint.FilterPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewComputers.AppearancePrint.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewComputers.AppearancePrint.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewComputers.AppearancePrint.FooterPanel.Options.UseBackColor = true;
            this.gridViewComputers.AppearancePrint.FooterPanel.Options.UseBorderColor = true;
            this.gridViewComputers.AppearancePrint.FooterPanel.Options.UseTextOptions = true;
            this.gridViewComputers.AppearancePrint.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewComputers.AppearancePrint.FooterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewComputers.AppearancePrint.FooterPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewComputers.AppearancePrint.GroupFooter.BorderColor = System.Drawing.Color.White;
            this.gridViewComputers.AppearancePrint.GroupFooter.Options.UseBorderColor = true;
            this.gridViewComputers.AppearancePrint.GroupFooter.Options.UseTextOptions = true;
            this.gridViewComputers.AppearancePrint.GroupFooter.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewComputers.AppearancePrint.GroupFooter.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewComputers.AppearancePrint.GroupRow.BorderColor = System.Drawing.Color.White;
            this.gridViewComputers.AppearancePrint.GroupRow.Options.UseBorderColor = true;
            this.gridViewComputers.AppearancePrint.GroupRow.Options.UseTextOptions = true;
            this.gridViewComputers.AppearancePrint.GroupRow.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewComputers.AppearancePrint.GroupRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewComputers.AppearancePrint.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewComputers.AppearancePrint.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewComputers.AppearancePrint.HeaderPanel.ForeColor = System.Drawing.Color.White;
            this.gridViewComputers.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            this.gridViewComputers.AppearancePrint.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewComputers.AppearancePrint.HeaderPanel.Options.UseForeColor = true;
            this.gridViewComputers.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewComputers.AppearancePrint.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewComputers.AppearancePrint.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewComputers.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewComputers.AppearancePrint.Lines.BorderColor = System.Drawing.Color.White;
            this.gridViewComputers.AppearancePrint.Lines.Options.UseBorderColor = true;
            this.gridViewComputers.AppearancePrint.Lines.Options.UseTextOptions = true;
            this.gridViewComputers.AppearancePrint.Lines.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewComputers.AppearancePrint.Lines.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewComputers.AppearancePrint.Lines.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewComputers.AppearancePrint.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.gridViewComputers.AppearancePrint.OddRow.BorderColor = System.Drawing.Color.White;
            this.gridViewComputers.AppearancePrint.OddRow.Options.UseBackColor = true;
            this.gridViewComputers.AppearancePrint.OddRow.Options.UseBorderColor = true;
            this.gridViewComputers.AppearancePrint.OddRow.Options.UseTextOptions = true;
            this.gridViewComputers.AppearancePrint.OddRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewComputers.AppearancePrint.OddRow.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewComputers.AppearancePrint.OddRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridViewComputers.AppearancePrint.OddRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewComputers.AppearancePrint.Preview.BorderColor = System.Drawing.Color.White;
            this.gridViewComputers.AppearancePrint.Preview.Options.UseBorderColor = true;
            this.gridViewComputers.AppearancePrint.Preview.Options.UseTextOptions = true;
            this.gridViewComputers.AppearancePrint.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewComputers.AppearancePrint.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewComputers.AppearancePrint.Row.Options.UseTextOptions = true;
            this.gridViewComputers.AppearancePrint.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewComputers.AppearancePrint.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewComputers.AppearancePrint.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridViewComputers.AppearancePrint.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewComputers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colComputerImage,
            this.colComputerName,
            this.colComputerLanguage,
            this.colComputerIndex,
            this.colComputerCheck,
            this.colComputerNotes});
            this.gridViewComputers.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewComputers.GridControl = this.dgvComputers;
            this.gridViewComputers.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.gridViewComputers.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewComputers.GroupSummary"))), resources.GetString("gridViewComputers.GroupSummary1"), this.colComputerName, resources.GetString("gridViewComputers.GroupSummary2"))});
            this.gridViewComputers.Images = this.imageList1;
            this.gridViewComputers.Name = "gridViewComputers";
            this.gridViewComputers.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewComputers.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewComputers.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewComputers.OptionsBehavior.Editable = false;
            this.gridViewComputers.OptionsPrint.EnableAppearanceEvenRow = true;
            this.gridViewComputers.OptionsPrint.EnableAppearanceOddRow = true;
            this.gridViewComputers.OptionsPrint.ExpandAllDetails = true;
            this.gridViewComputers.OptionsPrint.PrintDetails = true;
            this.gridViewComputers.OptionsPrint.PrintFilterInfo = true;
            this.gridViewComputers.OptionsPrint.PrintHorzLines = false;
            this.gridViewComputers.OptionsPrint.PrintVertLines = false;
            this.gridViewComputers.OptionsPrint.UsePrintStyles = true;
            this.gridViewComputers.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewComputers.OptionsView.RowAutoHeight = true;
            this.gridViewComputers.OptionsView.ShowFooter = true;
            this.gridViewComputers.OptionsView.ShowGroupPanel = false;
            this.gridViewComputers.OptionsView.ShowHorzLines = false;
            this.gridViewComputers.OptionsView.ShowIndicator = false;
            this.gridViewComputers.OptionsView.ShowVertLines = false;
            this.gridViewComputers.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colComputerName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewComputers.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewComputers_KeyDown);
            this.gridViewComputers.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridViewComputers_RowCellClick);
            // 
            // colComputerImage
            // 
            resources.ApplyResources(this.colComputerImage, "colComputerImage");
            this.colComputerImage.ColumnEdit = this.repositoryItemImageComboBox4;
            this.colComputerImage.FieldName = "ImageIndex";
            this.colComputerImage.Name = "colComputerImage";
            this.colComputerImage.OptionsColumn.AllowEdit = false;
            this.colComputerImage.OptionsColumn.AllowFocus = false;
            this.colComputerImage.OptionsColumn.AllowMove = false;
            this.colComputerImage.OptionsColumn.AllowShowHide = false;
            this.colComputerImage.OptionsColumn.AllowSize = false;
            this.colComputerImage.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colComputerImage.OptionsColumn.FixedWidth = true;
            this.colComputerImage.OptionsColumn.ReadOnly = true;
            this.colComputerImage.OptionsColumn.ShowCaption = false;
            this.colComputerImage.OptionsColumn.ShowInCustomizationForm = false;
            this.colComputerImage.OptionsColumn.TabStop = false;
            this.colComputerImage.OptionsFilter.AllowAutoFilter = false;
            this.colComputerImage.OptionsFilter.AllowFilter = false;
            this.colComputerImage.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colComputerImage.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // repositoryItemImageComboBox4
            // 
            this.repositoryItemImageComboBox4.Appearance.Options.UseTextOptions = true;
            this.repositoryItemImageComboBox4.AppearanceReadOnly.Options.UseTextOptions = true;
            resources.ApplyResources(this.repositoryItemImageComboBox4, "repositoryItemImageComboBox4");
            this.repositoryItemImageComboBox4.DisplayFormat.FormatString = "trilu lilu";
            this.repositoryItemImageComboBox4.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox4.Items"), resources.GetObject("repositoryItemImageComboBox4.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBox4.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox4.Items3"), resources.GetObject("repositoryItemImageComboBox4.Items4"), ((int)(resources.GetObject("repositoryItemImageComboBox4.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox4.Items6"), resources.GetObject("repositoryItemImageComboBox4.Items7"), ((int)(resources.GetObject("repositoryItemImageComboBox4.Items8")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox4.Items9"), resources.GetObject("repositoryItemImageComboBox4.Items10"), ((int)(resources.GetObject("repositoryItemImageComboBox4.Items11")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox4.Items12"), resources.GetObject("repositoryItemImageComboBox4.Items13"), ((int)(resources.GetObject("repositoryItemImageComboBox4.Items14")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox4.Items15"), resources.GetObject("repositoryItemImageComboBox4.Items16"), ((int)(resources.GetObject("repositoryItemImageComboBox4.Items17")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox4.Items18"), resources.GetObject("repositoryItemImageComboBox4.Items19"), ((int)(resources.GetObject("repositoryItemImageComboBox4.Items20")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox4.Items21"), resources.GetObject("repositoryItemImageComboBox4.Items22"), ((int)(resources.GetObject("repositoryItemImageComboBox4.Items23")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox4.Items24"), resources.GetObject("repositoryItemImageComboBox4.Items25"), ((int)(resources.GetObject("repositoryItemImageComboBox4.Items26")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox4.Items27"), resources.GetObject("repositoryItemImageComboBox4.Items28"), ((int)(resources.GetObject("repositoryItemImageComboBox4.Items29"))))});
            this.repositoryItemImageComboBox4.Name = "repositoryItemImageComboBox4";
            this.repositoryItemImageComboBox4.ReadOnly = true;
            this.repositoryItemImageComboBox4.SmallImages = this.imglstOperatingSystems;
            // 
            // colComputerName
            // 
            this.colComputerName.AppearanceCell.Options.UseTextOptions = true;
            this.colComputerName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colComputerName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colComputerName.AppearanceHeader.Options.UseTextOptions = true;
            this.colComputerName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colComputerName, "colComputerName");
            this.colComputerName.FieldName = "ComputerName";
            this.colComputerName.MinWidth = 100;
            this.colComputerName.Name = "colComputerName";
            this.colComputerName.OptionsColumn.AllowEdit = false;
            this.colComputerName.OptionsColumn.AllowIncrementalSearch = false;
            this.colComputerName.OptionsColumn.AllowShowHide = false;
            this.colComputerName.OptionsColumn.ReadOnly = true;
            this.colComputerName.OptionsFilter.AllowAutoFilter = false;
            this.colComputerName.OptionsFilter.AllowFilter = false;
            this.colComputerName.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.List;
            this.colComputerName.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colComputerName.SummaryItem.DisplayFormat = resources.GetString("colComputerName.SummaryItem.DisplayFormat");
            this.colComputerName.SummaryItem.FieldName = "DisplayName";
            this.colComputerName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colComputerName.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colComputerLanguage
            // 
            this.colComputerLanguage.AppearanceCell.Options.UseTextOptions = true;
            this.colComputerLanguage.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colComputerLanguage.AppearanceHeader.Options.UseTextOptions = true;
            this.colComputerLanguage.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colComputerLanguage, "colComputerLanguage");
            this.colComputerLanguage.FieldName = "Language";
            this.colComputerLanguage.Name = "colComputerLanguage";
            this.colComputerLanguage.OptionsColumn.AllowEdit = false;
            this.colComputerLanguage.OptionsColumn.AllowIncrementalSearch = false;
            this.colComputerLanguage.OptionsColumn.AllowShowHide = false;
            this.colComputerLanguage.OptionsColumn.ShowInCustomizationForm = false;
            this.colComputerLanguage.OptionsFilter.AllowAutoFilter = false;
            this.colComputerLanguage.OptionsFilter.AllowFilter = false;
            this.colComputerLanguage.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colComputerIndex
            // 
            resources.ApplyResources(this.colComputerIndex, "colComputerIndex");
            this.colComputerIndex.FieldName = "ItemIndex";
            this.colComputerIndex.Name = "colComputerIndex";
            this.colComputerIndex.OptionsColumn.AllowEdit = false;
            this.colComputerIndex.OptionsColumn.AllowFocus = false;
            this.colComputerIndex.OptionsColumn.AllowIncrementalSearch = false;
            this.colComputerIndex.OptionsColumn.AllowShowHide = false;
            this.colComputerIndex.OptionsColumn.ShowInCustomizationForm = false;
            this.colComputerIndex.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colComputerCheck
            // 
            this.colComputerCheck.FieldName = "CheckState";
            resources.ApplyResources(this.colComputerCheck, "colComputerCheck");
            this.colComputerCheck.Name = "colComputerCheck";
            this.colComputerCheck.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colComputerCheck.OptionsColumn.AllowIncrementalSearch = false;
            this.colComputerCheck.OptionsColumn.AllowMove = false;
            this.colComputerCheck.OptionsColumn.AllowShowHide = false;
            this.colComputerCheck.OptionsColumn.AllowSize = false;
            this.colComputerCheck.OptionsColumn.FixedWidth = true;
            this.colComputerCheck.OptionsColumn.ShowCaption = false;
            this.colComputerCheck.OptionsFilter.AllowAutoFilter = false;
            this.colComputerCheck.OptionsFilter.AllowFilter = false;
            this.colComputerCheck.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            // 
            // colComputerNotes
            // 
            resources.ApplyResources(this.colComputerNotes, "colComputerNotes");
            this.colComputerNotes.FieldName = "ComputerOS";
            this.colComputerNotes.Name = "colComputerNotes";
            this.colComputerNotes.OptionsColumn.AllowShowHide = false;
            this.colComputerNotes.OptionsFilter.AllowAutoFilter = false;
            this.colComputerNotes.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemImageComboBox2
            // 
            resources.ApplyResources(this.repositoryItemImageComboBox2, "repositoryItemImageComboBox2");
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox2.Items"), resources.GetObject("repositoryItemImageComboBox2.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBox2.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox2.Items3"), resources.GetObject("repositoryItemImageComboBox2.Items4"), ((int)(resources.GetObject("repositoryItemImageComboBox2.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox2.Items6"), resources.GetObject("repositoryItemImageComboBox2.Items7"), ((int)(resources.GetObject("repositoryItemImageComboBox2.Items8")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox2.Items9"), resources.GetObject("repositoryItemImageComboBox2.Items10"), ((int)(resources.GetObject("repositoryItemImageComboBox2.Items11"))))});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            this.repositoryItemImageComboBox2.ReadOnly = true;
            this.repositoryItemImageComboBox2.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.repositoryItemImageComboBox2.ShowPopupShadow = false;
            this.repositoryItemImageComboBox2.SmallImages = this.imageListPatchList;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            this.repositoryItemPictureEdit2.ReadOnly = true;
            this.repositoryItemPictureEdit2.ShowMenu = false;
            // 
            // repositoryItemImageEdit2
            // 
            resources.ApplyResources(this.repositoryItemImageEdit2, "repositoryItemImageEdit2");
            this.repositoryItemImageEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageEdit2.Buttons"))))});
            this.repositoryItemImageEdit2.Name = "repositoryItemImageEdit2";
            this.repositoryItemImageEdit2.ReadOnly = true;
            // 
            // repositoryItemImageComboBox5
            // 
            resources.ApplyResources(this.repositoryItemImageComboBox5, "repositoryItemImageComboBox5");
            this.repositoryItemImageComboBox5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox5.Buttons"))))});
            this.repositoryItemImageComboBox5.Name = "repositoryItemImageComboBox5";
            // 
            // repositoryItemComboBox2
            // 
            resources.ApplyResources(this.repositoryItemComboBox2, "repositoryItemComboBox2");
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox2.Buttons"))))});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // repositoryItemDateEdit2
            // 
            resources.ApplyResources(this.repositoryItemDateEdit2, "repositoryItemDateEdit2");
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit2.Buttons"))))});
            this.repositoryItemDateEdit2.DisplayFormat.FormatString = "D";
            this.repositoryItemDateEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit2.EditFormat.FormatString = "D";
            this.repositoryItemDateEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            this.repositoryItemDateEdit2.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // dgvItems
            // 
            resources.ApplyResources(this.dgvItems, "dgvItems");
            this.dgvItems.ContextMenuStrip = this.contextMenuSBPPatches;
            this.dgvItems.LookAndFeel.SkinName = "iMaginary";
            this.dgvItems.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dgvItems.MainView = this.gridViewItemList;
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.reposCmbVL,
            this.repositoryItemPictureEdit1,
            this.repositoryItemImageEdit1,
            this.reposCmbOS,
            this.repositoryItemImageComboBox3,
            this.repositoryItemComboBox1,
            this.edDatePosted,
            this.repositoryItemMemoEdit1});
            this.dgvItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItemList});
            // 
            // gridViewItemList
            // 
            this.gridViewItemList.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gridViewItemList.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewItemList.AppearancePrint.EvenRow.BackColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.EvenRow.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.EvenRow.Options.UseBackColor = true;
            this.gridViewItemList.AppearancePrint.EvenRow.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.EvenRow.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.EvenRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewItemList.AppearancePrint.EvenRow.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.EvenRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.FilterPanel.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.FilterPanel.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.FilterPanel.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.FilterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.FilterPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewItemList.AppearancePrint.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewItemList.AppearancePrint.FooterPanel.Options.UseBackColor = true;
            this.gridViewItemList.AppearancePrint.FooterPanel.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.FooterPanel.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewItemList.AppearancePrint.FooterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.FooterPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.GroupFooter.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.GroupFooter.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.GroupFooter.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.GroupFooter.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.GroupFooter.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.GroupRow.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.GroupRow.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.GroupRow.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.GroupRow.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.GroupRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewItemList.AppearancePrint.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewItemList.AppearancePrint.HeaderPanel.ForeColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            this.gridViewItemList.AppearancePrint.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.HeaderPanel.Options.UseForeColor = true;
            this.gridViewItemList.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewItemList.AppearancePrint.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.Lines.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.Lines.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.Lines.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.Lines.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewItemList.AppearancePrint.Lines.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.Lines.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.gridViewItemList.AppearancePrint.OddRow.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.OddRow.Options.UseBackColor = true;
            this.gridViewItemList.AppearancePrint.OddRow.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.OddRow.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.OddRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewItemList.AppearancePrint.OddRow.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.OddRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridViewItemList.AppearancePrint.OddRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.Preview.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.Preview.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.Preview.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewItemList.AppearancePrint.Row.Options.UseFont = true;
            this.gridViewItemList.AppearancePrint.Row.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewItemList.AppearancePrint.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridViewItemList.AppearancePrint.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colImageIndex,
            this.colKBArticle,
            this.colBulletin,
            this.colItemIndex,
            this.colCheck,
            this.colItemTitle,
            this.colAppliesTo,
            this.colDatePosted,
            this.colSeverity});
            this.gridViewItemList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewItemList.GridControl = this.dgvItems;
            this.gridViewItemList.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.gridViewItemList.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewItemList.GroupSummary"))), resources.GetString("gridViewItemList.GroupSummary1"), this.colBulletin, resources.GetString("gridViewItemList.GroupSummary2"))});
            this.gridViewItemList.Images = this.imageList1;
            this.gridViewItemList.Name = "gridViewItemList";
            this.gridViewItemList.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewItemList.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewItemList.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewItemList.OptionsBehavior.Editable = false;
            this.gridViewItemList.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewItemList.OptionsPrint.EnableAppearanceEvenRow = true;
            this.gridViewItemList.OptionsPrint.EnableAppearanceOddRow = true;
            this.gridViewItemList.OptionsPrint.ExpandAllDetails = true;
            this.gridViewItemList.OptionsPrint.PrintDetails = true;
            this.gridViewItemList.OptionsPrint.PrintFilterInfo = true;
            this.gridViewItemList.OptionsPrint.PrintHorzLines = false;
            this.gridViewItemList.OptionsPrint.PrintVertLines = false;
            this.gridViewItemList.OptionsPrint.UsePrintStyles = true;
            this.gridViewItemList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewItemList.OptionsView.RowAutoHeight = true;
            this.gridViewItemList.OptionsView.ShowFooter = true;
            this.gridViewItemList.OptionsView.ShowGroupPanel = false;
            this.gridViewItemList.OptionsView.ShowHorzLines = false;
            this.gridViewItemList.OptionsView.ShowIndicator = false;
            this.gridViewItemList.OptionsView.ShowPreviewLines = false;
            this.gridViewItemList.OptionsView.ShowVertLines = false;
            this.gridViewItemList.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDatePosted, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridViewItemList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewItemList_FocusedRowChanged);
            this.gridViewItemList.ShowFilterPopupListBox += new DevExpress.XtraGrid.Views.Grid.FilterPopupListBoxEventHandler(this.gridViewItemList_ShowFilterPopupListBox);
            this.gridViewItemList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewItemList_KeyDown);
            this.gridViewItemList.ColumnFilterChanged += new System.EventHandler(this.gridViewItemList_ColumnFilterChanged);
            this.gridViewItemList.CustomFilterDialog += new DevExpress.XtraGrid.Views.Grid.CustomFilterDialogEventHandler(this.gridViewItemList_CustomFilterDialog);
            this.gridViewItemList.DoubleClick += new System.EventHandler(this.gridViewItemList_DoubleClick);
            this.gridViewItemList.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridViewItemList_RowCellClick);
            // 
            // colImageIndex
            // 
            resources.ApplyResources(this.colImageIndex, "colImageIndex");
            this.colImageIndex.ColumnEdit = this.reposCmbVL;
            this.colImageIndex.FieldName = "ImageIndex";
            this.colImageIndex.MinWidth = 10;
            this.colImageIndex.Name = "colImageIndex";
            this.colImageIndex.OptionsColumn.AllowEdit = false;
            this.colImageIndex.OptionsColumn.AllowFocus = false;
            this.colImageIndex.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colImageIndex.OptionsColumn.AllowMove = false;
            this.colImageIndex.OptionsColumn.AllowShowHide = false;
            this.colImageIndex.OptionsColumn.AllowSize = false;
            this.colImageIndex.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colImageIndex.OptionsColumn.FixedWidth = true;
            this.colImageIndex.OptionsColumn.ReadOnly = true;
            this.colImageIndex.OptionsColumn.ShowCaption = false;
            this.colImageIndex.OptionsColumn.ShowInCustomizationForm = false;
            this.colImageIndex.OptionsColumn.TabStop = false;
            this.colImageIndex.OptionsFilter.AllowAutoFilter = false;
            this.colImageIndex.OptionsFilter.AllowFilter = false;
            this.colImageIndex.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colImageIndex.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // reposCmbVL
            // 
            resources.ApplyResources(this.reposCmbVL, "reposCmbVL");
            this.reposCmbVL.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbVL.Items"), resources.GetObject("reposCmbVL.Items1"), ((int)(resources.GetObject("reposCmbVL.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbVL.Items3"), resources.GetObject("reposCmbVL.Items4"), ((int)(resources.GetObject("reposCmbVL.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbVL.Items6"), resources.GetObject("reposCmbVL.Items7"), ((int)(resources.GetObject("reposCmbVL.Items8")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbVL.Items9"), resources.GetObject("reposCmbVL.Items10"), ((int)(resources.GetObject("reposCmbVL.Items11")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbVL.Items12"), resources.GetObject("reposCmbVL.Items13"), ((int)(resources.GetObject("reposCmbVL.Items14")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbVL.Items15"), resources.GetObject("reposCmbVL.Items16"), ((int)(resources.GetObject("reposCmbVL.Items17"))))});
            this.reposCmbVL.Name = "reposCmbVL";
            this.reposCmbVL.ReadOnly = true;
            this.reposCmbVL.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.reposCmbVL.ShowPopupShadow = false;
            this.reposCmbVL.SmallImages = this.imageListPatchList;
            // 
            // colKBArticle
            // 
            this.colKBArticle.AppearanceCell.Options.UseTextOptions = true;
            this.colKBArticle.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colKBArticle.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colKBArticle.AppearanceHeader.Options.UseTextOptions = true;
            this.colKBArticle.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colKBArticle, "colKBArticle");
            this.colKBArticle.FieldName = "Name";
            this.colKBArticle.Name = "colKBArticle";
            this.colKBArticle.OptionsColumn.AllowEdit = false;
            this.colKBArticle.OptionsColumn.AllowIncrementalSearch = false;
            this.colKBArticle.OptionsColumn.AllowShowHide = false;
            this.colKBArticle.OptionsColumn.ReadOnly = true;
            this.colKBArticle.OptionsColumn.ShowInCustomizationForm = false;
            this.colKBArticle.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.List;
            this.colKBArticle.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colKBArticle.SummaryItem.DisplayFormat = resources.GetString("colKBArticle.SummaryItem.DisplayFormat");
            this.colKBArticle.SummaryItem.FieldName = "DisplayName";
            this.colKBArticle.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colKBArticle.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colBulletin
            // 
            this.colBulletin.AppearanceCell.Options.UseTextOptions = true;
            this.colBulletin.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colBulletin.AppearanceHeader.Options.UseTextOptions = true;
            this.colBulletin.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colBulletin, "colBulletin");
            this.colBulletin.FieldName = "BulletinID";
            this.colBulletin.MinWidth = 100;
            this.colBulletin.Name = "colBulletin";
            this.colBulletin.OptionsColumn.AllowEdit = false;
            this.colBulletin.OptionsColumn.AllowIncrementalSearch = false;
            this.colBulletin.OptionsColumn.AllowShowHide = false;
            this.colBulletin.OptionsColumn.ShowInCustomizationForm = false;
            this.colBulletin.SummaryItem.DisplayFormat = resources.GetString("colBulletin.SummaryItem.DisplayFormat");
            this.colBulletin.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colBulletin.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colItemIndex
            // 
            resources.ApplyResources(this.colItemIndex, "colItemIndex");
            this.colItemIndex.FieldName = "ItemIndex";
            this.colItemIndex.Name = "colItemIndex";
            this.colItemIndex.OptionsColumn.AllowEdit = false;
            this.colItemIndex.OptionsColumn.AllowFocus = false;
            this.colItemIndex.OptionsColumn.AllowIncrementalSearch = false;
            this.colItemIndex.OptionsColumn.AllowShowHide = false;
            this.colItemIndex.OptionsColumn.ShowInCustomizationForm = false;
            this.colItemIndex.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colCheck
            // 
            this.colCheck.FieldName = "CheckState";
            resources.ApplyResources(this.colCheck, "colCheck");
            this.colCheck.Name = "colCheck";
            this.colCheck.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCheck.OptionsColumn.AllowIncrementalSearch = false;
            this.colCheck.OptionsColumn.AllowMove = false;
            this.colCheck.OptionsColumn.AllowShowHide = false;
            this.colCheck.OptionsColumn.AllowSize = false;
            this.colCheck.OptionsColumn.FixedWidth = true;
            this.colCheck.OptionsColumn.ShowCaption = false;
            this.colCheck.OptionsFilter.AllowAutoFilter = false;
            this.colCheck.OptionsFilter.AllowFilter = false;
            this.colCheck.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            // 
            // colItemTitle
            // 
            resources.ApplyResources(this.colItemTitle, "colItemTitle");
            this.colItemTitle.FieldName = "Title";
            this.colItemTitle.Name = "colItemTitle";
            this.colItemTitle.OptionsColumn.AllowShowHide = false;
            this.colItemTitle.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colItemTitle.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colAppliesTo
            // 
            resources.ApplyResources(this.colAppliesTo, "colAppliesTo");
            this.colAppliesTo.FieldName = "AppliesToCategory";
            this.colAppliesTo.Name = "colAppliesTo";
            this.colAppliesTo.OptionsColumn.AllowShowHide = false;
            // 
            // colDatePosted
            // 
            resources.ApplyResources(this.colDatePosted, "colDatePosted");
            this.colDatePosted.ColumnEdit = this.edDatePosted;
            this.colDatePosted.FieldName = "PostedDate";
            this.colDatePosted.MinWidth = 95;
            this.colDatePosted.Name = "colDatePosted";
            this.colDatePosted.OptionsColumn.AllowShowHide = false;
            // 
            // edDatePosted
            // 
            resources.ApplyResources(this.edDatePosted, "edDatePosted");
            this.edDatePosted.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("edDatePosted.Buttons"))))});
            this.edDatePosted.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.edDatePosted.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edDatePosted.EditFormat.FormatString = "yyyy-MM-dd";
            this.edDatePosted.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edDatePosted.Name = "edDatePosted";
            this.edDatePosted.NullDate = new System.DateTime(1899, 12, 30, 0, 0, 0, 0);
            this.edDatePosted.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // colSeverity
            // 
            resources.ApplyResources(this.colSeverity, "colSeverity");
            this.colSeverity.FieldName = "SeverityText";
            this.colSeverity.Name = "colSeverity";
            this.colSeverity.OptionsColumn.AllowShowHide = false;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.ReadOnly = true;
            this.repositoryItemPictureEdit1.ShowMenu = false;
            // 
            // repositoryItemImageEdit1
            // 
            resources.ApplyResources(this.repositoryItemImageEdit1, "repositoryItemImageEdit1");
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageEdit1.Buttons"))))});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            this.repositoryItemImageEdit1.ReadOnly = true;
            // 
            // reposCmbOS
            // 
            this.reposCmbOS.Appearance.Options.UseTextOptions = true;
            this.reposCmbOS.AppearanceReadOnly.Options.UseTextOptions = true;
            resources.ApplyResources(this.reposCmbOS, "reposCmbOS");
            this.reposCmbOS.DisplayFormat.FormatString = "trilu lilu";
            this.reposCmbOS.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items"), resources.GetObject("reposCmbOS.Items1"), ((int)(resources.GetObject("reposCmbOS.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items3"), resources.GetObject("reposCmbOS.Items4"), ((int)(resources.GetObject("reposCmbOS.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items6"), resources.GetObject("reposCmbOS.Items7"), ((int)(resources.GetObject("reposCmbOS.Items8")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items9"), resources.GetObject("reposCmbOS.Items10"), ((int)(resources.GetObject("reposCmbOS.Items11")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items12"), resources.GetObject("reposCmbOS.Items13"), ((int)(resources.GetObject("reposCmbOS.Items14")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items15"), resources.GetObject("reposCmbOS.Items16"), ((int)(resources.GetObject("reposCmbOS.Items17")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items18"), resources.GetObject("reposCmbOS.Items19"), ((int)(resources.GetObject("reposCmbOS.Items20")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items21"), resources.GetObject("reposCmbOS.Items22"), ((int)(resources.GetObject("reposCmbOS.Items23")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items24"), resources.GetObject("reposCmbOS.Items25"), ((int)(resources.GetObject("reposCmbOS.Items26")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items27"), resources.GetObject("reposCmbOS.Items28"), ((int)(resources.GetObject("reposCmbOS.Items29")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items30"), resources.GetObject("reposCmbOS.Items31"), ((int)(resources.GetObject("reposCmbOS.Items32")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items33"), resources.GetObject("reposCmbOS.Items34"), ((int)(resources.GetObject("reposCmbOS.Items35")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items36"), resources.GetObject("reposCmbOS.Items37"), ((int)(resources.GetObject("reposCmbOS.Items38")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items39"), resources.GetObject("reposCmbOS.Items40"), ((int)(resources.GetObject("reposCmbOS.Items41")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items42"), resources.GetObject("reposCmbOS.Items43"), ((int)(resources.GetObject("reposCmbOS.Items44")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items45"), resources.GetObject("reposCmbOS.Items46"), ((int)(resources.GetObject("reposCmbOS.Items47")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items48"), resources.GetObject("reposCmbOS.Items49"), ((int)(resources.GetObject("reposCmbOS.Items50")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items51"), resources.GetObject("reposCmbOS.Items52"), ((int)(resources.GetObject("reposCmbOS.Items53")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items54"), resources.GetObject("reposCmbOS.Items55"), ((int)(resources.GetObject("reposCmbOS.Items56")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items57"), resources.GetObject("reposCmbOS.Items58"), ((int)(resources.GetObject("reposCmbOS.Items59")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items60"), resources.GetObject("reposCmbOS.Items61"), ((int)(resources.GetObject("reposCmbOS.Items62")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items63"), resources.GetObject("reposCmbOS.Items64"), ((int)(resources.GetObject("reposCmbOS.Items65")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items66"), resources.GetObject("reposCmbOS.Items67"), ((int)(resources.GetObject("reposCmbOS.Items68")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items69"), resources.GetObject("reposCmbOS.Items70"), ((int)(resources.GetObject("reposCmbOS.Items71")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items72"), resources.GetObject("reposCmbOS.Items73"), ((int)(resources.GetObject("reposCmbOS.Items74")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items75"), resources.GetObject("reposCmbOS.Items76"), ((int)(resources.GetObject("reposCmbOS.Items77")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items78"), resources.GetObject("reposCmbOS.Items79"), ((int)(resources.GetObject("reposCmbOS.Items80")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items81"), resources.GetObject("reposCmbOS.Items82"), ((int)(resources.GetObject("reposCmbOS.Items83")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items84"), resources.GetObject("reposCmbOS.Items85"), ((int)(resources.GetObject("reposCmbOS.Items86"))))});
            this.reposCmbOS.Name = "reposCmbOS";
            this.reposCmbOS.ReadOnly = true;
            // 
            // repositoryItemImageComboBox3
            // 
            resources.ApplyResources(this.repositoryItemImageComboBox3, "repositoryItemImageComboBox3");
            this.repositoryItemImageComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox3.Buttons"))))});
            this.repositoryItemImageComboBox3.Name = "repositoryItemImageComboBox3";
            // 
            // repositoryItemComboBox1
            // 
            resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox1.Buttons"))))});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // pnlNoItems
            // 
            resources.ApplyResources(this.pnlNoItems, "pnlNoItems");
            this.pnlNoItems.BackColor = System.Drawing.SystemColors.Window;
            this.pnlNoItems.Controls.Add(this.tableLayoutPanelNetworkDevices);
            this.pnlNoItems.Name = "pnlNoItems";
            // 
            // tableLayoutPanelNetworkDevices
            // 
            resources.ApplyResources(this.tableLayoutPanelNetworkDevices, "tableLayoutPanelNetworkDevices");
            this.tableLayoutPanelNetworkDevices.Controls.Add(this.lblReason2, 0, 4);
            this.tableLayoutPanelNetworkDevices.Controls.Add(this.lblNoItemsTitle, 0, 0);
            this.tableLayoutPanelNetworkDevices.Controls.Add(this.lblReason1, 0, 3);
            this.tableLayoutPanelNetworkDevices.Controls.Add(this.label5, 0, 2);
            this.tableLayoutPanelNetworkDevices.Controls.Add(this.lblLinkPerformScan, 0, 7);
            this.tableLayoutPanelNetworkDevices.Controls.Add(this.autoLinkLabel1, 0, 8);
            this.tableLayoutPanelNetworkDevices.Name = "tableLayoutPanelNetworkDevices";
            // 
            // lblReason2
            // 
            resources.ApplyResources(this.lblReason2, "lblReason2");
            this.lblReason2.Name = "lblReason2";
            // 
            // lblNoItemsTitle
            // 
            resources.ApplyResources(this.lblNoItemsTitle, "lblNoItemsTitle");
            this.lblNoItemsTitle.Name = "lblNoItemsTitle";
            // 
            // lblReason1
            // 
            resources.ApplyResources(this.lblReason1, "lblReason1");
            this.lblReason1.Name = "lblReason1";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // lblLinkPerformScan
            // 
            resources.ApplyResources(this.lblLinkPerformScan, "lblLinkPerformScan");
            this.lblLinkPerformScan.Name = "lblLinkPerformScan";
            this.lblLinkPerformScan.TabStop = true;
            this.lblLinkPerformScan.UseCompatibleTextRendering = true;
            this.lblLinkPerformScan.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblLinkPerformScan_LinkClicked);
            // 
            // autoLinkLabel1
            // 
            resources.ApplyResources(this.autoLinkLabel1, "autoLinkLabel1");
            this.autoLinkLabel1.Name = "autoLinkLabel1";
            this.autoLinkLabel1.TabStop = true;
            this.autoLinkLabel1.UseCompatibleTextRendering = true;
            this.autoLinkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.autoLinkLabel1_LinkClicked);
            // 
            // repositoryItemImageComboBox1
            // 
            resources.ApplyResources(this.repositoryItemImageComboBox1, "repositoryItemImageComboBox1");
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // repositoryItemMemoExEdit1
            // 
            resources.ApplyResources(this.repositoryItemMemoExEdit1, "repositoryItemMemoExEdit1");
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // workerLoadComputers
            // 
            this.workerLoadComputers.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerLoadComputers_DoWork);
            this.workerLoadComputers.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerLoadComputers_RunWorkerCompleted);
            // 
            // tmrGetPatchComputer
            // 
            this.tmrGetPatchComputer.Interval = 350;
            this.tmrGetPatchComputer.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pnlWarning
            // 
            this.pnlWarning.BackColor = System.Drawing.SystemColors.Info;
            this.pnlWarning.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlWarning.Controls.Add(this.lblWarning);
            this.pnlWarning.Controls.Add(this.pbWarning);
            resources.ApplyResources(this.pnlWarning, "pnlWarning");
            this.pnlWarning.ForeColor = System.Drawing.Color.Red;
            this.pnlWarning.Name = "pnlWarning";
            // 
            // lblWarning
            // 
            resources.ApplyResources(this.lblWarning, "lblWarning");
            this.lblWarning.Name = "lblWarning";
            // 
            // pbWarning
            // 
            resources.ApplyResources(this.pbWarning, "pbWarning");
            this.pbWarning.Name = "pbWarning";
            this.pbWarning.TabStop = false;
            // 
            // saveDlg
            // 
            resources.ApplyResources(this.saveDlg, "saveDlg");
            // 
            // printingSystemListItems
            // 
            this.printingSystemListItems.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.dgvItems;
            this.printableComponentLink1.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printableComponentLink1.ImageCollection.ImageStream")));
            this.printableComponentLink1.PrintingSystem = this.printingSystemListItems;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystemListItems;
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // DeployMicrosoftPatches
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.pnlMainPatches);
            this.Controls.Add(this.pnlWarning);
            this.Controls.Add(this.pnlLoading);
            this.Controls.Add(this.pnlNoItems);
            this.Name = "DeployMicrosoftPatches";
            ((System.ComponentModel.ISupportInitialize)(this.patchInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSBCOption3)).EndInit();
            this.contextMenuSBPPatches.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSBPOption2)).EndInit();
            this.contextMenuSBPComputer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSBPOption1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.pnlLoading.ResumeLayout(false);
            this.pnlLoading.PerformLayout();
            this.pnlMainPatches.ResumeLayout(false);
            this.pnlMainPatches.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComputers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComputers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItemList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbVL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edDatePosted.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edDatePosted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.pnlNoItems.ResumeLayout(false);
            this.pnlNoItems.PerformLayout();
            this.tableLayoutPanelNetworkDevices.ResumeLayout(false);
            this.tableLayoutPanelNetworkDevices.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.pnlWarning.ResumeLayout(false);
            this.pnlWarning.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystemListItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink1.ImageCollection)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Name and title of the item to preselect, passed to the background loader as a single
        /// argument.
        /// </summary>
        private struct SelectedItem
        {
            /// <summary>
            /// Compared exactly with each row's Name column in FillPatchesSBPInfo.
            /// </summary>
            public string ItemName;
            /// <summary>
            /// Compared exactly with each row's Title column in FillPatchesSBPInfo.
            /// </summary>
            public string ItemTitle;
        }
    }
}
