/*
 * Shows in one grid the applications found in scan results together with those that profiles list
 * as authorized or unauthorized, and lets the user add, configure and remove the configured
 * entries. InitialDBCheck rebuilds listApps from the scan query, the profile settings and
 * appsConfig, sorts it, binds it to the grid, then copies each configured entry's profile lists
 * onto the detected apps it matches. Handlers map the focused row back to listApps through its
 * ItemIndex cell. Edits go to appsConfig, followed by a timestamp update and a full reload;
 * refresh requests from other modules only set needsRefresh, which OnSelect acts on.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

using CalvaTro;
using CalvaTro.UI;
using LsapiDotnet;

namespace AppsInventory
{
    [PagePartAttribute]

    public partial class CAppApproval : PageControl
    {
        /// <summary>
        /// Copy of the name, publisher and version of the app being added or configured, set by
        /// AddNewApp and ConfigureApp; RemoveSelectedApp sets it back to null.
        /// </summary>
        private TAppItem appToBeSelected; 
        /// <summary>
        /// Every grid row: scan-detected apps (iind DetectedApps) plus configured apps (iind
        /// PofileApps), where a detected app that is also configured becomes PofileApps and is
        /// flagged merged. The grid is bound to this very list, so CustomColumnSort indexes it with
        /// ListSourceRowIndex, and each item's ItemIndex must equal its position for the row
        /// lookups to work.
        /// </summary>
        public  List<TAppItem> listApps = new List<TAppItem>();

        /// <summary>
        /// Profiles whose EnumerateInstalledApps operation is enabled, rebuilt by LoadProfiles.
        /// Lookups build a new TDbProfile from a name and call IndexOf, so they depend on
        /// TDbProfile's equality to find the stored entry; a configured app whose profile is not
        /// here is skipped on load.
        /// </summary>
        public  List<TDbProfile> listProfs = new List<TDbProfile>();

        /// <summary>
        /// Set by OnRequest when another module asks for a refresh and cleared at the start of
        /// InitialDBCheck; OnSelect reloads only while it is set, so the reload waits until the
        /// page is shown again.
        /// </summary>
        private bool needsRefresh = false;

        /// <summary>
        /// listApps index that AddApplicationAsUnauthorizedToProfile and
        /// AddApplicationAsAuthorizedToProfile write to; -1 means no item, and a left click outside
        /// the Unauthorized column puts it back to -1.
        /// </summary>
        int openedProfilesForItem = -1;
        /// <summary>
        /// Start point for FindText, which resumes one row after it; -1 makes FindText search from
        /// the top in a single pass. SelectionChanged overwrites it with the focused item's
        /// ItemIndex, or with -1 when nothing is selected.
        /// </summary>
        int lastFindIndex = -1;

        // Sort settings

        CRMIMODULELib.ApplicationsConfig appsConfig = new CRMIMODULELib.ApplicationsConfigClass();
        CRMIMODULELib.IgnoredApplicationsConfig ignoreConfig = new CRMIMODULELib.IgnoredApplicationsConfigClass();

        /// <summary>
        /// Direction and column of the last custom sort the grid asked for.
        /// gridViewItemList_CustomColumnSort writes both, and ComparerForApps reads them when
        /// InitialDBCheck sorts listApps, so a reload comes back in the order the user last chose.
        /// </summary>
        private bool sortCriteriaIsAscending = true;
        private ColumnsIndices sortColumn;

        public CAppApproval()
        {         
            // InitializeComponent has to run first: FixChineseStrings reads the label and find box
            // positions it sets, and the context menu assigned below is created there.
            InitializeComponent();

            NorveRio.GFILog.InitializeLogging(Commons.MODULE_NAME, "configtools");

            FixChineseStrings();
            
            // The page itself gets the add and validate menu, while the grid keeps the
            // contextMenuInventory that the designer assigns to it.
            ContextMenuStrip = contextMenuNode;
        }

        public override void OnLoad()
        {
            // The first load reads the database and profiles at once, whether or not needsRefresh
            // is set.
            InitialDBCheck();
        }

        /// <summary>
        /// Interprocess Comunication
        /// </summary>
        /// <param name="senderId">The external requester Id</param>
        /// <param name="method">Method to be performed</param>
        /// <param name="list">List of parameters</param>
        public override object OnRequest(string senderId, string method, params object[] list)
        {
            try
            {
                NorveRio.GFILog.LogInfo("Received request method \"{0}\" from module \"{1}\"", method, senderId);
                // A refresh is only recorded here, not performed; the reload waits until OnSelect
                // runs for this page.
                if (method == "Refresh" || method == "Refresh2")
                {
                    needsRefresh = true;
                    return null;
                }
                else if (method == "from framework" && list.Length > 0 && list[0] is string)
                {
                    // The framework form carries its message as the first parameter; any text
                    // containing "Refresh" marks the page for reload, and any other message is
                    // only logged.
                    string mess = list[0] as string;

                    NorveRio.GFILog.LogInfo("Received request \"{0}\" contains an XML: \"{1}\"", method, mess);
                    if (mess.Contains("Refresh"))
                    {
                        needsRefresh = true;
                    }
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
            // Null is returned on every path, including the refresh cases and after an exception,
            // which is logged and swallowed.
            return null;
        }

        public override void OnSelect()
        {
            Framework.SetStatusBar("", -1, false);
            base.OnSelect();
            // The reload runs after base.OnSelect and only when a refresh request arrived since
            // the last InitialDBCheck.
            if (needsRefresh)
            {
                InitialDBCheck();
            }
        }

        public override bool OnContextHelp()
        {
            ManagedCoreOP.HelpLauncher.Launch(this, Properties.InternalStrings.HelpTopic_Main);
            // Returning true reports the help request as handled once the main help topic has been
            // launched.
            return true;
        }

        /// <summary>
        /// Comparison used by List.Sort in InitialDBCheck. Items are grouped by iind first, larger
        /// value first, and that result is returned before the direction flag is applied, so the
        /// grouping never reverses. Within a group sortColumn decides, with version (for a Name
        /// sort) or name as tie-break, and a descending sort negates that result.
        /// </summary>
        private int ComparerForApps(TAppItem app1, TAppItem app2)
        {
            int result = 0;
            try
            {
                result = app2.iind.CompareTo(app1.iind);
                if (result != 0)
                {
                    return result;
                }
                switch (sortColumn)
                {
                    case ColumnsIndices.Name:
                        // Example: same iind, names "Alpha" and "Beta", sortColumn Name: CompareTo
                        // gives a negative number, so Alpha sorts first when ascending and, after
                        // the negation at the end, second when descending.
                        result = app1.name.CompareTo(app2.name);
                        break;
                    case ColumnsIndices.Version:
                        result = app1.version.CompareTo(app2.version);
                        break;
                    case ColumnsIndices.Publisher:
                        result = app1.publisher.CompareTo(app2.publisher);
                        break;
                    case ColumnsIndices.Unauthorized:
                        // The Unauthorized column sorts by the string Commons.GetStringFromSL
                        // builds from each profile list, the same helper the grid sort uses.
                        result = Commons.GetStringFromSL(app1.unauthorizedList).CompareTo(Commons.GetStringFromSL(app2.unauthorizedList));
                        break;

                }
                if (result == 0)
                {
                    if (sortColumn == ColumnsIndices.Name)
                    {
                        result = app1.version.CompareTo(app2.version);
                    }
                    else
                    {
                        result = app1.name.CompareTo(app2.name);
                    }
                }
            }
            catch (Exception ex)
            {
                // A null field on the first item makes CompareTo throw; the exception is logged
                // and the result reached so far, 0 when the iind values were equal, is used for
                // the pair.
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
            if (sortCriteriaIsAscending)
            {
                return result;
            }
            else
            {
                return result * -1;
            }
        }

        /// <summary>
        /// Renumbers ItemIndex after sorting so that each item's ItemIndex equals its position in
        /// listApps; colItemIndex shows this value and every handler uses it to get from a grid row
        /// back to listApps.
        /// </summary>
        private void RegenerateIndex()
        {
            for (int i = 0; i < listApps.Count; i ++)
            {
                listApps[i].ItemIndex = i;
            }
        }

        /// <summary>
        /// Full reload. Profiles must be loaded before the configured apps, because
        /// GetUnauthorizedAppsFromDatabase skips entries whose profile is not in listProfs, and the
        /// matcher pass runs last because it works on the merged, sorted and renumbered list.
        /// </summary>
        private void InitialDBCheck()
        {
            // Cleared before loading, and it stays cleared even if loading fails, because every
            // exception below is logged and swallowed.
            needsRefresh = false;
            try
            {
                NorveRio.GFILog.LogInfo("Initial db check...");

                // Clear the currently loaded databases

                listApps.Clear();
                // New TDbProfile objects also drop the appliedToApplications marks set by
                // UpdateMatchingApplicationsFor, so authorized-profile propagation starts from
                // scratch on each reload.
                listProfs.Clear();

                LoadScanResultsApps();
                LoadProfiles();
                GetUnauthorizedAppsFromDatabase();

                // parse the list for existing profile related apps and add the list for every app for later manipulations

                listApps.Sort(new Comparison<TAppItem>(ComparerForApps));
                // Sorting and renumbering happen before binding, because the grid shows the
                // ItemIndex values and CustomDrawCell uses them to index listApps.
                RegenerateIndex();
                dgvItems.BeginUpdate();
                // Setting DataSource to null before assigning the same List instance makes the
                // grid drop its old binding and read the rebuilt contents; BeginUpdate and
                // EndUpdate hold repainting until both steps are done.
                dgvItems.DataSource = null;
                dgvItems.DataSource = listApps;
                dgvItems.EndUpdate();

                // Buttons and links are enabled or disabled for whichever row the new binding
                // leaves focused.
                SelectionChanged();

                // Runs after binding, so the profile lists it copies onto detected apps change
                // items the grid is already bound to.
                ParseListForMatchers();

                // Pauses the calling thread for 150 ms at the end of every reload.
                System.Threading.Thread.Sleep(150);
            }
            catch (Exception ex)
            {
				NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);                  
            }
        }

        /// <summary>
        /// Adds one DetectedApps item per row of the scan-results query, with ItemIndex set to the
        /// list position at insertion. If the query or a row read fails, the items added so far
        /// stay in listApps and the exception is only logged.
        /// </summary>
        private void LoadScanResultsApps()
        {
            try
            {
                DataSet dataSet;

                CRMIMODULELib.DbConfig dbConfig = new CRMIMODULELib.DbConfigClass();

                // A DataBaseType of 1 selects the SQL query text; every other value falls back to
                // the Access query.
                if (dbConfig.DataBaseType == 1)
                {
                    dataSet = Framework.DBConnection.GetDataSet(Commons.APP_DB_QUERY_SQL);
                }
                else 
                {
                    dataSet = Framework.DBConnection.GetDataSet(Commons.APP_DB_QUERY_ACCESS);
                }

                DataTable appTable = dataSet.Tables[0];
                foreach (DataRow row in appTable.Rows)
                {
                    TAppItem item = new TAppItem();
                    // DBNull column values become empty strings through ToString.
                    item.name = row["AppName"].ToString();
                    item.version = row["AppVersion"].ToString();
                    item.publisher = row["AppPublisher"].ToString();

                    // Every scan row starts as DetectedApps; GetUnauthorizedAppsFromDatabase later
                    // promotes the ones that are also configured.
                    item.iind = IconsIndices.DetectedApps;
                    item.ItemIndex = listApps.Count;
                    listApps.Add(item);
                }
                NorveRio.GFILog.LogInfo("There are {0} applications found in scan results.", appTable.Rows.Count);
            }
            catch (Exception ex)
            {
				NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);                  
            }
        }

        /// <summary>
        /// Fills listProfs by walking the profile names with GetFirst and GetNext until the name
        /// comes back null. Profiles without EnumerateInstalledApps enabled never enter listProfs,
        /// so their configured applications are skipped later.
        /// </summary>
        private void LoadProfiles()
        {
            try
            {
                CRMIMODULELib.ProfileConfig names = new CRMIMODULELib.ProfileConfigClass();
                CRMIMODULELib.OptionConfig opts = new CRMIMODULELib.OptionConfigClass();
                CRMIMODULELib.OperationConfig ops = new CRMIMODULELib.OperationConfigClass();

                // All three config objects are connected before the walk; ops and opts are then
                // pointed at each profile in turn with SetProfile before reading.
                ops.ConnectToSnapshot("");
                opts.ConnectToSnapshot("");
                names.ConnectToSnapshot("");

                string profName;
                names.GetFirst(out profName);

                string val;
                TDbProfile profile;
                while (profName != null)
                {
                    // Verifica que el profile tenga el operation " enumerateinstalled apps" enabled

                    ops.SetProfile(profName, 0);
                    ops.GetEnabled("EnumerateInstalledApps", out val);

                    // Only the exact string "1" counts as enabled.
                    if (val == "1")
                    {
                        opts.SetProfile(profName, 0);
                        opts.GetString("ApplicationListAuthorized", out val);

                        // add the profile to the list of profiles used for matching applications

                        profile = new TDbProfile(profName);
                        // Any ApplicationListAuthorized value other than "0" makes the profile a
                        // ListsAuthorized one; for "0" the profile keeps the appsType the
                        // TDbProfile constructor gives it.
                        if (val != "0")
                        {
                            profile.appsType = ApplicationsListType.ListsAuthorized;
                        }
                        listProfs.Add(profile);
                    }
                    names.GetNext(ref profName);
                }

                NorveRio.GFILog.LogInfo("A total of {0} profile were loaded that perform checks for applications.", listProfs.Count);
            }
            catch (Exception ex)
            {
				NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);                  
            }
        }

        /// <summary>
        /// Reads every configured application entry from appsConfig and merges it into listApps
        /// through IndexOf on a new TAppItem, so matching depends on TAppItem's equality. An entry
        /// matching no existing item becomes a new PofileApps item; one matching a detected item
        /// promotes it. The profile name goes to unauthorizedList or authorizedList according to
        /// that profile's appsType.
        /// </summary>
        private void GetUnauthorizedAppsFromDatabase()
        {
            try
            {
                appsConfig.ConnectToSnapshot("");
                appsConfig.SetProfile("");
                
                string appName;
                appsConfig.GetFirst(out appName);

                string appPublisher;
                string appVersion;
                string appProfile;

                while (appName != null)
                {
                    appsConfig.GetCurrentApplicationPublisher(out appPublisher);
                    appsConfig.GetCurrentApplicationVersion(out appVersion);

                    appsConfig.GetCurrentApplicationProfile(out appProfile);
                    // Entries whose profile is not in listProfs are skipped; GetNext has to be
                    // called on this path too, or the loop would read the same entry again.
                    int profileIndex = listProfs.IndexOf(new TDbProfile(appProfile));
                    if (profileIndex == -1)
                    {
                        appsConfig.GetNext(out appName);
                        continue;
                    }
                    
                    TAppItem app = new TAppItem();
                    app.name     = appName;
                    app.publisher = appPublisher;
                    app.version  = appVersion;

                    // The same application configured on a second profile is found here as the
                    // item added for the first profile, so it gets both profiles on its lists.
                    int appIndex = listApps.IndexOf(app);
                    if (appIndex == -1)  // not found in the scan results
                    {
                        if (listProfs[profileIndex].appsType == ApplicationsListType.ListsUnauthorized)
                        {
                            app.unauthorizedList.Add(appProfile);
                        }
                        else
                        {
                            app.authorizedList.Add(appProfile);
                        }
                        app.iind = IconsIndices.PofileApps;

                        app.ItemIndex = listApps.Count;
                        listApps.Add(app);
                    }
                    else        // seen in the scan results
                    {
                        // Only a DetectedApps item changes here; an item already PofileApps,
                        // including one created above for an earlier profile, keeps merged as it
                        // was. Example: Foo found by the scan and listed on unauthorized profile P
                        // becomes PofileApps, merged, with unauthorizedList [P].
                        if (listApps[appIndex].iind == IconsIndices.DetectedApps)
                        {
                            listApps[appIndex].iind = IconsIndices.PofileApps;

                            listApps[appIndex].merged = true;
                        }                     
                        
                        // the app can have multiple lists

                        if (listProfs[profileIndex].appsType == ApplicationsListType.ListsUnauthorized)
                        {
                            if (! listApps[appIndex].unauthorizedList.Contains(appProfile))
                            {
                                listApps[appIndex].unauthorizedList.Add(appProfile);
                            }
                        }
                        else
                        {
                            listApps[appIndex].authorizedList.Add(appProfile); //authorized list can appear multiple times
                        }
                    }
                    appsConfig.GetNext(out appName);
                }
            }
            catch (Exception ex)
            {
				NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);                  
            }
        }

        /// <summary>
        /// Runs the matcher propagation for each configured item in list order. Merged items are
        /// PofileApps too, so they act as matchers here as well as being targets inside
        /// UpdateMatchingApplicationsFor.
        /// </summary>
        private void ParseListForMatchers(bool repaintItems)
        {
            try
            {
                foreach (TAppItem app in listApps)
                {
                    // list entry is already an "Application" type, so we don't have it to update. 

                    if (app.iind != IconsIndices.PofileApps)
                    {
                        continue;
                    }
                    UpdateMatchingApplicationsFor(repaintItems, app);
                }
            }
            catch (Exception ex)
            {
				NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);                  
            }
        }

        private void ParseListForMatchers()
        {
            ParseListForMatchers(false);
        }

        private List<int> UpdateMatchingApplicationsFor(bool repaintItems, TAppItem app)
        {
            return UpdateMatchingApplicationsFor(repaintItems, app, false);
        }

        /// <summary>
        /// Copies one configured app's profile lists onto each detected or merged item other than
        /// app. For an item app matches through IsMatcherFor, app's unauthorized profiles are added
        /// and its authorized profiles removed; for an item it does not match, app's authorized
        /// profiles are added as unauthorized. Returns the indices whose lists changed, collected
        /// only when repaintItems is true.
        /// </summary>
        private List<int> UpdateMatchingApplicationsFor(bool repaintItems, TAppItem app, bool profileWasUnchecked)
        {
            List<int> lstItemUpdate = new List<int>();
            List<int> profilesToBeMarked = new List<int>();
            try
            {
                for (int x = 0; x < listApps.Count; x ++)
                {
                    if (listApps[x].iind == IconsIndices.DetectedApps || (listApps[x].merged && listApps[x] != app))
                    {                   
                        bool isListIndexUpdated = false;
                        int profileIndex;      

                        // Example: app unauthorized on P1 and authorized on P2, matched item with
                        // unauthorizedList [P2]: P1 is added, giving [P2, P1], then P2 is removed,
                        // leaving [P1].
                        if (app.IsMatcherFor(listApps[x]))
                        {
                            // Add the unauthorized list. We don't want to remove the ones existing & identical in the matcher list

                            foreach (string s in app.unauthorizedList)
                            {
                                if (! listApps[x].unauthorizedList.Contains(s))
                                {
                                    isListIndexUpdated = true;
                                    listApps[x].unauthorizedList.Add(s);
                                }
                            }

                            foreach (string s in app.authorizedList)
                            {
                                listApps[x].unauthorizedList.Remove(s);
                            }

                            // With profileWasUnchecked the change flag is replaced by whether
                            // CheckForObsoleteIheritance removed something, so additions made just
                            // above are not reported on their own.
                            if (profileWasUnchecked)
                            {
                                isListIndexUpdated = CheckForObsoleteIheritance(app, x);
                            }
                        }
                        else
                        {
                            // Update also the list with new elements, eventually

                            foreach (string s in app.authorizedList)
                            {
                                // Each authorized profile reaches non-matching items once per
                                // load: the first matcher carrying it adds it to every item it
                                // does not match, and appliedToApplications then stops later
                                // matchers from repeating that. Their own matched items lose it in
                                // the branch above, so in either order an item stays unauthorized
                                // only if no matcher of that profile covers it.
                                profileIndex = listProfs.IndexOf(new TDbProfile(s));
                                
                                // If the profile wasn't counted before ...

                                if (! listProfs[profileIndex].appliedToApplications)
                                {
                                    // The mark is queued instead of set at once, so the profile
                                    // stays unmarked for the remaining items of this same call; an
                                    // index may be queued several times, and setting the flag true
                                    // again changes nothing.
                                    profilesToBeMarked.Add(profileIndex);
                                    
                                    // ... and if the profile is not present on the current list, update the list

                                    if (! listApps[x].unauthorizedList.Contains(s))
                                    {
                                        isListIndexUpdated = true;
                                        listApps[x].unauthorizedList.Add(s);
                                    }
                                }
                            }            
                        }
                        // An index is reported once, even if several profiles changed the same
                        // item.
                        if (repaintItems)
                        {
                            if (isListIndexUpdated && ! lstItemUpdate.Contains(x))
                            {
                                lstItemUpdate.Add(x);
                            }
                        }
                    }
                }

                // Fix the local profile counter after removing duplicated profiles
                
                foreach (int profileIndex in profilesToBeMarked)
                {
                    listProfs[profileIndex].appliedToApplications = true;
                }
            }
            catch (Exception ex)
            {
				NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);                  
            }
            return lstItemUpdate;
        }

        // if no profile matches the app anymore, might have to move to authorized

        private bool CheckForObsoleteIheritance(TAppItem profileApp, int matchingAppIdx)
        {
            // For each profile the matched item is unauthorized on that profileApp no longer
            // lists, the profile stays only if another matcher still supplies it or, for a
            // ListsAuthorized profile, a non-matching configured app still authorizes it;
            // otherwise it is removed. Returns true when at least one profile was removed.
            bool removedSomething = false;

            try
            {
                List<int> lstMatcherApps = null;
                List<int> lstBadMatchers = null;

                // Iterates a copy because profiles are removed from the real list inside the loop,
                // and changing a list while enumerating it throws.
                foreach (string s in new List<string>(listApps[matchingAppIdx].unauthorizedList))
                {
                    // Not found in current list

                    if (! profileApp.unauthorizedList.Contains(s))
                    {
                        lstMatcherApps = new List<int>();
                        lstBadMatchers = new List<int>();

                        // Matchers are recomputed for every candidate profile; the list can
                        // include profileApp itself, which is why it is skipped by reference
                        // below.
                        GetMatchersAndNotMatchersFor(listApps[matchingAppIdx], ref lstMatcherApps, ref lstBadMatchers);
       
                        bool profileIsObsolete = true;

                        foreach (int matchIdx in lstMatcherApps)
                        {
                            // If it's an unidentified application from the scan results

                            if (listApps[matchIdx] != profileApp)
                            {
                                // For a detected item the other matcher's in-memory
                                // unauthorizedList decides; for a merged item appsConfig is asked
                                // through ExistsApplication instead, and a result of 1 keeps the
                                // profile.
                                if (listApps[matchingAppIdx].iind == IconsIndices.DetectedApps)
                                {
                                    if (listApps[matchIdx].unauthorizedList.Contains(s))
                                    {
                                        profileIsObsolete = false;
                                        break;
                                    }
                                }
                                else
                                {
                                    if (appsConfig.ExistsApplication(s, listApps[matchIdx].name, listApps[matchIdx].version, listApps[matchIdx].publisher, 1) == 1)
                                    {
                                        profileIsObsolete = false;
                                        break;
                                    }
                                }
                            }
                        }

                        if (profileIsObsolete)
                        {
                            // this is not really necesarry - this may be a custom profile

                            if (listProfs[listProfs.IndexOf(new TDbProfile(s))].appsType == ApplicationsListType.ListsAuthorized)
                            {
                                // A ListsAuthorized profile also stays when any configured app
                                // outside the matchers authorizes it, because
                                // UpdateMatchingApplicationsFor adds such profiles to items those
                                // apps do not match.
                                foreach (int notMathIdx in lstBadMatchers)
                                {
                                    if (listApps[notMathIdx].authorizedList.Contains(s))
                                    {
                                        profileIsObsolete = false;
                                        break;
                                    }
                                }
                            }
                        }

                        // remove it from the current application list
                    
                        if (profileIsObsolete)
                        {
                            removedSomething = true;
                            listApps[matchingAppIdx].unauthorizedList.Remove(s);                                    
                        }
                    }
                }
            }
            catch (Exception ex)
            {
				NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);                  
            }
            return removedSomething;
        }

        /// <summary>
        /// Returns the first configured app, other than app, that matches app and carries profile
        /// on the list of that profile's kind: unauthorizedList for a ListsUnauthorized profile,
        /// authorizedList otherwise. Returns null when the profile is not in listProfs or no such
        /// matcher exists.
        /// </summary>
        public TAppItem GetMatcherForAppAndProfile(TAppItem app, string profile)
        {
            TAppItem retAppItem = null;
            try
            {
                List<int> lstMatcherApps = new List<int>();
                List<int> lstBadMatchers = new List<int>();

                GetMatchersAndNotMatchersFor(app, ref lstMatcherApps, ref lstBadMatchers);

                int  profileIndex = listProfs.IndexOf(new TDbProfile(profile));
                bool isUnauthorizedList;
                if (profileIndex != -1)
                {
                    isUnauthorizedList = listProfs[profileIndex].appsType == ApplicationsListType.ListsUnauthorized;
                }
                else
                {
                    NorveRio.GFILog.LogError("Failed to find profile {0} in db list", profile);
                    return retAppItem;
                }

                foreach (int matchMapIdx in lstMatcherApps)
                {
                    if (listApps[matchMapIdx] != app)
                    {
                        if (isUnauthorizedList)
                        {
                            if (listApps[matchMapIdx].unauthorizedList.Contains(profile))
                            {
                                retAppItem = listApps[matchMapIdx];
                                break;
                            }
                        }
                        else
                        {
                            if (listApps[matchMapIdx].authorizedList.Contains(profile))
                            {
                                retAppItem = listApps[matchMapIdx];
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
				NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);                  
            }
            return retAppItem;
        }

        /// <summary>
        /// Splits the PofileApps items by whether IsMatcherFor accepts app, appending indices to
        /// the caller's lists without clearing them, so callers pass new lists. DetectedApps items
        /// appear in neither list, and app itself is included whenever it is PofileApps and
        /// accepted.
        /// </summary>
        private void GetMatchersAndNotMatchersFor(TAppItem app, ref List<int> matchersList, ref List<int> notMatchersList)
        {
            // the inheritance is only based on these three fields

            try
            {
                for (int i = 0; i < listApps.Count; i ++)
                {
                    TAppItem tempApp = listApps[i];
                    if (tempApp.iind == IconsIndices.PofileApps)
                    {
                        if (tempApp.IsMatcherFor(app))
                        {
                            matchersList.Add(i);
                        }
                        else
                        {
                            notMatchersList.Add(i);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
				NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);                  
            }
        }

        /// <summary>
        /// Returns indices of detected or merged items, other than app, whose publisher contains
        /// app.publisher, version starts with app.version and name contains app.name, all compared
        /// after ToUpper. Example: app ("reader", "9", "") matches detected ("Adobe Reader", "9.1",
        /// "Adobe"), since an empty publisher is contained in any string.
        /// </summary>
        public List<int> GetMatchingFor(TAppItem app)
        {
            List<int> lstIndices = new List<int>();
            try
            {
                for (int i = 0; i < listApps.Count; i ++)
                {
                    TAppItem tempApp = listApps[i];
                    // && binds tighter than ||, so an item is skipped when it is app itself or
                    // when it is neither DetectedApps nor merged.
                    if (tempApp == app || tempApp.iind != IconsIndices.DetectedApps && !tempApp.merged)
                    {
                        continue;
                    }

                    if (tempApp.publisher.ToUpper().Contains(app.publisher.ToUpper()) && tempApp.version.ToUpper().StartsWith(app.version.ToUpper()) && tempApp.name.ToUpper().Contains(app.name.ToUpper()))
                    {
                        lstIndices.Add(i);
                    }
                }
            }
            catch (Exception ex)
            {
				NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);                  
            }
            return lstIndices;
        }

        /// <summary>
        /// Complement of GetMatchingFor over the same candidates: detected or merged items other
        /// than app that fail at least one of the three tests.
        /// </summary>
        private List<int> GetNotMatchingFor(TAppItem app)
        {
            List<int> lstIndices = new List<int>();
            try
            {
                for (int i = 0; i < listApps.Count; i ++)
                {
                    TAppItem tempApp = listApps[i];
                    if (tempApp == app || tempApp.iind != IconsIndices.DetectedApps && !tempApp.merged)
                    {
                        continue;
                    }

                    if (! (tempApp.publisher.ToUpper().Contains(app.publisher.ToUpper()) && tempApp.version.ToUpper().StartsWith(app.version.ToUpper()) && tempApp.name.ToUpper().Contains(app.name.ToUpper())))
                    {
                        lstIndices.Add(i);
                    }
                }
            }
            catch (Exception ex)
            {
				NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);                  
            }
            return lstIndices;
        }

        /// <summary>
        /// Unlike the two methods above, considers only DetectedApps items, leaving merged ones
        /// out, does not skip app itself and compares case-sensitively; every detected item is
        /// appended to exactly one of the caller's lists.
        /// </summary>
        private void GetMatchingAndNotMatchingFor(TAppItem app, ref List<int> matchingList, ref List<int> notMatchingList)
        {            
            // may use the same method to isolate to matching lists...
            
            try
            {
                for (int i = 0; i < listApps.Count; i ++)
                {
                    TAppItem tempApp = listApps[i];

                    if (tempApp.iind != IconsIndices.DetectedApps)
                    {
                        continue;
                    }
                    if (tempApp.publisher.Contains(app.publisher) && tempApp.version.StartsWith(app.version) && tempApp.name.Contains(app.name))
                    {
                        matchingList.Add(i);
                    }
                    else
                    {
                        notMatchingList.Add(i);
                    }
                }
            }
            catch (Exception ex)
            {
				NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);                  
            }
        }


        // This checks what is selected and sets the UI appropriately.

        private void SelectionChanged()
        {
            try
            {
                // With no selected row there is nothing to act on, so Configure and Remove are
                // disabled together with their navigation links.
                if (gridViewItemList.SelectedRowsCount == 0)
                {
                    btnRemove.Enabled = false;
                    btnConfigure.Enabled = false;
                    actionRemove.Enabled = false;
                    actionConfigure.Enabled = false;
                    lastFindIndex = -1; // so remote selects don't screw this up
                    
                }
                else
                {
                    btnConfigure.Enabled = true;
                    actionConfigure.Enabled = true;
                    
                    // The focused row's ItemIndex cell, not its row handle, gives the listApps
                    // position, because the grid's order can differ from the list's once the user
                    // sorts a column.
                    int idx = Convert.ToInt32(gridViewItemList.GetRowCellValue(gridViewItemList.FocusedRowHandle, colItemIndex));
                    lastFindIndex = idx; // so remote selects don't screw this up
                    // Remove is offered only for PofileApps items, matching the guard in
                    // RemoveSelectedApp; detected-only apps can still be configured.
                    if (listApps[idx].iind == IconsIndices.PofileApps)
                    {
                        btnRemove.Enabled = true;
                        actionRemove.Enabled = true;
                    }
                    else
                    {
                        btnRemove.Enabled = false;
                        actionRemove.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
				NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);                  
            }
        }

        /// <summary>
        /// Fills the MOD_COMM_XML template with the module name and modCommID and sends it to
        /// MODULE_ID, with modCommID also passed as the request's second argument.
        /// </summary>
        private void ModuleComm(string modCommID)
        {
            string modComm = string.Format(Commons.MOD_COMM_XML, Commons.MODULE_NAME, modCommID);
            Framework.SendRequest(Commons.MODULE_ID, modCommID, "NOT_USED", true, modComm);
        }

        /// <summary>
        /// Stores the current local time, formatted yyyyMMddHHmmss, under
        /// Operationsprofiles/UpdateTimestamp and saves it. Each add, configure or remove path
        /// calls this after changing entries; a failure here is logged and leaves the change in
        /// place.
        /// </summary>
        private void UpdateOperationsProfilesTimestamp()
        {
            NorveRio.GFILog.LogInfo(">>");
            try
            {
                CRMIMODULELib.SimpleConfig sconfig = new CRMIMODULELib.SimpleConfigClass();
                string timestamp = DateTime.Now.ToString("yyyyMMddHHmmss");

                NorveRio.GFILog.LogInfo("Settin the timestamp to: {0}", timestamp);
                sconfig.SetItem("Operationsprofiles", "UpdateTimestamp", timestamp);
                sconfig.SaveUpdates();
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
            NorveRio.GFILog.LogInfo("<<");
        }

        #region Configure Application

        /// <summary>
        /// Any wizard result other than Cancel is treated as a change, so the timestamp is updated
        /// and InitialDBCheck rebuilds the list.
        /// </summary>
        private void ConfigureApp(int index)
        {
            try
            {
                ConfigureAppWizard caf = new ConfigureAppWizard();
                caf.parent = this;
                caf.app = listApps[index];

                // Create a fake app. It will be used as an indicator for refreshing the application

                appToBeSelected = new TAppItem();
                // appToBeSelected holds a copy of the identifying fields, since the item itself is
                // discarded when InitialDBCheck rebuilds listApps.
                appToBeSelected.name      = listApps[index].name;
                appToBeSelected.publisher = listApps[index].publisher;
                appToBeSelected.version   = listApps[index].version;

                DialogResult res = caf.ShowDialog();
                if (res != DialogResult.Cancel)
                {
                    dgvItems.Cursor = Cursors.WaitCursor;

                    UpdateOperationsProfilesTimestamp();

                    // Focus is restored by row handle, that is by position in the reloaded and
                    // re-sorted grid, not by application.
                    int currentRow = gridViewItemList.FocusedRowHandle;
                    InitialDBCheck();
                    gridViewItemList.FocusedRowHandle = currentRow;

                    dgvItems.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
				NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);                  
            }
        }

        /// <summary>
        /// Adds ckProfile to the unauthorized list of the item at openedProfilesForItem, in memory
        /// and in appsConfig, marks it PofileApps and updates the timestamp. Publisher and version
        /// are set after AddApplicationByProfile, the same order AddNewApp uses. With
        /// openedProfilesForItem at -1 the indexer throws and the exception is only logged, so
        /// nothing is written.
        /// </summary>
        private void AddApplicationAsUnauthorizedToProfile(string ckProfile)
        {
            try
            {
                listApps[openedProfilesForItem].unauthorizedList.Add(ckProfile);
                listApps[openedProfilesForItem].iind = IconsIndices.PofileApps;
                appsConfig.AddApplicationByProfile(listApps[openedProfilesForItem].name, ckProfile);
                appsConfig.SetCurrentApplicationPublisher(listApps[openedProfilesForItem].publisher);
                appsConfig.SetCurrentApplicationVersion(listApps[openedProfilesForItem].version);
                UpdateOperationsProfilesTimestamp();
            }
            catch (Exception ex)
            {
				NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);                  
            }
        }

        /// <summary>
        /// Same steps with authorizedList; appsConfig receives identical calls, so which list an
        /// entry belongs to comes from the profile's ApplicationListAuthorized option when the page
        /// loads.
        /// </summary>
        private void AddApplicationAsAuthorizedToProfile(string ckProfile)
        {
            try
            {
                listApps[openedProfilesForItem].authorizedList.Add(ckProfile);
                listApps[openedProfilesForItem].iind = IconsIndices.PofileApps;
                appsConfig.AddApplicationByProfile(listApps[openedProfilesForItem].name, ckProfile);
                appsConfig.SetCurrentApplicationPublisher(listApps[openedProfilesForItem].publisher);
                appsConfig.SetCurrentApplicationVersion(listApps[openedProfilesForItem].version);
                UpdateOperationsProfilesTimestamp();
            }
            catch (Exception ex)
            {
				NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);                  
            }
        }

        /// <summary>
        /// Asks the idAutoUninstallValidation page to refresh; add and remove both call this, and
        /// failures are only logged.
        /// </summary>
        public void SendRefreshMessage()
        {
            try
            {
                Framework.SendRequest(ID, "idAutoUninstallValidation", "Refresh", false, null);

            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        #endregion


        #region Event Handlers
        
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddNewApp();
        }
        
        /// <summary>
        /// Runs the add wizard and, on OK, writes the app to each chosen profile where
        /// ExistsApplication returns 0, then reloads once if anything was written. Example:
        /// profiles P1 and P2 chosen, app already on P1: only P2 gets an entry and the page
        /// reloads; already on both, nothing is written and the cannot-add message appears.
        /// </summary>
        private void AddNewApp()
        {

            try
            {
                NorveRio.GFILog.LogInfo("Add was clicked");

                AppInventoryWizard aiw = new AppInventoryWizard();
                aiw.parent = this;
                DialogResult res = aiw.ShowDialog(this);

                if (res == DialogResult.OK)
                {
                    NorveRio.GFILog.LogInfo("Add wiz ended with OK");
                    appToBeSelected = new TAppItem();
                    appToBeSelected.name = aiw.appName;
                    appToBeSelected.publisher = aiw.appPublisher;
                    appToBeSelected.version = aiw.appVersion;

                    bool refresh = false;

                    foreach (string profileName in aiw.listUnauthroizedOnProfiles)
                    {
                        if (appsConfig.ExistsApplication(profileName, aiw.appName, aiw.appVersion, aiw.appPublisher, 1) == 0)
                        {
                            refresh = true;

                            appsConfig.AddApplicationByProfile(aiw.appName, profileName);
                            appsConfig.SetCurrentApplicationVersion(aiw.appVersion);
                            appsConfig.SetCurrentApplicationPublisher(aiw.appPublisher);
                        }
                    }

                    if (refresh)
                    {
                        UpdateOperationsProfilesTimestamp();

                        dgvItems.Cursor = Cursors.WaitCursor;

                        InitialDBCheck();

                        dgvItems.Cursor = Cursors.Default;
                    }
                    else
                    {
                        // This TAppItem exists only to format the name, version and publisher
                        // through GetApplicationString for the message.
                        TAppItem appItem = new TAppItem();
                        appItem.name      = aiw.appName;
                        appItem.version   = aiw.appVersion;
                        appItem.publisher = aiw.appPublisher;
                        MessageBox.Show(string.Format(Properties.Resources.IDS_MessageCantAdd, appItem.GetApplicationString()),
                            Commons.DialogCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }

                    // The validation page is told to refresh after any OK, even when nothing was
                    // added.
                    SendRefreshMessage();
                }
            }
            catch (Exception ex)
            {
                // Puts the cursor back in case the exception came after the wait cursor was set.
                dgvItems.Cursor = Cursors.Default;
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void btnRemove_Click(object sender, System.EventArgs e)
        {
            RemoveSelectedApp();
        }

        /// <summary>
        /// Deletes the focused configured app after confirmation. GetAffectedApplications previews
        /// which matched apps would change their unauthorized profiles; if any would, RemoveEffects
        /// lists them and Cancel there stops before anything is deleted.
        /// </summary>
        private void RemoveSelectedApp()
        {
            try
            {
                int idx = Convert.ToInt32(gridViewItemList.GetRowCellValue(gridViewItemList.FocusedRowHandle, colItemIndex));

                // Only PofileApps items can be removed; for any other item the method returns
                // silently, matching the Remove controls SelectionChanged disables.
                if (listApps[idx].iind != IconsIndices.PofileApps)
                {
                    return;
                }
                DialogResult dr = MessageBox.Show(Properties.Resources.IDS_MessageSureRemove, Commons.DialogCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (dr == DialogResult.Yes)
                {
                    appToBeSelected = null;
                    List<TCompareAppItem> affectedApplications = new List<TCompareAppItem>();
                    int affectedApps = GetAffectedApplications(listApps[idx], ref affectedApplications);
                    if (affectedApps > 0)
                    {
                        RemoveEffects ref1 = new RemoveEffects();
                        ref1.affectedAppsList = affectedApplications;
                        ref1.toRemoveApp = listApps[idx];
                        dr = ref1.ShowDialog();
                        if (dr == DialogResult.Cancel)
                        {
                            return;
                        }
                    }
                    dgvItems.Cursor = Cursors.WaitCursor;

                    // The delete call runs only when the item holds at least one profile entry;
                    // either way both in-memory lists are cleared before the reload.
                    if (listApps[idx].unauthorizedList.Count > 0 || listApps[idx].authorizedList.Count > 0)
                    {                        
                        // this will remove all occurencies (all profiles) and the app itself, if it was detected in scan results
                        
                        appsConfig.DeleteApplicationByValues(listApps[idx].name, listApps[idx].version, listApps[idx].publisher, "");
                    }

                    // not necesarry for Config Tools, but is good wee leave it, in case UI is maintained in a separated application

                    listApps[idx].unauthorizedList.Clear();
                    listApps[idx].authorizedList.Clear();


                    // Here the reload runs before the timestamp update, the reverse of the order
                    // in ConfigureApp and AddNewApp.
                    InitialDBCheck();

                    UpdateOperationsProfilesTimestamp();
                    
                    dgvItems.Cursor = Cursors.Default;

                    SendRefreshMessage();
                }
            }
            catch (Exception ex)
            {
				NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);                  
            }
        }

        public int GetAffectedApplications(TAppItem appToBeRemoved, ref List<TCompareAppItem> affectedApps)
        {
            return GetAffectedApplications(appToBeRemoved, null, ref affectedApps);
        }

        /// <summary>
        /// Predicts, without changing anything, how replacing oldApp with newApp, or removing it
        /// when newApp is null, would change the unauthorized lists of the detected and merged apps
        /// GetMatchingFor finds for oldApp. Each affected app is appended with its before and after
        /// lists; the return value is affectedApps.Count, which includes anything the caller had
        /// already put there.
        /// </summary>
        public int GetAffectedApplications(TAppItem oldApp, TAppItem newApp, ref List<TCompareAppItem> affectedApps)
        {
            int affectedAppsCount = 0;
            try
            {
                List<int> matchingDetectedAppsIndices = GetMatchingFor(oldApp);

                foreach (int matchedApIdx in matchingDetectedAppsIndices)
                {
                    bool currentMatchedAppWasInfluenced = false;
                    TCompareAppItem comparedItem = new TCompareAppItem();
                    // after starts as a copy of before; the four passes below edit only after, so
                    // before keeps the current state for comparison.
                    comparedItem.beforeUnauthorizedList.AddRange(listApps[matchedApIdx].unauthorizedList);
                    comparedItem.afterUnauthorizedList.AddRange(comparedItem.beforeUnauthorizedList);

                    List<int> lstMatcherApps = new List<int>();
                    List<int> lstBadMatchers = new List<int>();

                    // Matchers come from IsMatcherFor, while the candidates came from
                    // GetMatchingFor's substring rule; in every pass a profile keeps its state
                    // whenever another matcher still provides it.
                    GetMatchersAndNotMatchersFor(listApps[matchedApIdx], ref lstMatcherApps, ref lstBadMatchers);
                    
                    // loop the old prog's unauthorized on profiles - we loose match for all together for now

                    foreach (string profileName in comparedItem.beforeUnauthorizedList)
                    {
                        // First pass: a profile oldApp made this app unauthorized on, and newApp
                        // does not keep, is dropped unless another matcher besides oldApp also
                        // lists it as unauthorized.
                        if (oldApp.unauthorizedList.Contains(profileName))
                        {
                            // profile wasn't updated on the new app OR profile was updated with a different app

                            if (newApp == null || ! newApp.unauthorizedList.Contains(profileName))
                            {
                                // REMOVED on profile

                                bool profileWasRemoved = true;

                                foreach (int matchMapIdx in lstMatcherApps)
                                {
                                    if (listApps[matchMapIdx] != oldApp && listApps[matchMapIdx].unauthorizedList.Contains(profileName))
                                    {
                                        profileWasRemoved = false;
                                        break;
                                    }
                                }

                                if (profileWasRemoved)
                                {
                                    currentMatchedAppWasInfluenced = true;
                                    comparedItem.afterUnauthorizedList.Remove(profileName);
                                }
                            }
                        }
                    }

                    // check if there are profiles that wont apply anymore

                    foreach (string profileName in oldApp.authorizedList)
                    {
                        // Second pass: an authorized profile of oldApp that newApp does not keep
                        // no longer exempts this app, so it is added unless another matcher still
                        // authorizes it. Example: removal, oldApp unauthorized on P1 and
                        // authorized on P2, matched app before [P1], no other matchers: after
                        // becomes [P2].
                        if (newApp == null || ! newApp.authorizedList.Contains(profileName))
                        {
                            // REMOVED on profile

                            bool profileWasRemoved = true;

                            foreach (int matchMapIdx in lstMatcherApps)
                            {
                                if (listApps[matchMapIdx] != oldApp && listApps[matchMapIdx].authorizedList.Contains(profileName))
                                {
                                    profileWasRemoved = false;
                                    break;
                                }
                            }
                            if (profileWasRemoved)
                            {
                                currentMatchedAppWasInfluenced = true;
                                comparedItem.afterUnauthorizedList.Add(profileName);
                            }
                        }
                    }

                    // if we have a new element to process now

                    if (newApp != null)
                    {
                        // Check if the new application follows the previous's list BEFORE checking if newApp's unauthorized list apply to matched app's authorized list

                        foreach (string profileName in newApp.unauthorizedList)
                        {
                            // !oldApp.Contains is necesarry for this iteration, the one or more apps may have it on profiles)

                            if (! oldApp.unauthorizedList.Contains(profileName))                                                     
                            {
                                // ADDED on profile

                                bool profileToAdd = true;
                                // Third pass: an unauthorized profile new to newApp is added
                                // unless another matcher besides newApp already lists it as
                                // unauthorized.
                                foreach (int matchMapIdx in lstMatcherApps)
                                {
                                    if (listApps[matchMapIdx] != newApp && listApps[matchMapIdx].unauthorizedList.Contains(profileName))
                                    {
                                        profileToAdd = false;
                                        break;
                                    }
                                }
                                if (profileToAdd)
                                {
                                    currentMatchedAppWasInfluenced = true;
                                    comparedItem.afterUnauthorizedList.Add(profileName);
                                }
                            }
                        }

                        // Check if the authorized profiles follow the newApp or the previous one

                        foreach (string profileName in newApp.authorizedList)
                        {
                            // Fourth pass: an authorized profile new to newApp exempts this app,
                            // so it is removed from after unless another matcher already
                            // authorizes it, in which case the app was exempt anyway.
                            if (! oldApp.authorizedList.Contains(profileName))
                            {
                                // REMOVED on profile

                                bool profileWasRemoved = true;

                                foreach (int matchMapIdx in lstMatcherApps)
                                {
                                    if (listApps[matchMapIdx] != newApp && listApps[matchMapIdx].authorizedList.Contains(profileName))
                                    {
                                        profileWasRemoved = false;
                                        break;
                                    }
                                }
                                if (profileWasRemoved)
                                {
                                    currentMatchedAppWasInfluenced = true;
                                    comparedItem.afterUnauthorizedList.Remove(profileName);
                                }
                            }
                        }
                    }


                    // we have a matched app that ended up with no Unauthorized or Authorized profiles - will be problematic. 

                    if (currentMatchedAppWasInfluenced)
                    {
                        comparedItem.name      = listApps[matchedApIdx].name;
                        comparedItem.version   = listApps[matchedApIdx].version;
                        comparedItem.publisher = listApps[matchedApIdx].publisher;
                        affectedApps.Add(comparedItem);
                    }
                }
                affectedAppsCount = affectedApps.Count;
            }
            catch (Exception ex)
            {
				NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);                  
            }            
            return affectedAppsCount;
        }

        /// <summary>
        /// Same target as SendRefreshMessage, but with the method text NOT_USED and the flag set to
        /// true.
        /// </summary>
        private void linkLblInfoValidation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Framework.SendRequest(ID, "idAutoUninstallValidation", "NOT_USED", true, null);
        }

        private void actionRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            RemoveSelectedApp();
        }

        private void commonTaskAddApplication_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddNewApp();
        }

        private void actionLinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ViewApplicationsForAutoUninstall();
        }

        private void ViewApplicationsForAutoUninstall()
        {
            // Same request as linkLblInfoValidation_LinkClicked, except that the method text is
            // written with a space.
            Framework.SendRequest(ID, "idAutoUninstallValidation", "NOT USED", true, null);
        }

        #endregion

        private void mniAddANewApplication_Click(object sender, EventArgs e)
        {
            AddNewApp();
        }

        private void mniValidateApplicationsForAutoUninstall_Click(object sender, EventArgs e)
        {
            ViewApplicationsForAutoUninstall();
        }

        /// <summary>
        /// While the button reads Go the search starts at row 0; otherwise it continues from the
        /// focused row, which GetRowHandleByColumnValue steps past. F3 in the grid also calls this
        /// handler.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            if (btnFind.Text == Properties.Resources.IDS_BtnFind_Go)
            {
                gridViewItemList.FocusedRowHandle = GetRowHandleByColumnValue(0, textBoxFind.Text);
            }
            else
            {
                gridViewItemList.FocusedRowHandle = GetRowHandleByColumnValue(gridViewItemList.FocusedRowHandle, textBoxFind.Text);
            }            
        }

        /// <summary>
        /// Wrapping search over application names, from one row after lastFindIndex to the end and
        /// then once more from row 0. With lastFindIndex at -1 the start is 0 and one pass is made.
        /// Example: ten rows, lastFindIndex 4, match only on row 2: rows 5 to 9 fail, and the
        /// second pass from 0 finds row 2.
        /// </summary>
        private void FindText()
        {
            try
            {
                btnFind.Text = Properties.Resources.IDS_BtnFind_FindNext;

                int posStart = lastFindIndex + 1;
                bool boolDone = false;
                if (posStart == 0)
                {
                    boolDone = true;
                }
                bool boolFound = true;

                // boolFound starts true so the first pass keeps posStart; a failed pass switches
                // to a final pass from row 0 and sets boolDone.
                do
                {
                    if (!boolFound)
                    {
                        boolDone = true;
                        posStart = 0;
                    }

                    boolFound = false;

                    for (int i = posStart; i < gridViewItemList.RowCount; i ++)
                    {
                        string name = Convert.ToString(gridViewItemList.GetRowCellValue(i, colApplicationName));

                        if (name.ToUpper().Contains(textBoxFind.Text.ToUpper()))
                        {
                            boolFound = true;
                            lastFindIndex = i;
                            break;
                        }
                    }
                } while (! boolFound && ! boolDone);

                if (boolFound)
                {
                    dgvItems.Select();
                    gridViewItemList.FocusedRowHandle = lastFindIndex;
                }
                else
                {
                    // With no hit anywhere the search state is reset, so the next search starts
                    // from the top under Go.
                    lastFindIndex = -1;
                    btnFind.Text = Properties.Resources.IDS_BtnFind_Go;
                    MessageBox.Show(Properties.Resources.IDS_Message_NotFound, Commons.DialogCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
				NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);                  
            }
        }

        private void btnConfigure_Click(object sender, EventArgs e)
        {
            ConfigureSelectedApp();
        }

        /// <summary>
        /// Does nothing when no row is selected.
        /// </summary>
        private void ConfigureSelectedApp()
        {
            try
            {
                if ( gridViewItemList.SelectedRowsCount > 0)
                {
                    int idx = Convert.ToInt32(gridViewItemList.GetRowCellValue(gridViewItemList.FocusedRowHandle, colItemIndex));
                    ConfigureApp(idx);
                }
            }
            catch (Exception ex)
            {
				NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);                  
            }
        }

        private void actionConfigure_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ConfigureSelectedApp();
        }

        private void textBoxFind_TextChanged(object sender, EventArgs e)
        {
            // Any edit of the find text turns the button back to Go, so the next search restarts
            // at row 0; an empty box disables the button.
            if (textBoxFind.Text.Length > 0)
            {
                btnFind.Text = Properties.Resources.IDS_BtnFind_Go;
                btnFind.Enabled = true;
            }
            else
            {
                btnFind.Enabled = false;
            }
        }

        private void mniAddApp_Click(object sender, EventArgs e)
        {
            AddNewApp();
        }

        private void mniConfigureApp_Click(object sender, EventArgs e)
        {
            ConfigureSelectedApp();
        }

        private void mniRemoveApp_Click(object sender, EventArgs e)
        {
            RemoveSelectedApp();
        }

        private void contextMenuInventory_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu copies the enabled state SelectionChanged gave the buttons, so both follow
            // the same rules.
            mniConfigureApp.Enabled = btnConfigure.Enabled;
            mniRemoveApp.Enabled = btnRemove.Enabled;
        }

        /// <summary>
        /// Returns the first row at or after startPosition whose name contains value, ignoring
        /// case. For Find Next the start is moved one row on so that it skips the current hit. If
        /// nothing is found, the focused row is returned unchanged and the button reverts to Go.
        /// </summary>
        private int GetRowHandleByColumnValue(int startPosition, string value)
        {
            int currentRow = gridViewItemList.FocusedRowHandle;
            // findNext has to be read before the next line overwrites the button text.
            bool findNext = btnFind.Text != Properties.Resources.IDS_BtnFind_Go;
            btnFind.Text = Properties.Resources.IDS_BtnFind_FindNext;

            // Find Next moves one row on so the current hit is not found again; a negative handle
            // is left as it is. There is no wrap-around: once no later row matches, focus stays
            // and the button reverts to Go, so the next press restarts at row 0.
            if (findNext && startPosition >= 0)
            {
                startPosition++;
            }

            // Loop three is similar to the FindText routine  

            for (int i = startPosition; i < gridViewItemList.RowCount; i ++)
            {
                string name = Convert.ToString(gridViewItemList.GetRowCellValue(i, colApplicationName));

                // An empty value is contained in every name, so F3 with an empty box moves to the
                // next row, or to row 0 while the button reads Go.
                if (name.ToUpper().Contains(value.ToUpper()))
                {
                    return i;
                }
            }

            btnFind.Text = Properties.Resources.IDS_BtnFind_Go;
            return currentRow;
        }

        private void textBoxFind_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter is marked handled and runs the same Go and Find Next logic as
                // btnFind_Click.
                e.Handled = true;

                if (btnFind.Text == Properties.Resources.IDS_BtnFind_Go)
                {
                    gridViewItemList.FocusedRowHandle = GetRowHandleByColumnValue(0, textBoxFind.Text);
                }
                else
                {
                    gridViewItemList.FocusedRowHandle = GetRowHandleByColumnValue(gridViewItemList.FocusedRowHandle, textBoxFind.Text);
                }                
            }
        }

        private void listViewApps_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void listViewApps_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void panelPageContent_Resize(object sender, EventArgs e)
        {
            // Keeps the Find button 8 pixels right of the find box and level with it, since
            // FixChineseStrings changes the box's position and width. Example: box Left 100, Width
            // 130 puts the button at Left 238.
            btnFind.Left = textBoxFind.Left + textBoxFind.Width + 8;
            btnFind.Top = textBoxFind.Top;
        }

        /// <summary>
        /// Moves the find box to 5 pixels right of its label and shrinks it by the same shift, so
        /// its right edge stays put. Example: label Left 10, Width 60, box Left 70, Width 130: the
        /// box moves to 75 and becomes 125 wide, still ending at 200; a narrower label widens the
        /// box instead.
        /// </summary>
        private void FixChineseStrings()
        {
            // the find text box was capped at 130 points. I made it anchors left and right, so that now it would display some chinese text. 
            // Since we're allowed to modify only Japanese strings, we need to make sure that the Find textbox is of appropriate size at runtime. 

            try
            {
                int origLeft = textBoxFind.Left;
                textBoxFind.Left = lblFindApp.Left + lblFindApp.Width + 5;
                int diff = textBoxFind.Left - origLeft;
                textBoxFind.Width -= diff;
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void contextMenuNode_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            

        }

        /// <summary>
        /// Configured items, merged ones included, draw their four text columns bold dark blue and
        /// return early, so a configured item with no unauthorized profiles is never greyed; for
        /// other items an empty Unauthorized cell is drawn grey italic.
        /// </summary>
        private void gridViewItemList_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                int rowHandle = e.RowHandle;

                // The row's ItemIndex cell, not the row handle, locates the item in listApps.
                int rowIndex = Convert.ToInt32(gridViewItemList.GetRowCellValue(rowHandle, colItemIndex));

                if (rowIndex >= 0)
                {
                    if (listApps[rowIndex].iind == IconsIndices.PofileApps)
                    {
                        if (e.Column == colApplicationName || e.Column == colVersionG || e.Column == colItemPublisher || e.Column == colItemUnauthorizedOn)
                        {
                            e.Appearance.ForeColor = Color.DarkBlue;
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                            return;
                        }
                    }
                    if (e.Column == colItemUnauthorizedOn && listApps[rowIndex].unauthorizedList.Count == 0)
                    {
                        e.Appearance.ForeColor = Color.DarkGray;
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Italic);
                    }
                }

            }
            
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError(ex.Message);
            }
        }

        /// <summary>
        /// The hand cursor over Unauthorized cells marks the cells where a left click opens the
        /// configure wizard, as gridViewItemList_MouseDown does.
        /// </summary>
        private void gridViewItemList_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Base.ViewInfo.BaseHitInfo hitInfo = gridViewItemList.CalcHitInfo(e.Location);

                //Get Editing View Info
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = hitInfo as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo;


                if (info.Column == colItemUnauthorizedOn && info.InRowCell)
                {
                    dgvItems.Cursor = System.Windows.Forms.Cursors.Hand;
                }
                else
                {
                    dgvItems.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError(ex.Message);    
            }
        }

        /// <summary>
        /// A left click on an Unauthorized cell opens ConfigureApp for that row at once, without
        /// needing focus or a double click; any other left click resets openedProfilesForItem to
        /// -1.
        /// </summary>
        private void gridViewItemList_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    //Get Grid View Info

                    DevExpress.XtraGrid.Views.Base.ViewInfo.BaseHitInfo hitInfo = gridViewItemList.CalcHitInfo(e.Location);

                    //Get Editing View Info
                    DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = hitInfo as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo;


                    if (info.Column == colItemUnauthorizedOn && info.InRowCell)
                    {
                        int rowHandle = info.RowHandle;

                        int rowIndex = Convert.ToInt32(gridViewItemList.GetRowCellValue(rowHandle, colItemIndex));

                        ConfigureApp(rowIndex);
                    }
                    else
                    {
                        openedProfilesForItem = -1;
                    }
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError(ex.Message);
            }
        }
        
        private void gridViewItemList_DoubleClick(object sender, EventArgs e)
        {
            ConfigureSelectedApp();
        }

        private void gridViewItemList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SelectionChanged();
        }

        private void gridViewItemList_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Space open the configure wizard; F3 runs Find Next through btnFind_Click
            // with null arguments, which that handler does not read. The two checks are
            // independent.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
            {
                e.Handled = true;
                ConfigureSelectedApp();
            }
            if (e.KeyCode == Keys.F3)
            {
                e.Handled = true;
                btnFind_Click(null, null);
            }
        }

        /// <summary>
        /// Custom sort for the four columns whose SortMode is Custom in the designer: name,
        /// version, publisher and Unauthorized. ListSourceRowIndex values index listApps directly
        /// because the grid is bound to it, and the stored direction and column are reused by
        /// ComparerForApps on the next reload.
        /// </summary>
        private void gridViewItemList_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            try
            {
                int result = 0;
                switch (e.SortOrder)
                {
                    case DevExpress.Data.ColumnSortOrder.Ascending:
                        sortCriteriaIsAscending = true;
                        break;
                    case DevExpress.Data.ColumnSortOrder.Descending:
                        sortCriteriaIsAscending = false;
                        break;
                }
                
                // iind is compared first with the operands swapped by direction, while the column
                // comparison below is not swapped; ComparerForApps likewise returns its iind
                // result before applying its direction flag.
                if (sortCriteriaIsAscending)
                {
                    result = listApps[e.ListSourceRowIndex2].iind.CompareTo(listApps[e.ListSourceRowIndex1].iind);
                }
                else
                {
                    result = listApps[e.ListSourceRowIndex1].iind.CompareTo(listApps[e.ListSourceRowIndex2].iind);
                }

                if (result == 0)
                {             
                    // sortColumn changes only when the iind values tie, so it keeps the last
                    // column that reached this point.
                    if (e.Column == colApplicationName)
                    {
                        sortColumn = ColumnsIndices.Name;
                    }
                    else if (e.Column == colVersionG)
                    {
                        sortColumn = ColumnsIndices.Version;
                    }
                    else if (e.Column == colItemPublisher)
                    {
                        sortColumn = ColumnsIndices.Publisher;
                    }
                    else if (e.Column == colItemUnauthorizedOn)
                    {
                        sortColumn = ColumnsIndices.Unauthorized;
                    }

                    switch (sortColumn)
                    {
                        case ColumnsIndices.Name:
                            result = listApps[e.ListSourceRowIndex1].name.CompareTo(listApps[e.ListSourceRowIndex2].name);
                            break;
                        case ColumnsIndices.Version:
                            result = listApps[e.ListSourceRowIndex1].version.CompareTo(listApps[e.ListSourceRowIndex2].version);
                            break;
                        case ColumnsIndices.Publisher:
                            result = listApps[e.ListSourceRowIndex1].publisher.CompareTo(listApps[e.ListSourceRowIndex2].publisher);
                            break;
                        case ColumnsIndices.Unauthorized:
                            result = Commons.GetStringFromSL(listApps[e.ListSourceRowIndex1].unauthorizedList).CompareTo(Commons.GetStringFromSL(listApps[e.ListSourceRowIndex2].unauthorizedList));
                            break;
                    }

                    // Ties fall back to version for a Name sort and to name for the others, the
                    // same rule ComparerForApps uses.
                    if (result == 0)
                    {
                        if (sortColumn == ColumnsIndices.Name)
                        {
                            result = listApps[e.ListSourceRowIndex1].version.CompareTo(listApps[e.ListSourceRowIndex2].version);
                        }
                        else
                        {
                            result = listApps[e.ListSourceRowIndex1].name.CompareTo(listApps[e.ListSourceRowIndex2].name);
                        }
                    }
                }
                // Handled tells the grid to use Result; if an exception is thrown before this
                // point, it is logged and neither value is set.
                e.Result = result;
                e.Handled = true;
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError(ex.Message);
            }
        }
    }
}
#pragma warning restore 1591
