/*
 * Lists the scheduled scans that have automatic uninstall turned on and whose profile holds at
 * least one validated application, and returns the user's choice to the caller. On load,
 * InitialDbCheck walks every application in the snapshot and matches it against listAllValidApps.
 * It groups the indices of the matches by profile into listProfiles, then walks every scheduled
 * scan and keeps those whose profile made it into listProfiles. The virtual list view pulls each
 * cell's text and icon from listSchedScans through query callbacks, and column clicks sort that
 * list in place. Buttons and menu items never open anything here; they put a scan id or a negative
 * code in ssIdToOpen and close the form for the caller to act on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonUtils;
using CRMIMODULELib;

namespace AutoUninstallValidation
{
    public partial class ApplicabaleScheduleScans : System.Windows.Forms.Form
    {
        /// <summary>
        /// Nothing in this class fills this list, so it has to be populated before Load runs; if it
        /// is empty, IndexOf finds nothing and no scan is shown. Matching uses
        /// TValidatedApp.Equals, which requires equal publisher and version but lets one name be
        /// contained in the other.
        /// </summary>
        public List<TValidatedApp> listAllValidApps = new List<TValidatedApp>();
        /// <summary>
        /// Each profile keeps indices into listAllValidApps, with no index repeated; TProfile
        /// equality compares the name only.
        /// </summary>
        public List<TProfile> listProfiles = new List<TProfile>();
        /// <summary>
        /// Row i of the virtual list view is element i of this list, so sorting the list reorders
        /// the rows on screen.
        /// </summary>
        public List<TSchedScans> listSchedScans = new List<TSchedScans>();

        /// <summary>
        /// Result read by the caller after the form closes: a scan id, -2 for a new scan, -3 to
        /// view all scans, -4 for agents. It stays -1 if the form is closed any other way. The uint
        /// id is cast to int when stored.
        /// </summary>
        public int ssIdToOpen = -1;

        #region Sorting

        /// <summary>
        /// Column indices are cast straight to and from this enum, so its values must follow the
        /// column order Target, Profile, Apps, Description.
        /// </summary>
        SSColumnsIndices sortColumn = SSColumnsIndices.Target;
        bool sortCriteriaIsAscending = true;
        #endregion

        #region Constructor
        //-------------------------------------------------------------------------
        public ApplicabaleScheduleScans()
        {
            InitializeComponent();

            // The starting sort column gets header image 3, the same image the column-click
            // handler uses for ascending order (4 is descending).
            ListViewUtils.SetHeaderImage(listViewSchedScans.Columns[(int)sortColumn], 3);
        }
        #endregion

        #region Private functions


        //-------------------------------------------------------------------------
        private void InitialDbCheck()
        {
            // Used by Load; the returned hit count is discarded.
            InitialDbCheck("");
        }

        //-------------------------------------------------------------------------
        public int InitialDbCheck(string appOnWhichToCount)
        {
            // Counts the kept scans whose applications text contains appOnWhichToCount as a
            // substring.
            int hitsInApp = 0;
            try
            {
                // This is a heavy process!!!
                ApplicationsConfig ApplicationsConfigLib = new ApplicationsConfigClass();
                ApplicationsConfigLib.ConnectToSnapshot("");
                ApplicationsConfigLib.SetProfile("");

                string currApp;
                int profCount = 0;

                // This one object is reused only as a lookup key for IndexOf and is never stored,
                // so overwriting its fields on each pass is harmless.
                TValidatedApp currApp2 = new TValidatedApp();

                ApplicationsConfigLib.GetFirst(out currApp);
                // GetFirst and GetNext set currApp to null when there are no more applications,
                // which ends the loop.
                while (currApp != null)
                {
                    string currAppPublisher;
                    string currAppVersion;

                    ApplicationsConfigLib.GetCurrentApplicationPublisher(out currAppPublisher);
                    ApplicationsConfigLib.GetCurrentApplicationVersion(out currAppVersion);

                    currApp2.name = currApp;
                    currApp2.publisher = currAppPublisher;
                    currApp2.version = currAppVersion;

                    int index = listAllValidApps.IndexOf(currApp2);
                    if (index != -1)
                    {
                        string currAppProfile;
                        ApplicationsConfigLib.GetCurrentApplicationProfile(out currAppProfile);

                        TProfile currProf = new TProfile();
                        currProf.name = currAppProfile;

                        // Example: apps 0 and 1 both found under profile P, with app 0 seen twice,
                        // give a single P entry with appsIndicies [0, 1].
                        int index1 = listProfiles.IndexOf(currProf);
                        if (index1 == -1)
                        {
                            currProf.appsIndicies.Add(index);
                            listProfiles.Add(currProf);

                            // Counts only newly created profiles, for the log line below.
                            profCount++;
                        }
                        else
                        {
                            if (listProfiles[index1].appsIndicies.IndexOf(index) == -1)
                            {
                                listProfiles[index1].appsIndicies.Add(index);
                            }
                        }
                    }

                    ApplicationsConfigLib.GetNext(out currApp);
                }

                NorveRio.LANDETROLog.LogInfo("There are a total of {0} profiles which have unauthorized " +
                    "and validated applications", profCount);
                // This is a heavy process!!!

                // Get the Schedule Scans with auto uninstall enabled!
                ScheduleScanConfig scheduledScansLib = new ScheduleScanConfigClass();

                // Get the applications from profiles which are referred by the scanned SS
                int totalSS = 0;
                
                TProfile pr2 = new TProfile();

                UInt32 id;
                // The same currApp variable now holds the scan target, and null again ends the
                // loop.
                scheduledScansLib.GetFirst(out currApp, out id);
                while (currApp != null)
                {
                    int recurrenceType;
                    string recurrenceDate;

                    scheduledScansLib.GetRecurrenceType(id, out recurrenceType);
                    recurrenceDate = scheduledScansLib.GetRecurrenceDate(id);

                    // skip the only-once scheduled scans which have been run
                    if (recurrenceType == -1 &&
                        recurrenceDate != "")
                    {
                        NorveRio.LANDETROLog.LogInfo("Skipping scan with id {0}. run only once " + 
                                "and last date is not empty.", id);
                        scheduledScansLib.GetNext(out currApp, out id);
                    }
                    else
                    {
                        string currAppAutoUninstall = null;
                        string currProfile = null;
                        string enabled = null;
                        scheduledScansLib.GetComputerValue(id, "autouninstall_applications", 
                            ref currAppAutoUninstall);
                        scheduledScansLib.GetComputerValue(id, "profile", ref currProfile);
                        scheduledScansLib.GetComputerValue(id, "enabled", ref enabled);

                        // check for artificial single-run scans. applicable only in case recursive type is not set
                        // to run once.
                        string sDescription;
                        string lastScan;
                        scheduledScansLib.GetDataValue(id, "Description", "text", out sDescription);
                        scheduledScansLib.GetDataValue(id, "Last_scan", "date", out lastScan);
                        string strRunOnce;
                        scheduledScansLib.GetDataValue(id, "Interval", "runOnce", out strRunOnce);
                        // Only the exact value "1" counts as run-once.
                        bool bRunOnce = (strRunOnce == "1");

                        // testing for "1" only; rest not relevant
                        if (bRunOnce && lastScan != null && lastScan != "" && lastScan != "0") {
                            scheduledScansLib.GetNext(out currApp, out id);
                            continue;
                        }

                        pr2.name = currProfile;
                        // A profile is in listProfiles only if it holds a validated app, so a scan
                        // whose profile has none is dropped here.
                        int index = listProfiles.IndexOf(pr2);

                        // The auto-uninstall flag must be exactly "1"; anything else, including
                        // null, drops the scan.
                        if (currAppAutoUninstall == "1" && index != -1)
                        {
                            TSchedScans ss = new TSchedScans();
                            ss.scanTarget = currApp;
                            ss.profile = currProfile;
                            // The text shown in the Applications column is built once here from
                            // the profile's index list.
                            ss.apps = GetStringFromAppsIndicesList(listProfiles[index].appsIndicies);
                            ss.description = sDescription;
                            ss.id = id;
                            
                            if (enabled == "1")
                                ss.state = true;
                            else
                                ss.state = false;

                            listSchedScans.Add(ss);
                            totalSS++;

                            // Case-sensitive substring test on the joined applications text, so a
                            // short name can also match inside a longer one.
                            if (ss.apps.Contains(appOnWhichToCount)) {
                                hitsInApp++;
                            }
                        }

                        scheduledScansLib.GetNext(out currApp, out id);
                    }
                }

                NorveRio.LANDETROLog.LogInfo("There are a total of {0} scheduled scans which may unauthorized " +
                    "and validated applications", totalSS);

                // The empty-list label is shown only when no scan was kept.
                if (totalSS == 0)
                {
                    labelNoSS.Visible = true;
                }
                else
                {
                    labelNoSS.Visible = false;
                }

                // The virtual view asks for exactly this many rows, so it must be set after
                // listSchedScans is filled.
                this.listViewSchedScans.VirtualListSize = listSchedScans.Count;           
            }
            catch (Exception ex)
            {
                // Any failure stops both walks; the lists keep what was added so far and the hits
                // counted up to that point are returned.
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

            return hitsInApp;
        }

        //-------------------------------------------------------------------------
        private string GetStringFromAppsIndicesList(List<int> appsIndices)
        {
            // Example: indices [0, 1] give "A (…), B (…)", each part formatted by
            // GetAppAsOneString.
            string result = "";
            try
            {
                string appAsString;
                int count = 0;
                foreach (int index in appsIndices)
                {
                    // Indices outside listAllValidApps are logged and skipped instead of throwing.
                    if (index < 0 || index >= listAllValidApps.Count)
                    {
                        NorveRio.LANDETROLog.LogError("Index {0} was out of bounds, for list with cont {1}",
                            index, listAllValidApps.Count);
                        continue;
                    }

                    string appName = listAllValidApps[index].name;
                    string appVersion = listAllValidApps[index].version;
                    string appPub = listAllValidApps[index].publisher;

                    appAsString = GetAppAsOneString(appName, appVersion, appPub);

                    count++;
                    // The separator depends on the position in appsIndices, not on how many
                    // entries were actually written.
                    if (count < appsIndices.Count)
                    {
                        appAsString += ", ";
                    }

                    result += appAsString;
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

            return result;
        }

        //-------------------------------------------------------------------------
        public static string GetAppAsOneString(string appName, string appVer, string appPub)
        {
            // Example: ("Foo", "1.0", "") gives "Foo (" + the formatted version + ")"; if version
            // and publisher are both empty, the result is just "Foo".
            string rgApp = appName;
            if (appPub != "" || appVer != "")
            {
                rgApp += " (";

                bool added = false;
                if (appVer != "")
                {
                    rgApp += String.Format(Properties.Resources.IDS_Version, appVer);
                    added = true;
                }

                if (appPub != "")
                {
                    if (added) rgApp += ", ";
                    rgApp += String.Format(Properties.Resources.IDS_Publisher, appPub);
                }

                rgApp += ")";
            }

            return rgApp;
        }

        //-------------------------------------------------------------------------
        private int ComparerForSScans(TSchedScans ss1, TSchedScans ss2)
        {
            // Sorts by the selected column, then breaks ties on Profile when sorting by Target and
            // on Target otherwise.
            int result = 0;

            // If ss1's compared field is null, CompareTo throws; the exception is logged and the
            // pair is treated as equal (result stays 0).
            try 
            {
                switch (sortColumn)
                {
                    case SSColumnsIndices.Target:
                        result = ss1.scanTarget.CompareTo(ss2.scanTarget);
                        break;
                    case SSColumnsIndices.Profile:
                        result = ss1.profile.CompareTo(ss2.profile);
                        break;
                    case SSColumnsIndices.Applications:
                        result = ss1.apps.CompareTo(ss2.apps);
                        break;
                    case SSColumnsIndices.Description:
                        result = ss1.description.CompareTo(ss2.description);
                        break;
                }

                if (result == 0)
                {
                    if (sortColumn == SSColumnsIndices.Target)
                        result = ss1.profile.CompareTo(ss2.profile);
                    else
                        result = ss1.scanTarget.CompareTo(ss2.scanTarget);
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

            // Descending order negates the whole result, tie-break included; for example 3 becomes
            // -3.
            if(sortCriteriaIsAscending)
                return result;
            else
                return result * -1;
        }
        #endregion

        #region Events

        //-------------------------------------------------------------------------
        private void listViewSchedScans_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Clicking the current sort column flips the direction, and clicking another column
            // sorts it ascending.
            if (e.Column == (int)sortColumn)
            {
                sortCriteriaIsAscending = !sortCriteriaIsAscending;
            }
            else
            {
                sortColumn = (SSColumnsIndices)e.Column;
                sortCriteriaIsAscending = true;
            }

            // All header images are cleared first, so only the active column shows an arrow.
            ListViewUtils.ClearHeaderImages(listViewSchedScans);

            if (sortCriteriaIsAscending)
            {
                ListViewUtils.SetHeaderImage(listViewSchedScans.Columns[e.Column], 3);
            }
            else
            {
                ListViewUtils.SetHeaderImage(listViewSchedScans.Columns[e.Column], 4);
            }

            // List.Sort is not stable, so the tie-break in the comparer keeps row order
            // predictable. Refresh makes the virtual view ask for the cell data again in the new
            // order.
            listSchedScans.Sort(ComparerForSScans);
            this.listViewSchedScans.Refresh();
        }

        //-------------------------------------------------------------------------
        private void listViewSchedScans_QueryItemText(int item, int subItem, out string text)
        {
            // This handler also serves QueryItemToolTip, so a cell's tooltip shows the same text
            // as the cell. The out parameter is set on every path, including the catch.
            try {
                switch ((SSColumnsIndices)subItem)
                {
                    case SSColumnsIndices.Target:
                        text = listSchedScans[item].scanTarget;
                        break;

                    case SSColumnsIndices.Profile:
                        text = listSchedScans[item].profile;
                        break;

                    case SSColumnsIndices.Applications:
                        text = listSchedScans[item].apps;
                        break;

                    case SSColumnsIndices.Description:
                        text = listSchedScans[item].description;
                        break;

                    default:
                        text = "";
                        NorveRio.LANDETROLog.LogError("Text was requested for an inexistent cell: " +
                            "[{0};{1}", item, subItem);
                        break;
                }
            } catch (Exception e) {
                // An item index past the end of listSchedScans ends up here and gives an empty
                // cell.
                text = "";
                NorveRio.LANDETROLog.LogError("Exception caught for (Item: {1}; Subitem{2}; List count: {3}) : {0}", e.Message, item, subItem, listSchedScans.Count);
            }
        }

        //-------------------------------------------------------------------------
        private void btnNewSS_Click(object sender, EventArgs e)
        {
            CreateNewSS();
        }

        //-------------------------------------------------------------------------
        private void CreateNewSS()
        {
            // -2 asks the caller to create a new scheduled scan.
            ssIdToOpen = -2; // new SS
            Close();
        }

        //-------------------------------------------------------------------------
        private void ApplicabaleScheduleScans_Load(object sender, EventArgs e)
        {
            InitialDbCheck();
        }

        //-------------------------------------------------------------------------
        private void btnOpenSS_Click(object sender, EventArgs e)
        {
            OpenSS();
        }

        //-------------------------------------------------------------------------
        private void OpenSS()
        {
            try
            {
                // MultiSelect is off, so this returns the single selected row, or -1 when none is
                // selected, in which case nothing happens. The row index is also the index into
                // listSchedScans because the view is virtual.
                int selected = listViewSchedScans.GetNextSelectedItem(-1);
                if (selected != -1)
                {
                    ssIdToOpen = (int)listSchedScans[selected].id;
                    Close();
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        //-------------------------------------------------------------------------
        private void listViewSchedScans_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The context menu copies this state into its edit item when it opens.
            if(listViewSchedScans.SelectedIndices.Count > 0)
            {
                btnOpenSS.Enabled = true;
            }
            else
            {
                btnOpenSS.Enabled = false;
            }
        }

        //-------------------------------------------------------------------------
        private void listViewSchedScans_QueryItemImage(int item, int subItem, out int imageIndex)
        {
            // -1 means no icon. On the Target column, image 1 marks an enabled scan and 0 a
            // disabled one; the Applications column always gets 2, and the other columns get none.
            imageIndex = -1;
            try
            {
                switch ((SSColumnsIndices)subItem)
                {
                    case SSColumnsIndices.Target:
                        if (listSchedScans[item].state == true)
                        {
                            imageIndex = 1;
                        }
                        else
                        {
                            imageIndex = 0;
                        }
                        break;
                    case SSColumnsIndices.Applications:
                        imageIndex = 2;
                        break;
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught for (Item: {1}; Subitem{2}; List count: {3}) : {0}", ex.Message, item, subItem, listSchedScans.Count);
                return;
            }
        }

        //-------------------------------------------------------------------------
        private void mniEditSS_Click(object sender, EventArgs e)
        {
            OpenSS();
        }

        //-------------------------------------------------------------------------
        private void mniCreateSS_Click(object sender, EventArgs e)
        {
            CreateNewSS();
        }

        //-------------------------------------------------------------------------
        private void mniClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        //-------------------------------------------------------------------------
        private void mniViewAllSS_Click(object sender, EventArgs e)
        {
            ViewAllScans();
        }

        //-------------------------------------------------------------------------
        private void ViewAllScans()
        {
            // -3 asks the caller to show all scheduled scans.
            ssIdToOpen = -3;
            Close();
        }

        //-------------------------------------------------------------------------
        private void ViewAgentsWithAutoRMD()
        {
            // -4 asks the caller to show the agents view.
            ssIdToOpen = -4;
            Close();
        }
        #endregion

        #region Designer generated code

        //-------------------------------------------------------------------------
        private void contextMenuStripSS_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Ties the edit item to the Open button, so Edit can only be used while a row is
            // selected.
            mniEditSS.Enabled = btnOpenSS.Enabled;
        }

        //-------------------------------------------------------------------------
        private void btnViewAll_Click(object sender, EventArgs e)
        {
            ViewAllScans();
        }

        //-------------------------------------------------------------------------
        private void linkLabelHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The help topic name comes from the InternalStrings resources for the current
            // culture.
            ManagedCoreOP.HelpLauncher.Launch(this, Properties.InternalStrings.HelpTopic_Main);
        }

        //-------------------------------------------------------------------------
        private void btnViewAgentsWithAutoRMD_Click(object sender, EventArgs e)
        {
            ViewAgentsWithAutoRMD();
        }
        #endregion
    }
}
