/*
 * Lists the scheduled scans that can auto-deploy approved patches or service packs and lets the
 * user pick one, then closes and leaves the choice in ssIdToOpen for the caller. On Load,
 * InitialDbCheck first has LoadProfiles collect the profiles whose PMCheckSecurityPacks option is
 * "1". It then walks every scan in the scan configuration and keeps those that use such a profile
 * and have autodeploy_patches or autodeploy_SP set to "1". The kept scans are sorted into
 * listSchedScans, which the virtual list view reads row by row through the QueryItem handlers.
 * Column clicks change sortColumn and sortCriteriaIsAscending, which ComparerForSScans reads when
 * the list is re-sorted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using NorveRio;
using RemediationDeployment.Properties;
using Utils;
using ManagedCoreOP;
using Utils.RemediationDeployment;

namespace AutoUninstallValidation
{
    internal partial class ApplicabaleScheduleScans : Form
    {
        #region Properties

        /// <summary>
        /// Names of profiles that check for security packs; a scan is listed only if its profile is
        /// in here.
        /// </summary>
        public List<string> listProfiles = new List<string>();
        /// <summary>
        /// Backing store for the virtual list view: row i on screen is element i, so this list's
        /// order is the displayed order.
        /// </summary>
        public List<TSchedScans> listSchedScans = new List<TSchedScans>();

        /// <summary>
        /// Result handed to the caller: -1 when nothing was chosen, a scan id for open, -2 for new,
        /// -3 for view all and -4 for agents with auto deployment.
        /// </summary>
        public int ssIdToOpen = -1;

        /// <summary>
        /// Starts at the enum's default value 0, which the constructor and ColumnClick also use as
        /// the column index.
        /// </summary>
        private SSColumnsIndices sortColumn;
        private bool sortCriteriaIsAscending = true;
        #endregion

        #region Constructor
        public ApplicabaleScheduleScans()
        {
            // Must come first so the columns exist before the header arrow is set on column
            // (int)sortColumn.
            InitializeComponent();

            //Start by displaying sorted by the first column
            CommonUtils.ListViewUtils.SetHeaderImage(listViewSchedScans.Columns[(int)sortColumn], SortArrowIndexs.Ascending);
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Querying Orca database and load data in the list
        /// </summary>
        public int InitialDbCheck()
        {
            // Never changed, so the method returns 0 in every path, including when an exception is
            // only logged.
            int retVal = 0;

            try
            {
                // Must run before the scan loop, because the IndexOf filter below compares each
                // scan's profile against listProfiles.
                LoadProfiles();

                CRMIMODULELib.ScheduleScanConfig obConfig = new CRMIMODULELib.ScheduleScanConfigClass();
                string scan;
                uint id;
                // A null scan name ends the loop, so with no scans configured the list stays empty
                // and labelNoSS is shown.
                obConfig.GetFirst(out scan, out id);

                string valuePatches = null;
                string valueSP = null;
                string valueProfile = null;
                string valueEnabled = null;
                string valueDescription;

                int scansWithChecksForUnauthorizedApps = 0;

                while (scan != null)
                {
                    int recurrence;
                    obConfig.GetRecurrenceType(id, out recurrence);
                    string recurrenceDate = obConfig.GetRecurrenceDate(id);

                    // A run-once scan (recurrence -1) that already has a date is skipped; GetNext
                    // is needed before continue or the loop would repeat the same scan forever.
                    if (recurrence == -1 && recurrenceDate != "")
                    {
                        LANDETROLog.LogInfo("Skipping scan with id {0}. run only once and last date is not empty.", id);
                        obConfig.GetNext(out scan, out id);
                        continue;
                    }

                    obConfig.GetComputerValue(id, "autodeploy_patches", ref valuePatches);
                    obConfig.GetComputerValue(id, "autodeploy_SP", ref valueSP);
                    obConfig.GetComputerValue(id, "profile", ref valueProfile);
                    obConfig.GetComputerValue(id, "enabled", ref valueEnabled);
                    obConfig.GetDataValue(id, "Description", "text", out valueDescription);

                    //Filter out scans with checks for missing paches disabled
                    int index = listProfiles.IndexOf(valueProfile);
                    // Both tests must pass: e.g. patches "1" with a profile missing from
                    // listProfiles is left out, as is a listed profile with both values "0".
                    if ((valuePatches == "1" || valueSP == "1"))
                    {
                        if (index != -1)
                        {
                            TSchedScans newSS = new TSchedScans();
                            newSS.scanTarget = scan;
                            newSS.profile = valueProfile;
                            newSS.deploys = GetDeploysString(valuePatches, valueSP);
                            newSS.description = valueDescription;
                            newSS.id = id;
                            if (valueEnabled == "1")
                                newSS.state = true;
                            else
                                newSS.state = false;

                            // Neither list is cleared here, so a second call would append the same
                            // scans again.
                            listSchedScans.Add(newSS);

                            scansWithChecksForUnauthorizedApps++;
                        }
                    }

                    obConfig.GetNext(out scan, out id);
                }

                LANDETROLog.LogInfo("There are a total of {0} scheduled scans which may unauthorized and validated applications", scansWithChecksForUnauthorizedApps);

                if (scansWithChecksForUnauthorizedApps == 0)
                    labelNoSS.Visible = true;
                else
                    labelNoSS.Visible = false;

                // Sorting before setting VirtualListSize means the first rows the view asks for
                // already come in sorted order.
                listSchedScans.Sort(ComparerForSScans);
                listViewSchedScans.VirtualListSize = listSchedScans.Count;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

            return retVal;
        }

        /// <summary>
        /// Queries Orca Database and loads a list with the profiles asking to check for missing patches.
        /// </summary>
        private void LoadProfiles()
        {
            try
            {
                // If this setup throws, the catch only logs it, listProfiles stays empty and no
                // scan will pass the profile filter.
                CRMIMODULELib.ProfileConfig obProfiles = new CRMIMODULELib.ProfileConfigClass();
                CRMIMODULELib.OptionConfig obOption = new CRMIMODULELib.OptionConfigClass();

                obOption.ConnectToSnapshot("");
                obProfiles.ConnectToSnapshot("");

                string profile;
                obProfiles.GetFirst(out profile);
                while (profile != null)
                {
                    // Each profile is selected on the option object before its
                    // PMCheckSecurityPacks value is read.
                    obOption.SetProfile(profile, 0);

                    string value;
                    obOption.GetString("PMCheckSecurityPacks", out value);

                    if (value == "1")
                        listProfiles.Add(profile);

                    obProfiles.GetNext(ref profile);
                }
                LANDETROLog.LogInfo("A total of {0} profile were found that perform checks for missin pathces.", listProfiles.Count);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Returns a String with the deploy options passed
        /// </summary>
        private string GetDeploysString(string deployPatches, string deployServicePacks)
        {
            // Stays empty when neither value is "1"; InitialDbCheck only calls this once at least
            // one of them is.
            string retValue = "";

            try
            {
                // Example: ("1", "0") yields IDS_ApprovedPatches, ("1", "1") yields the combined
                // patches-and-service-packs text.
                if (deployPatches == "1" && deployServicePacks == "1")
                    retValue = Resources.IDS_ApprovedPatchesAndSPs;
                else if (deployPatches == "1")
                    retValue = Resources.IDS_ApprovedPatches;
                else if (deployServicePacks == "1")
                    retValue = Resources.IDS_ApprovedSPs;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

            return retValue;
        }

        /// <summary>
        /// Compares two scheduled scans based in two criterias:
        ///     First, it compares the current sort column
        ///     Second, it compares the scan target (or the profile when sorting by target)
        /// </summary>
        private int ComparerForSScans(TSchedScans ss1, TSchedScans ss2)
        {
            // If a CompareTo below throws, for instance on a null field of ss1, the error is
            // logged and the pair counts as equal.
            int retValue = 0;

            try
            {
                switch (sortColumn)
                {
                    case SSColumnsIndices.Target:
                        retValue = ss1.scanTarget.CompareTo(ss2.scanTarget);
                        break;
                    case SSColumnsIndices.Profile:
                        retValue = ss1.profile.CompareTo(ss2.profile);
                        break;
                    case SSColumnsIndices.Deploys:
                        retValue = ss1.deploys.CompareTo(ss2.deploys);
                        break;
                    case SSColumnsIndices.Description:
                        retValue = ss1.description.CompareTo(ss2.description);
                        break;
                }

                //if they are equals
                if (retValue == 0)
                {
                    // Tiebreak: rows equal on the sort column are ordered by target, or by profile
                    // when target is the sort column.
                    if (sortColumn == SSColumnsIndices.Target)
                        retValue = ss1.profile.CompareTo(ss2.profile);
                    else
                        retValue = ss1.scanTarget.CompareTo(ss2.scanTarget);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

            //Invert the comparison if the criteria to sort its descending
            if (sortCriteriaIsAscending)
                return retValue;
            else
                return retValue * -1;
        }
        #endregion

        #region Virtual ListView Events
        /// <summary>
        /// Clicking the current sort column flips the direction; clicking another column makes it
        /// the sort column in ascending order. e.Column is cast straight to SSColumnsIndices, so
        /// enum values must match column positions.
        /// </summary>
        private void listViewSchedScans_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            //Change the sort criteria
            if (e.Column == (int)sortColumn)
                sortCriteriaIsAscending = !sortCriteriaIsAscending;
            else
            {
                sortColumn = (SSColumnsIndices)e.Column;
                sortCriteriaIsAscending = true;
            }
            //Update Headers
            CommonUtils.ListViewUtils.ClearHeaderImages(this.listViewSchedScans);
            if (sortCriteriaIsAscending)
                CommonUtils.ListViewUtils.SetHeaderImage(listViewSchedScans.Columns[e.Column], SortArrowIndexs.Ascending);
            else
                CommonUtils.ListViewUtils.SetHeaderImage(listViewSchedScans.Columns[e.Column], SortArrowIndexs.Descending);

            //Sort existing list
            listSchedScans.Sort(ComparerForSScans);
            // The row count is unchanged, so a repaint is enough for the view to query the
            // re-sorted rows.
            listViewSchedScans.Refresh();
        }

        /// <summary>
        /// The designer also wires this handler to QueryItemToolTip, so each cell's tooltip shows
        /// the same text as the cell.
        /// </summary>
        private void listViewSchedScans_QueryItemText(int item, int subItem, out string text)
        {
            try
            {
                SSColumnsIndices idx = (SSColumnsIndices)subItem;
                switch (idx)
                {
                    case SSColumnsIndices.Target:
                        text = listSchedScans[item].scanTarget;
                        break;
                    case SSColumnsIndices.Profile:
                        text = listSchedScans[item].profile;
                        break;
                    case SSColumnsIndices.Deploys:
                        text = listSchedScans[item].deploys;
                        break;
                    case SSColumnsIndices.Description:
                        text = listSchedScans[item].description;
                        break;
                    // Only reached for a subItem with no matching column, which gets an empty
                    // cell.
                    default:
                        text = "";
                        LANDETROLog.LogError("Text was requested for an inexistent cell: [{0};{1}", item, subItem);
                        break;
                }
            }
            catch (Exception ex)
            {
                text = "";
                LANDETROLog.LogError("Exception caught for (Item: {1}; Subitem{2}; List count: {3}) : {0}", ex.Message, item, subItem, listSchedScans.Count);
            }
        }

        #endregion

        #region Form Events

        private void btnNewSS_Click(object sender, EventArgs e)
        {
            CreateNewSS();
        }

        private void CreateNewSS()
        {
            // Tells the caller to create a new scheduled scan rather than open an existing one.
            ssIdToOpen = -2;
            Close();
        }

        private void ApplicabaleScheduleScans_Load(object sender, EventArgs e)
        {
            LANDETROLog.LogInfo("ApplicabaleScheduleScans_Load - Calling initial db check");
            InitialDbCheck();
        }

        private void btnOpenSS_Click(object sender, EventArgs e)
        {
            OpenSS();
        }

        private void OpenSS()
        {
            try
            {
                // Starting from -1 returns the first selected row; MultiSelect is off, so there is
                // at most one.
                int selectedIndex = listViewSchedScans.GetNextSelectedItem(-1);

                // With no selection the form stays open and ssIdToOpen is not changed.
                if (selectedIndex != -1)
                {
                    // Rows and listSchedScans share indices, so the selected row maps directly to
                    // its scan.
                    ssIdToOpen = (int)listSchedScans[selectedIndex].id;
                    Close();
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void listViewSchedScans_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Open button is only enabled while a row is selected, and the context menu copies
            // this state.
            if (listViewSchedScans.SelectedIndices.Count > 0)
            {
                btnOpenSS.Enabled = true;
            }
            else
                btnOpenSS.Enabled = false;
        }

        private void listViewSchedScans_QueryItemImage(int item, int subItem, out int imageIndex)
        {
            // -1 is returned for every column except Target, so only the first column shows an
            // icon.
            imageIndex = -1;

            try
            {
                SSColumnsIndices idx = (SSColumnsIndices)subItem;
                if (idx == SSColumnsIndices.Target)
                {
                    // Enabled scans get image 1 and disabled ones image 0 from imageListSS.
                    if (listSchedScans[item].state)
                        imageIndex = 1;
                    else
                        imageIndex = 0;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught for (Item: {1}; Subitem{2}; List count: {3}) : {0}", ex.Message, item, subItem, listSchedScans.Count);
            }

        }

        private void mniEditSS_Click(object sender, EventArgs e)
        {
            OpenSS();
        }

        private void mniCreateSS_Click(object sender, EventArgs e)
        {
            CreateNewSS();
        }

        private void mniClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mniViewAllSS_Click(object sender, EventArgs e)
        {
            ViewAllScans();
        }

        private void ViewAllScans()
        {
            // Tells the caller to show all scheduled scans instead of a single one.
            ssIdToOpen = -3;
            Close();
        }

        private void ViewAgentsWithAutoRMD()
        {
            // Only sets the code; Close is not called here, unlike the other choice methods.
            ssIdToOpen = -4;
        }

        private void contextMenuStripSS_Opening(object sender, CancelEventArgs e)
        {
            // Edit is offered only when Open would be, that is when a row is selected.
            mniEditSS.Enabled = btnOpenSS.Enabled;
        }

        private void btnViewAll_Click(object sender, EventArgs e)
        {
            ViewAllScans();
        }

        private void linkLabelHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            HelpLauncher.Launch(this, RemediationDeployment.Properties.InternalStrings.HelpTopic_Main);
        }

        private void btnViewAgentsWithAutoRMD_Click(object sender, EventArgs e)
        {
            ViewAgentsWithAutoRMD();
        }
        #endregion
    }

    /// <summary>
    /// One row of the list, built in InitialDbCheck from the scan configuration values.
    /// </summary>
    internal class TSchedScans
    {
        public string scanTarget;    //Target of the Scan
        public string profile;   //Profile
        public string deploys;    //Patches selected to be deployed
        public string description;
        /// <summary>
        /// True when the scan's "enabled" value was "1"; selects the row icon.
        /// </summary>
        public bool state;
        /// <summary>
        /// Scan configuration id; OpenSS casts it to int for ssIdToOpen.
        /// </summary>
        public uint id;

        public TSchedScans()
        {
        }
    }
}
