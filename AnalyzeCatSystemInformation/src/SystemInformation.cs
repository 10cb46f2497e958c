/*
 * Shows system information gathered for the computers selected in the framework's tree, in three
 * panels: categories with counts on the left, the items of the chosen category on the right, and
 * details of the chosen item at the bottom. On a reload it counts the selected computers to choose
 * single- or multi-computer queries, then starts nine background workers that each count one
 * category and add nonzero results to a shared list under a lock. A completion that finds all nine
 * workers idle copies those counts into the left panel in a fixed order. Choosing a category
 * starts a tenth worker that fills that category's list from the database, and its completion
 * gives the list to the right panel as its cache. The SelectionChanged flag and polling loops on
 * the UI thread keep results of an outdated selection out of the panels and keep any worker from
 * being started while it is still running.
 */
#region Namespaces

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FrameworkLib;
using FrameworkLib.Communication;
using NorveRio;
using CalvaTro;
using CalvaTro.UI;
using LsapiDotnet;
using AnalyzeCatSystemInformation.Panels;
using AnalyzeCatSystemInformation.Properties;
using AnalyzeCatSystemInformation.Utils;
using Utils;
using Internal = AnalyzeCatSystemInformation.Properties.InternalStrings;

#endregion

namespace AnalyzeCatSystemInformation
{
    /// <summary>
    /// The framework drives this control through the overridden OnLoad, OnSelect,
    /// OnTreeSelectionChanged, OnRequest and OnContextHelp members and reads LastRefreshTimestamp.
    /// </summary>
    [Page] // Can be accessed from the framework
    public class SystemInformation : EmptyPageControl
    {
        #region Definitions

        /// <summary>
        /// Adding types for the List from the Background Workers
        /// </summary>
        /// <param name="TypeName">Software Type</param>
        /// <param name="Count">Number of Software items</param>
        private void AddTypeClassMember(SystemInformationType TypeName, int Count)
        {
            // The nine count workers call this from thread-pool threads, possibly at the same
            // moment, and List<T> does not support concurrent writers, so each Add happens while
            // holding locker.
            lock (locker)
            {
                try
                {
                    // Each worker calls this at most once per run, and only for a positive count,
                    // so listTypes holds at most one entry per category after one FillTypes run.
                    AddTypeClass newItem = new AddTypeClass();
                    newItem.TypeName = TypeName;
                    newItem.Count = Count;
                    listTypes.Add(newItem);
                }
                catch (Exception ex)
                {
                    // The error is logged and swallowed, so the category is simply missing from
                    // the left panel for this run.
                    LANDETROLog.LogError(ex.Message);
                }
            }
        }

        private void AddTypeToList(SystemInformationType softType)
        {
            // Find returns the first match or null. A category whose worker counted zero rows or
            // failed has no entry and is skipped, so it never appears in the left panel. This
            // reads listTypes without the lock and is called only from the completion handler
            // after all nine workers report idle.
            AddTypeClass foundType = listTypes.Find(t => t.TypeName == softType);
            if (foundType != null)
            {
                // The left panel receives the category together with the count its worker stored.
                hardwareTypes.AddType(foundType.TypeName, foundType.Count);
            }
        }
        #endregion

        #region Global variable definitions

        /// <summary>
        /// Set to true when a category list finishes loading. The timer tick sets it back to false
        /// 3000 ms after the last completed load.
        /// </summary>
        private bool isCacheRecent;                          // A flag that indicates if the current cache is up to date with DB.
        /// <summary>
        /// OnTreeSelectionChanged sets it to true, and ReloadFromDB resets it to false after its
        /// wait loop. Completions that run during that wait therefore see true and leave the panels
        /// untouched.
        /// </summary>
        private bool SelectionChanged;                       // A flag that indicates if the selection has changed while loading Software Information.
        private List<int> oldSelection = new List<int>();    // Contains the previous selection.

        /// <summary>
        /// Only one of these nine lists holds data at a time. LoadSystemInformationListFromDB
        /// clears all of them and then fills the one for the requested category, and for the eight
        /// row-based categories it replaces the list object. The completion handler must therefore
        /// hand over the field's current reference.
        /// </summary>
        private List<SystemInformationInfo> listShares = new List<SystemInformationInfo>();             //Contains list of Shares
        private List<SystemInformationInfo> listServices = new List<SystemInformationInfo>();           //Contains list of Services
        private List<SystemInformationInfo> listProcesses = new List<SystemInformationInfo>();          //Contains list of Processes
        private List<SystemInformationInfo> listUsers = new List<SystemInformationInfo>();              //Contains list of Users
        private List<SystemInformationInfo> listLogOnUsers = new List<SystemInformationInfo>();         //Contains list of Log On Users
        private List<SystemInformationInfo> listUserGroups = new List<SystemInformationInfo>();         //Contains list of User Groups
        private List<SystemInformationInfo> listDomains = new List<SystemInformationInfo>();            //Contains list of Domains
        private List<SystemInformationInfo> listSessions = new List<SystemInformationInfo>();            //Contains list of Sessions
        private List<SystemInformationInfo> listOtherTypes = new List<SystemInformationInfo>();             //Contains list of Other Data
                                                                                                            
        private SystemInformationTypes hardwareTypes = new SystemInformationTypes();                                 // The Left List View of SystemInformation main panel
        private systemInformationList hardwareList = new systemInformationList();                                  // The Right List View of SystemInformation main panel
        private Details details = new Details();                                                            // The Bottom text details panel of SystemInformation main panel

        /// <summary>
        /// Starts at MinValue, so any tree change time the framework reports is later and the first
        /// OnSelect reloads.
        /// </summary>
        private DateTime lastRefreshTimestamp = DateTime.MinValue;

        /// <summary>
        /// Written by the count workers through AddTypeClassMember and read on the UI thread by
        /// AddTypeToList. FillTypes clears it before starting a new run.
        /// </summary>
        List<AddTypeClass> listTypes = new List<AddTypeClass>();

        /// <summary>
        /// Guards every Add to listTypes made from the count workers.
        /// </summary>
        private System.Object locker = new System.Object();

        /// <summary>
        /// Written on the list worker's thread in workerLoadSIList_DoWork and read on the UI thread
        /// in its completion handler to pick which list becomes the right panel's cache.
        /// </summary>
        private SystemInformationType currentSIType = SystemInformationType.NA;

        /// <summary>
        /// Owns the caching timer, which is created with this container in InitializeComponent and
        /// disposed with it in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelNoData;
        private System.Windows.Forms.Label labelMessage;
        private CommonUtils.ThreePanelsLayout panelsLayout;
        /// <summary>
        /// Its interval is 3000 ms. The tick handler stops it, so it fires once per Start.
        /// </summary>
        private System.Windows.Forms.Timer cachingTTLTimer;
        /// <summary>
        /// The nine count workers all share one completion handler. FillTypes starts them together
        /// with the same escaped installation ID.
        /// </summary>
        private System.ComponentModel.BackgroundWorker workerSICategory1;
        private System.ComponentModel.BackgroundWorker workerSICategory2;
        private System.ComponentModel.BackgroundWorker workerSICategory3;
        private System.ComponentModel.BackgroundWorker workerSICategory4;
        private System.ComponentModel.BackgroundWorker workerSICategory5;
        /// <summary>
        /// Loads the item list of one category. It has its own completion handler and is restarted
        /// each time the left panel's selection changes.
        /// </summary>
        private System.ComponentModel.BackgroundWorker workerLoadSIList;
        private System.ComponentModel.BackgroundWorker workerSICategory6;
        private System.ComponentModel.BackgroundWorker workerSICategory7;
        private System.ComponentModel.BackgroundWorker workerSICategory8;
        private System.ComponentModel.BackgroundWorker workerSICategory9;

        #endregion

        #region Class Constructor

        /// <summary>
        /// InitializeComponent must run first, because it creates panelsLayout, which
        /// InitializePanels fills. Event handlers are attached last, once the panels exist.
        /// </summary>
        public SystemInformation()
        {
            InitializeComponent();
            InitializePanels();
            LANDETROLog.InitializeLogging("InfoCat_SystemInformation", "analyze");
            SetEventHandlers();
        }

        #endregion

        #region Properties
        /// <summary>
        /// The framework reads this value. OnSelect compares the tree's last selection change
        /// against the same value.
        /// </summary>
        public override DateTime LastRefreshTimestamp { get { return lastRefreshTimestamp; } }

        #endregion

        #region CalvaTro overriden functions

        /// <summary>
        /// Initializations so that DBConnection is known before it gets needed
        /// </summary>
        public override void OnLoad()
        {
            // The base implementation runs before the details panel receives the framework's
            // database connection.
            base.OnLoad();

            details.DBConnection = Framework.DBConnection;
        }

        /// <summary>
        /// Does not reload all list of hardwares in SystemInformation module, rather it gets information from database if the selection is changed in the tree.
        /// </summary>
        private void ReloadFromDB()
        {
            try
            {
                // The timestamp is taken before the data is loaded. A tree change made after this
                // moment makes the next OnSelect reload again.
                lastRefreshTimestamp = System.DateTime.Now;

                // Both panels are emptied and disabled, and the left panel shows progress until
                // the count workers finish. The no-data panel is hidden for now, and
                // CheckForNoData decides later which view stays visible.
                hardwareTypes.ClearTypes();
                hardwareTypes.ListViewEnabled = false;
                hardwareTypes.ProgressVisible = true;
                hardwareList.ClearList();
                hardwareList.ClearGroupFilterSort();
                hardwareList.ListViewEnabled = false;
                panelNoData.Visible = false;
                panelsLayout.Visible = true;

                //Make UI Thread to wait while worker threads perform their processing on DB.
                while (workerLoadSIList.IsBusy || workerSICategory1.IsBusy || workerSICategory2.IsBusy || workerSICategory3.IsBusy || workerSICategory4.IsBusy || workerSICategory5.IsBusy || workerSICategory6.IsBusy || workerSICategory7.IsBusy || workerSICategory8.IsBusy || workerSICategory9.IsBusy)
                {
                    // Sleep plus DoEvents keeps the UI thread pumping messages, so
                    // RunWorkerCompleted handlers of earlier runs can execute.
                    // BackgroundWorker.RunWorkerAsync throws InvalidOperationException on a busy
                    // worker, so FillTypes must not start until all ten workers are idle.
                    System.Threading.Thread.Sleep(5);
                    Application.DoEvents();
                }

                SelectionChanged = false;  // so we can use the cache for this selection or reload if need be.
                // Starts the nine count workers. This call returns before they finish, and the
                // left panel is filled later by their shared completion handler.
                FillTypes();
            }
            catch (Exception ex)
            {
                // On an error the panels stay cleared and disabled with progress shown, and the
                // error is only logged.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        public override void OnSelect()
        {
            LANDETROLog.LogInfo("Module selected. Reloading...");

            // Check if we actually need to reload
            details.DBConnection = Framework.DBConnection;
            // A reload happens only if the tree selection changed after the last reload started.
            // Otherwise the panels keep what they already show.
            if (Framework.ComputersTree.LastTreeSelectionChange > lastRefreshTimestamp)
                ReloadFromDB();

            LANDETROLog.LogInfo("Reloaded.");
        }

        public override void OnTreeSelectionChanged(SelectionChangedEventArgs e)
        {
            LANDETROLog.LogInfo(">>");

            try
            {
                // The computer count is used only for this log entry, and the reload below happens
                // whatever its value.
                LANDETROLog.LogInfo("Selection changed: {0} computers selected", e.ComputersCount);

                SelectionChanged = true; // so we won't use the cache for this selection and reload.

                // This reload always runs for a tree change, unlike OnSelect, which checks the
                // timestamps first.
                ReloadFromDB();
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        public override bool OnContextHelp()
        {
            // Opens help for this page using the topic key given here. The method always returns
            // true.
            ManagedCoreOP.HelpLauncher.Launch(this, "Dashboard_SystemInformation");
            return true;
        }

        /// <summary>
        /// Only the "SelectEntry" method is handled. Any other method, an empty list or a first
        /// argument that is not a SystemInformationType is ignored, and the result is always null.
        /// For example, {Services, "abc", 42} prefers the Services category, the item named "abc"
        /// and ID 42.
        /// </summary>
        public override object OnRequest(string senderId, string recipientID, string method, params object[] list)
        {
            try
            {
                LANDETROLog.LogInfo("Request received from {0} with method {1}", senderId, method);

                // Called after the user has completed its scan on a computer, to refresh the dashboard
                // and select the newly found entry (so the "New Found" message effectively appears in the 
                // results panels of the module).
                if (method == "SelectEntry" && list.Length > 0 && list[0] is SystemInformationType)
                {
                    // The preferred category is stored in the left panel, and EnsureSelection is
                    // asked to select it there.
                    SystemInformationType type = (SystemInformationType)list[0];
                    hardwareTypes.PreferredSystemInformation_Type = type;
                    hardwareTypes.EnsureSelection();

                    // The name and ID are reset first so that a preference left over from an
                    // earlier request does not carry into this one.
                    hardwareList.PreferredSystemInformation_Name = "";
                    hardwareList.PreferredSystemInformation_ID = 0;

                    if (type == SystemInformationType.OtherTypes)  // Other Types is treated as a special case since there are multiple panels under this category
                    {
                        // Example: {OtherTypes, SNMP} sets the preferred name to the SNMP resource
                        // string and leaves the ID at 0, because this branch never reads a third
                        // argument.
                        if (list.Length > 1 && list[1] is SystemInformationOtherType)
                        {
                            SystemInformationOtherType OtherInfoType = (SystemInformationOtherType)list[1];

                            // These names must match the display names given to the other-data
                            // entries in LoadSystemInformationListFromDB. A kind not listed here leaves the
                            // preferred name empty.
                            switch (OtherInfoType)
                            {
                                case SystemInformationOtherType.ComputerInformation:
                                    hardwareList.PreferredSystemInformation_Name = Resources.IDS_ComputerInformation;
                                    break;
                                case SystemInformationOtherType.NetbiosNames:
                                    hardwareList.PreferredSystemInformation_Name = Resources.IDS_NetBiosNames;
                                    break;
                                case SystemInformationOtherType.PasswordPolicy:
                                    hardwareList.PreferredSystemInformation_Name = Resources.IDS_Passwords;
                                    break;
                                case SystemInformationOtherType.Registry:
                                    hardwareList.PreferredSystemInformation_Name = Resources.IDS_Registry;
                                    break;
                                case SystemInformationOtherType.RemoteTOD:
                                    hardwareList.PreferredSystemInformation_Name = Resources.IDS_TOD;
                                    break;
                                case SystemInformationOtherType.SecurityAuditPolicies:
                                    hardwareList.PreferredSystemInformation_Name = Resources.IDS_SecurityPolicy;
                                    break;
                                case SystemInformationOtherType.SNMP:
                                    hardwareList.PreferredSystemInformation_Name = Resources.IDS_SNMP;
                                    break;
                                case SystemInformationOtherType.VirtualMachines:
                                    hardwareList.PreferredSystemInformation_Name = Resources.IDS_VirtualMachines;
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // The name is used only when the second argument is a string. Grouping,
                        // filtering and sorting of the right panel are cleared here, which the
                        // other-data branch does not do.
                        if (list.Length > 1 && list[1] is string)
                        {
                            string itemName = list[1] as string;
                            hardwareList.ClearGroupFilterSort();
                            hardwareList.PreferredSystemInformation_Name = itemName;
                        }

                        // The pattern matches only a boxed int, so an ID passed as a long or as a
                        // string is ignored and the ID stays 0.
                        if (list.Length > 2 && list[2] is int)
                        {
                            hardwareList.PreferredSystemInformation_ID = Convert.ToInt32(list[2]);
                        }
                    }

                    // Runs for both branches, after the preferred name and ID have been set.
                    hardwareList.EnsureSelectionPreferred();
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

            return null;
        }

        #endregion

        #region Events & Event Handlers

        /// <summary>
        /// Called once from the constructor. A second call would subscribe every handler twice.
        /// </summary>
        private void SetEventHandlers()
        {
            //set event handlers
            hardwareTypes.OnSelectionChanged += new HardwareTypeChangedEventHandler(hardwareTypes_OnSelectionChanged);
            hardwareList.OnSelectionChanged += new SelectHardwareChangedEventHandler(hardwareList_OnSelectionChanged);
            details.MinimumHeightChanged += new EventHandler(details_MinimumHeightChanged);
            details.HeightChanged += new EventHandler(details_HeightChanged);
            details.CompListVisibleChanged += new EventHandler(details_CompListVisibleChanged);
        }

        /// <summary>
        /// The layout's bottom area may extend only while the details panel shows its computer
        /// list.
        /// </summary>
        private void details_CompListVisibleChanged(object sender, EventArgs e)
        {
            panelsLayout.BottomContentExtendable = details.CompListVisible;
        }

        /// <summary>
        /// Copies the height the details panel asks for into the layout's bottom area.
        /// </summary>
        private void details_HeightChanged(object sender, EventArgs e)
        {
            panelsLayout.BottomContentHeight = details.HeightRequired;
        }

        /// <summary>
        /// Copies the minimum height the details panel asks for into the layout's bottom area.
        /// </summary>
        private void details_MinimumHeightChanged(object sender, EventArgs e)
        {
            panelsLayout.BottomContentMinimumHeight = details.MinimumHeightRequired;
        }

        private void hardwareList_OnSelectionChanged(object sender, SelectHardwareChangedEventArgs e)
        {
            // A null selection puts the details panel into its no-data state (see
            // FillDetailsForSystemInformation).
            FillDetailsForSystemInformation(e.SelectedItem);
        }

        private void hardwareTypes_OnSelectionChanged(object sender, HardwareTypeChangedEventArgs e)
        {
            // Same polling wait as in ReloadFromDB. Starting workerLoadSIList while it is still
            // busy would throw, so a quick second click waits here for the first load to finish.
            while (workerLoadSIList.IsBusy)
            {
                System.Threading.Thread.Sleep(5);
                Application.DoEvents();
            }

            if (hardwareList != null)
            {
                hardwareList.ClearGroupFilterSort();
            }

            // The right panel is emptied and disabled, and shows progress until
            // workerLoadSIList_RunWorkerCompleted re-enables it.
            hardwareList.ClearList();
            hardwareList.ListViewEnabled = false;
            hardwareList.ProgressVisible = true;
            // The chosen category is passed as the worker argument, and workerLoadSIList_DoWork
            // unboxes it.
            workerLoadSIList.RunWorkerAsync(e.SelectedType);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Escapes a value so that it can be placed inside a quoted SQL literal.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            // Each single quote is doubled, so "a'b" becomes "a''b". Null passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Loads the list of system information types from database, counting their items in background workers.
        /// </summary>
        private void FillTypes()
        {
            try
            {
                // The branding value is escaped once, and the same escaped string goes into the
                // count query below and into all nine workers.
                string Configurations_InstallationID = EscapeSqlValue(BrandingLsapi.LoadBrandingString(28));

                hardwareTypes.ClearTypes();

                //check whether entire computer or a specific group/subgroup is selected.
                DataSet ds = Framework.DBConnection.GetDataSet(string.Format("SELECT Count(*) FROM [CURRENTSELECTION] WHERE [CURRENTSELECTION].[ISSELECTED]=1 AND [CURRENTSELECTION].[INSTALLATIONID]='{0}'", Configurations_InstallationID));
                // Reads the first cell of the first row. If there is no row, or the cell is not a
                // number, an exception is thrown and the catch below logs it, and no worker is
                // started.
                int SelectedCompsCount = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());

                // Example: 3 selected computers give multi mode, while 1 or 0 give single mode.
                // Both panels share the flag, and workers 3 and 8 and
                // LoadSystemInformationListFromDB read it from hardwareList.
                if (SelectedCompsCount > 1)
                {
                    details.MultiCompSelection = true;
                    hardwareList.MultiCompSelection = true;
                }
                else
                {
                    details.MultiCompSelection = false;
                    hardwareList.MultiCompSelection = false;

                }

                // The list is cleared before any worker starts so that counts from the previous
                // run are not mixed in. The earlier workers are idle because ReloadFromDB waited
                // for them.
                listTypes.Clear();

                // These calls return at once. The workers run in parallel, and their DoWork
                // handlers read MultiCompSelection, which was set above.
                workerSICategory1.RunWorkerAsync(Configurations_InstallationID);
                workerSICategory2.RunWorkerAsync(Configurations_InstallationID);
                workerSICategory3.RunWorkerAsync(Configurations_InstallationID);
                workerSICategory4.RunWorkerAsync(Configurations_InstallationID);
                workerSICategory5.RunWorkerAsync(Configurations_InstallationID);
                workerSICategory6.RunWorkerAsync(Configurations_InstallationID);
                workerSICategory7.RunWorkerAsync(Configurations_InstallationID);
                workerSICategory8.RunWorkerAsync(Configurations_InstallationID);
                workerSICategory9.RunWorkerAsync(Configurations_InstallationID);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }


        /// <summary>
        /// Fills the list of applications (for the relevant product type).
        /// </summary>
        /// <param name="type"></param>
        private void LoadSystemInformationListFromDB(SystemInformationType type)
        {
            try
            {
                // All nine lists are emptied, including the ones this call does not refill, so
                // only the requested category holds data afterwards.
                listShares.Clear();
                listServices.Clear();
                listProcesses.Clear();
                listUsers.Clear();
                listLogOnUsers.Clear();
                listUserGroups.Clear();
                listDomains.Clear();
                listOtherTypes.Clear();
                listSessions.Clear();

                // The installation ID is escaped the same way as in FillTypes before it is
                // formatted into the quoted query literals.
                string Configurations_InstallationID = EscapeSqlValue(BrandingLsapi.LoadBrandingString(28));
                // The lambdas capture itemIndex, and ToList runs the projection once per row.
                // Three rows therefore get ItemIndex 0, 1 and 2, in the order the query returned
                // them.
                int itemIndex = 0;

                // For NA or any value without a case, all lists stay empty.
                switch (type)
                {
                    case SystemInformationType.Shares:

                        DataSet ds;
                        if (hardwareList.MultiCompSelection)
                        {
                            // The flag set in FillTypes decides which query runs. Both queries
                            // must return Name, CompCount and DatabaseID columns. A missing column
                            // or a null CompCount or DatabaseID makes Field throw, the catch below
                            // logs it, and listShares stays empty.
                            ds = Framework.DBConnection.GetDataSet(string.Format(Internal.QRY_GetSharesData, Configurations_InstallationID));
                        }
                        else
                        {
                            ds = Framework.DBConnection.GetDataSet(string.Format(Internal.QRY_GetSharesSingleSelectionData, Configurations_InstallationID));
                        }

                        //LINQ query in DataSet
                        listShares = ds.Tables[0].AsEnumerable().Select(dr => new SystemInformationInfo
                        {
                            SystemInformationDisplayName = dr.Field<string>("Name"),
                            SystemInformationType = SystemInformationType.Shares,
                            NumberOfAffectedComputers = dr.Field<Int32>("CompCount"),
                            DatabaseID = dr.Field<int>("DatabaseID"),
                            ImageIndex = 0,
                            ItemIndex = itemIndex++
                        }).ToList();

                        break;
                    case SystemInformationType.Services:

                        if (hardwareList.MultiCompSelection)
                        {
                            // The Services rows take their display name from the Description
                            // column, not from a Name column.
                            ds = Framework.DBConnection.GetDataSet(string.Format(Internal.QRY_GetServicesData, Configurations_InstallationID));
                        }
                        else
                        {
                            ds = Framework.DBConnection.GetDataSet(string.Format(Internal.QRY_GetServicesSingleSelectionData, Configurations_InstallationID));
                        }

                        //LINQ query in DataSet
                        listServices = ds.Tables[0].AsEnumerable().Select(dr => new SystemInformationInfo
                        {
                            SystemInformationDisplayName = dr.Field<string>("Description"),
                            SystemInformationType = SystemInformationType.Services,
                            NumberOfAffectedComputers = dr.Field<Int32>("CompCount"),
                            DatabaseID = dr.Field<int>("DatabaseID"),
                            ImageIndex = 1,
                            ItemIndex = itemIndex++
                        }).ToList();

                        break;
                    case SystemInformationType.Processes:

                        // A separate DataSet variable is used for this case only. It is filled by
                        // one of the two queries below.
                        DataSet ds1 = null;
                        if (hardwareList.MultiCompSelection)
                        {
                            // The Processes rows also set DatabaseID, which is listed after
                            // ItemIndex in the object initializer.
                            ds1 = Framework.DBConnection.GetDataSet(string.Format(Internal.QRY_GetProcessesData, Configurations_InstallationID));
                        }
                        else
                        {
                            ds1 = Framework.DBConnection.GetDataSet(string.Format(Internal.QRY_GetProcessesSingleSelectionData, Configurations_InstallationID));
                        }

                        //LINQ query in DataSet
                        listProcesses = ds1.Tables[0].AsEnumerable().Select(dr => new SystemInformationInfo
                        {
                            SystemInformationDisplayName = dr.Field<string>("Name"),
                            SystemInformationType = SystemInformationType.Processes,
                            NumberOfAffectedComputers = dr.Field<Int32>("CompCount"),
                            ImageIndex = 2,
                            ItemIndex = itemIndex++,
                            DatabaseID = dr.Field<int>("DatabaseID"),

                        }).ToList();

                        break;
                    case SystemInformationType.Users:

                        if (hardwareList.MultiCompSelection)
                        {
                            ds = Framework.DBConnection.GetDataSet(string.Format(Internal.QRY_GetUsersData, Configurations_InstallationID));
                        }
                        else
                        {
                            ds = Framework.DBConnection.GetDataSet(string.Format(Internal.QRY_GetUsersSingleSelectionData, Configurations_InstallationID));
                        }

                        //LINQ query in DataSet
                        listUsers = ds.Tables[0].AsEnumerable().Select(dr => new SystemInformationInfo
                        {
                            SystemInformationDisplayName = dr.Field<string>("Name"),
                            SystemInformationType = SystemInformationType.Users,
                            NumberOfAffectedComputers = dr.Field<Int32>("CompCount"),
                            DatabaseID = dr.Field<int>("DatabaseID"),
                            ImageIndex = 3,
                            ItemIndex = itemIndex++
                        }).ToList();

                        break;
                    case SystemInformationType.LogOnUsers:

                        DataSet ds5;
                        if (hardwareList.MultiCompSelection)
                        {
                            // The LogOnUsers rows take their display name from the UserName
                            // column.
                            ds5 = Framework.DBConnection.GetDataSet(string.Format(Internal.QRY_GetLogOnUsersData, Configurations_InstallationID));
                        }
                        else
                        {
                            ds5 = Framework.DBConnection.GetDataSet(string.Format(Internal.QRY_GetLogOnUsersSingleSelectionData, Configurations_InstallationID));
                        }

                        //LINQ query in DataSet
                        listLogOnUsers = ds5.Tables[0].AsEnumerable().Select(dr => new SystemInformationInfo
                        {
                            SystemInformationDisplayName = dr.Field<string>("UserName"),
                            SystemInformationType = SystemInformationType.LogOnUsers,
                            NumberOfAffectedComputers = dr.Field<Int32>("CompCount"),
                            DatabaseID = dr.Field<int>("DatabaseID"),
                            ImageIndex = 4,
                            ItemIndex = itemIndex++
                        }).ToList();

                        break;
                    case SystemInformationType.UserGroups:

                        if (hardwareList.MultiCompSelection)
                        {
                            ds = Framework.DBConnection.GetDataSet(string.Format(Internal.QRY_GetGroupsData, Configurations_InstallationID));
                        }
                        else
                        {
                            ds = Framework.DBConnection.GetDataSet(string.Format(Internal.QRY_GetGroupsSingleSelectionData, Configurations_InstallationID));
                        }

                        //LINQ query in DataSet
                        listUserGroups = ds.Tables[0].AsEnumerable().Select(dr => new SystemInformationInfo
                        {
                            SystemInformationDisplayName = dr.Field<string>("Name"),
                            SystemInformationType = SystemInformationType.UserGroups,
                            NumberOfAffectedComputers = dr.Field<Int32>("CompCount"),
                            DatabaseID = dr.Field<int>("DatabaseID"),
                            ImageIndex = 5,
                            ItemIndex = itemIndex++
                        }).ToList();

                        break;
                    case SystemInformationType.Domains:

                        if (hardwareList.MultiCompSelection)
                        {
                            // The Domains rows take their display name from the DomainName column.
                            ds = Framework.DBConnection.GetDataSet(string.Format(Internal.QRY_GetDomainsData, Configurations_InstallationID));
                        }
                        else
                        {
                            ds = Framework.DBConnection.GetDataSet(string.Format(Internal.QRY_GetDomainsSingleSelectionData, Configurations_InstallationID));
                        }

                        //LINQ query in DataSet
                        listDomains = ds.Tables[0].AsEnumerable().Select(dr => new SystemInformationInfo
                        {
                            SystemInformationDisplayName = dr.Field<string>("DomainName"),
                            SystemInformationType = SystemInformationType.Domains,
                            NumberOfAffectedComputers = dr.Field<Int32>("CompCount"),
                            DatabaseID = dr.Field<int>("DatabaseID"),
                            ImageIndex = 6,
                            ItemIndex = itemIndex++
                        }).ToList();

                        break;
                    case SystemInformationType.Sessions:

                        if (hardwareList.MultiCompSelection)
                        {
                            // In the Sessions rows, a null or empty ComputerName is replaced by
                            // the null-session resource string, so no item has an empty display
                            // name.
                            ds = Framework.DBConnection.GetDataSet(string.Format(Internal.QRY_GetSessionsData, Configurations_InstallationID));
                        }
                        else
                        {
                            ds = Framework.DBConnection.GetDataSet(string.Format(Internal.QRY_GetSessionsSingleSelectionData, Configurations_InstallationID));
                        }

                        //LINQ query in DataSet
                        listSessions = ds.Tables[0].AsEnumerable().Select(dr => new SystemInformationInfo
                        {
                            SystemInformationDisplayName = string.IsNullOrEmpty(dr.Field<string>("ComputerName")) ? Resources.IDS_NullSession : dr.Field<string>("ComputerName"),                // If no computer name is found, use "Null session" as its display name.
                            SystemInformationType = SystemInformationType.Sessions,
                            NumberOfAffectedComputers = dr.Field<Int32>("CompCount"),
                            DatabaseID = dr.Field<int>("DatabaseID"),
                            ImageIndex = 7,
                            ItemIndex = itemIndex++
                        }).ToList();

                        break;
                    case SystemInformationType.OtherTypes:

                        // Other data has no single/multi variants. Eight count queries run one
                        // after another, and each positive count becomes one entry whose
                        // NumberOfAffectedComputers is that count. No DatabaseID is set on these
                        // entries.
                        ds = Framework.DBConnection.GetDataSet(String.Format(Internal.QRY_GetComputerCount, Configurations_InstallationID));
                        int Count = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                        if (Count > 0)
                        {
                            SystemInformationInfo hInfo = new SystemInformationInfo();
                            hInfo.SystemInformationDisplayName = Resources.IDS_ComputerInformation;
                            hInfo.NumberOfAffectedComputers = Count;
                            hInfo.SystemInformationType = SystemInformationType.OtherTypes;
                            hInfo.ImageIndex = 8;
                            // ItemIndex is the current list length, so the added entries are
                            // numbered consecutively. If the computer count is 0, passwords count
                            // 5 and TOD count 2, the password entry gets ItemIndex 0 and the TOD
                            // entry ItemIndex 1.
                            hInfo.ItemIndex = listOtherTypes.Count;
                            listOtherTypes.Add(hInfo);
                        }

                        ds = Framework.DBConnection.GetDataSet(String.Format(Internal.QRY_GetPasswordCount, Configurations_InstallationID));
                        Count = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                        if (Count > 0)
                        {
                            SystemInformationInfo hInfo = new SystemInformationInfo();
                            hInfo.SystemInformationDisplayName = Resources.IDS_Passwords;
                            hInfo.NumberOfAffectedComputers = Count;
                            hInfo.SystemInformationType = SystemInformationType.OtherTypes;
                            hInfo.ImageIndex = 9;
                            hInfo.ItemIndex = listOtherTypes.Count;
                            listOtherTypes.Add(hInfo);
                        }

                        ds = Framework.DBConnection.GetDataSet(String.Format(Internal.QRY_GetTODCount, Configurations_InstallationID));
                        Count = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                        if (Count > 0)
                        {
                            SystemInformationInfo hInfo = new SystemInformationInfo();
                            hInfo.SystemInformationDisplayName = Resources.IDS_TOD;
                            hInfo.NumberOfAffectedComputers = Count;
                            hInfo.SystemInformationType = SystemInformationType.OtherTypes;
                            hInfo.ImageIndex = 10;
                            hInfo.ItemIndex = listOtherTypes.Count;
                            listOtherTypes.Add(hInfo);
                        }

                        ds = Framework.DBConnection.GetDataSet(String.Format(Internal.QRY_GetRegistryCount, Configurations_InstallationID));
                        Count = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                        if (Count > 0)
                        {
                            SystemInformationInfo hInfo = new SystemInformationInfo();
                            hInfo.SystemInformationDisplayName = Resources.IDS_Registry;
                            hInfo.NumberOfAffectedComputers = Count;
                            hInfo.SystemInformationType = SystemInformationType.OtherTypes;
                            hInfo.ImageIndex = 11;
                            hInfo.ItemIndex = listOtherTypes.Count;
                            listOtherTypes.Add(hInfo);
                        }

                        ds = Framework.DBConnection.GetDataSet(String.Format(Internal.QRY_GetNamesCount, Configurations_InstallationID));
                        Count = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                        if (Count > 0)
                        {
                            SystemInformationInfo hInfo = new SystemInformationInfo();
                            hInfo.SystemInformationDisplayName = Resources.IDS_NetBiosNames;
                            hInfo.NumberOfAffectedComputers = Count;
                            hInfo.SystemInformationType = SystemInformationType.OtherTypes;
                            hInfo.ImageIndex = 14;
                            hInfo.ItemIndex = listOtherTypes.Count;
                            listOtherTypes.Add(hInfo);
                        }

                        ds = Framework.DBConnection.GetDataSet(String.Format(Internal.QRY_GetSecurityPolsCount, Configurations_InstallationID));
                        Count = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                        if (Count > 0)
                        {
                            SystemInformationInfo hInfo = new SystemInformationInfo();
                            hInfo.SystemInformationDisplayName = Resources.IDS_SecurityPolicy;
                            hInfo.NumberOfAffectedComputers = Count;
                            hInfo.SystemInformationType = SystemInformationType.OtherTypes;
                            // The security-policy entry uses image index 9, the same as the
                            // password entry.
                            hInfo.ImageIndex = 9;
                            hInfo.ItemIndex = listOtherTypes.Count;
                            listOtherTypes.Add(hInfo);
                        }

                        ds = Framework.DBConnection.GetDataSet(String.Format(Internal.QRY_GetSNMPCount, Configurations_InstallationID));
                        Count = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                        if (Count > 0)
                        {
                            SystemInformationInfo hInfo = new SystemInformationInfo();
                            hInfo.SystemInformationDisplayName = Resources.IDS_SNMP;
                            hInfo.NumberOfAffectedComputers = Count;
                            hInfo.SystemInformationType = SystemInformationType.OtherTypes;
                            hInfo.ImageIndex = 15;
                            hInfo.ItemIndex = listOtherTypes.Count;
                            listOtherTypes.Add(hInfo);
                        }

                        ds = Framework.DBConnection.GetDataSet(String.Format(Internal.QRY_GetVirtualMachinesCount, Configurations_InstallationID));
                        Count = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                        if (Count > 0)
                        {
                            SystemInformationInfo hInfo = new SystemInformationInfo();
                            hInfo.SystemInformationDisplayName = Resources.IDS_VirtualMachines;
                            hInfo.NumberOfAffectedComputers = Count;
                            hInfo.SystemInformationType = SystemInformationType.OtherTypes;
                            hInfo.ImageIndex = 16;
                            hInfo.ItemIndex = listOtherTypes.Count;
                            listOtherTypes.Add(hInfo);
                        }

                        break;
                }
            }
            catch (Exception ex)
            {
                // If one of the eight counts fails, the entries added before the failure stay in
                // listOtherTypes and the remaining ones are skipped.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Fills the panel showing list of applications
        /// </summary>
        /// <param name="type"></param>
        private void FillSystemInformationForType(SystemInformationType type)
        {
            try
            {
                // NA leaves every list as it was; it is not cleared because
                // LoadSystemInformationListFromDB is not called.
                if (type != SystemInformationType.NA)
                {
                    LoadSystemInformationListFromDB(type);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void LoadDataSelectionFromDB()
        {
        }

        /// <summary>
        /// Fills the bottom panel showing details about the selected system information data.
        /// </summary>
        /// <param name="item"></param>
        private void FillDetailsForSystemInformation(SystemInformationInfo item)
        {
            // A null item, sent when the right panel has no selection, switches the details panel
            // to its no-data state.
            if (item == null)
            {
                details.NoDataAvailable = true;
            }
            else
            {
                details.NoDataAvailable = false;
                // Both computer lists are hidden before the new item is set, so a list opened for
                // the previous item does not stay open.
                details.AffectedCompListVisible = false;
                details.UnaffectedCompListVisible = false;
                details.SelectedItem = item;
            }
        }

        /// <summary>
        /// Initialize the 3 panels of the layout:
        /// - Adds content inside panels
        /// - Titles panels
        /// </summary>
        private void InitializePanels()
        {
            try
            {
                // The three panel titles come from resources. They replace the "<Title>"
                // placeholders set in InitializeComponent.
                panelsLayout.LeftPanelTitle = Resources.IDS_SystemInformationTypes;
                panelsLayout.RightPanelTitle = Resources.IDS_SystemInformationList;
                panelsLayout.BottomPanelTitle = Resources.IDS_Details;

                // Each content control fills its panel. The three controls are created in the
                // field initializers, before this runs.
                panelsLayout.LeftPanelContent.Add(hardwareTypes);
                hardwareTypes.Dock = DockStyle.Fill;

                panelsLayout.RightPanelContent.Add(hardwareList);
                hardwareList.Dock = DockStyle.Fill;

                panelsLayout.BottomPanelContent.Add(details);
                details.Dock = DockStyle.Fill;

                // The details panel receives this page as its top parent.
                details.TopParent = this;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Shows the "no data" panel when there are no types, otherwise the panels layout.
        /// </summary>
        private void CheckForNoData()
        {
            try
            {
                // Zero categories in the left panel means no count worker found data, so the
                // message panel replaces the whole layout.
                if(hardwareTypes.TypesCount == 0)
                {
                    panelsLayout.Visible = false;
                    panelNoData.Visible = true;
                }
                else
                {
                    panelsLayout.Visible = true;
                    panelNoData.Visible = false;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Cache TTL expired; the cache is marked as no longer recent.
        /// </summary>
        private void cachingTTLTimer_Tick(object sender, EventArgs e)
        {
            // Stopping the timer makes the tick one-shot. The next completed list load starts it
            // again.
            cachingTTLTimer.Stop();
            isCacheRecent = false;
        }

        /// <summary>
        /// Background Worker to load the list of the selected type.
        /// </summary>
        private void workerLoadSIList_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on a thread-pool thread. The type is stored in a field because the completion
            // handler needs it and does not read e.Result.
            currentSIType = (SystemInformationType)e.Argument;
            FillSystemInformationForType(currentSIType);
        }

        /// <summary>
        /// Background Worker completion work is done here.
        /// </summary>
        private void workerLoadSIList_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                // If the tree selection changed while this load ran, the results are dropped. The
                // right panel is then neither re-enabled nor given a new cache here.
                if (!SelectionChanged)
                {
                    isCacheRecent = true;
                    // Stop followed by Start restarts the 3000 ms countdown from zero, even if the
                    // timer was already running.
                    cachingTTLTimer.Stop();
                    cachingTTLTimer.Start();
                    // May switch to the no-data panel if the left panel has no categories.
                    CheckForNoData();
                    hardwareList.ListViewEnabled = true;
                    // The category is set on the right panel before its cache is replaced.
                    hardwareList.currentCategoryType = currentSIType;

                    // Only the list for currentSIType was filled by LoadSystemInformationListFromDB. The
                    // others were cleared, so each category must be mapped to its own list. NA and
                    // any unlisted value leave the previous cache in place.
                    switch (currentSIType)
                    {
                        case SystemInformationType.Shares:
                            hardwareList.SystemInformationCache = listShares;
                            break;
                        case SystemInformationType.Services:
                            hardwareList.SystemInformationCache = listServices;
                            break;
                        case SystemInformationType.Processes:
                            hardwareList.SystemInformationCache = listProcesses;
                            break;
                        case SystemInformationType.Users:
                            hardwareList.SystemInformationCache = listUsers;
                            break;
                        case SystemInformationType.LogOnUsers:
                            hardwareList.SystemInformationCache = listLogOnUsers;
                            break;
                        case SystemInformationType.UserGroups:
                            hardwareList.SystemInformationCache = listUserGroups;
                            break;
                        case SystemInformationType.Domains:
                            hardwareList.SystemInformationCache = listDomains;
                            break;
                        case SystemInformationType.Sessions:
                            hardwareList.SystemInformationCache = listSessions;
                            break;
                        case SystemInformationType.OtherTypes:
                            hardwareList.SystemInformationCache = listOtherTypes;
                            break;
                        default:
                            break;
                    }
                    // After the new cache is in place, a selection is made in the right panel, its
                    // progress indicator is hidden, and focus returns to the left panel.
                    hardwareList.EnsureSelection();
                    hardwareList.ProgressVisible = false;
                    hardwareTypes.ListViewEnabled = true;
                    hardwareTypes.ListSetFocus();
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError(ex.Message);
            }
        }

        private void SystemInformation_Load(object sender, EventArgs e)
        {

        }

        #endregion

        #region Background Worker Functions

        //Functions below do operations on database.
        private void workerSICategory1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                DataSet ds = null;
                int Count = 0;

                // The argument is the escaped installation ID string passed by FillTypes.
                string Configurations_InstallationID = e.Argument.ToString();
                ds = Framework.DBConnection.GetDataSet(string.Format(Internal.QRY_GetSharesCount, Configurations_InstallationID));
                // Only the first cell of the first row is read. A missing row or a non-numeric
                // value throws, and the catch below logs it, so Shares is not listed.
                Count = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());

                // A zero count adds nothing, so the category stays out of the left panel.
                if (Count > 0)
                {
                    AddTypeClassMember(SystemInformationType.Shares, Count);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError(ex.Message);
            }
        }

        private void workerSICategory2_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                DataSet ds = null;
                int Count = 0;

                string Configurations_InstallationID = e.Argument.ToString();
                // Counts Services with a single query, whatever the selection mode.
                ds = Framework.DBConnection.GetDataSet(string.Format(Internal.QRY_GetServicesCount, Configurations_InstallationID));
                Count = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());

                if (Count > 0)
                {
                    AddTypeClassMember(SystemInformationType.Services, Count);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError(ex.Message);
            }
        }

        private void workerSICategory3_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                DataSet ds = null;
                int Count = 0;

                string Configurations_InstallationID = e.Argument.ToString();
                //check if we have multiple comp selections or a single comp selection to choose appropriate function to load from DB.
                if (hardwareList.MultiCompSelection)
                {
                    ds = Framework.DBConnection.GetDataSet(string.Format(Internal.QRY_GetProcessesCount, Configurations_InstallationID));
                }
                else
                {
                    ds = Framework.DBConnection.GetDataSet(string.Format(Internal.QRY_GetProcessesSingleSelectionCount, Configurations_InstallationID));
                }

                Count = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());

                if (Count > 0)
                {
                    AddTypeClassMember(SystemInformationType.Processes, Count);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError(ex.Message);
            }
        }

        private void workerSICategory4_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                DataSet ds = null;
                int Count = 0;

                string Configurations_InstallationID = e.Argument.ToString();
                // Counts Users with a single query, whatever the selection mode.
                ds = Framework.DBConnection.GetDataSet(string.Format(Internal.QRY_GetUsersCount, Configurations_InstallationID));
                Count = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());

                if (Count > 0)
                {
                    AddTypeClassMember(SystemInformationType.Users, Count);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError(ex.Message);
            }
        }

        private void workerSICategory5_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                DataSet ds = null;
                int Count = 0;

                string Configurations_InstallationID = e.Argument.ToString();
                // Counts LogOnUsers with a single query, whatever the selection mode.
                ds = Framework.DBConnection.GetDataSet(string.Format(Internal.QRY_GetLogOnUsersCount, Configurations_InstallationID));
                Count = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());

                if (Count > 0)
                {
                    AddTypeClassMember(SystemInformationType.LogOnUsers, Count);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError(ex.Message);
            }
        }

        private void workerSICategory6_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                DataSet ds = null;
                int Count = 0;

                string Configurations_InstallationID = e.Argument.ToString();
                // Worker 6 counts Sessions. The worker numbers do not follow the order of the enum
                // names.
                ds = Framework.DBConnection.GetDataSet(string.Format(Internal.QRY_GetSessionsCount, Configurations_InstallationID));
                Count = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());

                if (Count > 0)
                {
                    AddTypeClassMember(SystemInformationType.Sessions, Count);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError(ex.Message);
            }
        }

        private void workerSICategory7_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                DataSet ds = null;
                int Count = 0;

                string Configurations_InstallationID = e.Argument.ToString();
                // Worker 7 counts Domains with a single query, whatever the selection mode.
                ds = Framework.DBConnection.GetDataSet(string.Format(Internal.QRY_GetDomainsCount, Configurations_InstallationID));
                Count = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());

                if (Count > 0)
                {
                    AddTypeClassMember(SystemInformationType.Domains, Count);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError(ex.Message);
            }
        }

        private void workerSICategory8_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                DataSet ds = null;
                int Count = 0;

                string Configurations_InstallationID = e.Argument.ToString();
                // Counts how many of the eight other-data kinds have any rows, not the rows
                // themselves.
                int compCount = 0;

                // In multi-computer mode nothing is counted, so OtherTypes is never added to the
                // left panel for a multi-computer selection.
                if (!hardwareList.MultiCompSelection)
                {
                    //Computer Information
                    ds = Framework.DBConnection.GetDataSet(string.Format(Internal.QRY_GetComputerCount, Configurations_InstallationID));
                    Count = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                    if (Count > 0)
                    {
                        compCount++;
                    }

                    //Password Policy
                    ds = Framework.DBConnection.GetDataSet(string.Format(Internal.QRY_GetPasswordCount, Configurations_InstallationID));
                    Count = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                    if (Count > 0)
                    {
                        compCount++;
                    }

                    //TOD
                    ds = Framework.DBConnection.GetDataSet(string.Format(Internal.QRY_GetTODCount, Configurations_InstallationID));
                    Count = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                    if (Count > 0)
                    {
                        compCount++;
                    }

                    //Registry
                    ds = Framework.DBConnection.GetDataSet(string.Format(Internal.QRY_GetRegistryCount, Configurations_InstallationID));
                    Count = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                    if (Count > 0)
                    {
                        compCount++;
                    }

                    //Names
                    ds = Framework.DBConnection.GetDataSet(string.Format(Internal.QRY_GetNamesCount, Configurations_InstallationID));
                    Count = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                    if (Count > 0)
                    {
                        compCount++;
                    }

                    //Security Policy
                    ds = Framework.DBConnection.GetDataSet(string.Format(Internal.QRY_GetSecurityPolsCount, Configurations_InstallationID));
                    Count = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                    if (Count > 0)
                    {
                        compCount++;
                    }

                    //SNMP
                    ds = Framework.DBConnection.GetDataSet(string.Format(Internal.QRY_GetSNMPCount, Configurations_InstallationID));
                    Count = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                    if (Count > 0)
                    {
                        compCount++;
                    }

                    //Virtual Machines
                    ds = Framework.DBConnection.GetDataSet(string.Format(Internal.QRY_GetVirtualMachinesCount, Configurations_InstallationID));
                    Count = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());

                    if (Count > 0)
                    {
                        compCount++;
                    }

                    // Example: passwords count 5 and SNMP count 3, with all other kinds at 0, give
                    // compCount 2. That 2 is the number shown for OtherTypes.
                    if (compCount > 0)
                    {
                        AddTypeClassMember(SystemInformationType.OtherTypes, compCount);
                    }
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError(ex.Message);
            }
        }

        private void workerSICategory9_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                DataSet ds = null;
                int Count = 0;

                string Configurations_InstallationID = e.Argument.ToString();
                // Worker 9 counts UserGroups with a single query, whatever the selection mode.
                ds = Framework.DBConnection.GetDataSet(string.Format(Internal.QRY_GetGroupsCount, Configurations_InstallationID));
                Count = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());


                if (Count > 0)
                {
                    AddTypeClassMember(SystemInformationType.UserGroups, Count);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError(ex.Message);
            }
        }

        /// <summary>
        /// InitializeComponent wires all nine count workers to this one handler, which runs on the
        /// UI thread.
        /// </summary>
        private void workerSICategory1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // A BackgroundWorker reports IsBusy as false before raising RunWorkerCompleted.
            // Completions of workers that finish earlier find others still busy and do nothing,
            // and a completion that finds all nine idle fills the left panel.
            if (!workerSICategory1.IsBusy && !workerSICategory2.IsBusy && !workerSICategory3.IsBusy && !workerSICategory4.IsBusy && !workerSICategory5.IsBusy && !workerSICategory6.IsBusy && !workerSICategory7.IsBusy && !workerSICategory8.IsBusy && !workerSICategory9.IsBusy)
            {
                try
                {
                    // Counts from a run started before the latest tree change are discarded,
                    // because ReloadFromDB has not yet reset the flag.
                    if (!SelectionChanged)
                    {
                        // This fixed order of calls sets the order of the left panel, whatever
                        // order the workers finished in.
                        AddTypeToList(SystemInformationType.Shares);
                        AddTypeToList(SystemInformationType.Sessions);
                        AddTypeToList(SystemInformationType.Services);
                        AddTypeToList(SystemInformationType.Processes);
                        AddTypeToList(SystemInformationType.Users);
                        AddTypeToList(SystemInformationType.LogOnUsers);
                        AddTypeToList(SystemInformationType.UserGroups);
                        AddTypeToList(SystemInformationType.Domains);
                        AddTypeToList(SystemInformationType.OtherTypes);

                        // The left panel is enabled and a selection is made in it. Its selection
                        // handler then starts workerLoadSIList for the selected category.
                        hardwareTypes.ListViewEnabled = true;
                        hardwareTypes.EnsureSelection();
                        CheckForNoData();
                        hardwareTypes.ProgressVisible = false;
                    }
                }
                catch (Exception ex)
                {
                    LANDETROLog.LogError(ex.Message);
                }
            }
        }

        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            // Only the container is disposed here, which disposes the timer it owns, before the
            // base class disposes the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the child controls, the timer and the ten workers, and applies localized
        /// properties from the resource file. It attaches all nine count workers to one shared
        /// completion handler and adds the layout and the no-data panel to this control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemInformation));
            this.panelNoData = new System.Windows.Forms.Panel();
            this.labelMessage = new System.Windows.Forms.Label();
            this.panelsLayout = new CommonUtils.ThreePanelsLayout();
            this.cachingTTLTimer = new System.Windows.Forms.Timer(this.components);
            this.workerSICategory1 = new System.ComponentModel.BackgroundWorker();
            this.workerSICategory2 = new System.ComponentModel.BackgroundWorker();
            this.workerSICategory3 = new System.ComponentModel.BackgroundWorker();
            this.workerSICategory4 = new System.ComponentModel.BackgroundWorker();
            this.workerSICategory5 = new System.ComponentModel.BackgroundWorker();
            this.workerLoadSIList = new System.ComponentModel.BackgroundWorker();
            this.workerSICategory6 = new System.ComponentModel.BackgroundWorker();
            this.workerSICategory7 = new System.ComponentModel.BackgroundWorker();
            this.workerSICategory8 = new System.ComponentModel.BackgroundWorker();
            this.workerSICategory9 = new System.ComponentModel.BackgroundWorker();
            this.panelNoData.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelNoData
            // 
            this.panelNoData.BackColor = System.Drawing.Color.White;
            this.panelNoData.Controls.Add(this.labelMessage);
            resources.ApplyResources(this.panelNoData, "panelNoData");
            this.panelNoData.Name = "panelNoData";
            // 
            // labelMessage
            // 
            resources.ApplyResources(this.labelMessage, "labelMessage");
            this.labelMessage.Name = "labelMessage";
            // 
            // panelsLayout
            // 
            this.panelsLayout.BackColor = System.Drawing.Color.White;
            this.panelsLayout.BottomPanelTitle = "<Title>";
            resources.ApplyResources(this.panelsLayout, "panelsLayout");
            this.panelsLayout.HorizontalSplitterPos = 234;
            this.panelsLayout.LeftPanelTitle = "<Title>";
            this.panelsLayout.Name = "panelsLayout";
            this.panelsLayout.RightPanelTitle = "<Title>";
            this.panelsLayout.VerticalSplitterPos = 231;
            // 
            // cachingTTLTimer
            // 
            this.cachingTTLTimer.Interval = 3000;
            this.cachingTTLTimer.Tick += new System.EventHandler(this.cachingTTLTimer_Tick);
            // 
            // workerSICategory1
            // 
            this.workerSICategory1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerSICategory1_DoWork);
            this.workerSICategory1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerSICategory1_RunWorkerCompleted);
            // 
            // workerSICategory2
            // 
            this.workerSICategory2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerSICategory2_DoWork);
            this.workerSICategory2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerSICategory1_RunWorkerCompleted);
            // 
            // workerSICategory3
            // 
            this.workerSICategory3.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerSICategory3_DoWork);
            this.workerSICategory3.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerSICategory1_RunWorkerCompleted);
            // 
            // workerSICategory4
            // 
            this.workerSICategory4.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerSICategory4_DoWork);
            this.workerSICategory4.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerSICategory1_RunWorkerCompleted);
            // 
            // workerSICategory5
            // 
            this.workerSICategory5.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerSICategory5_DoWork);
            this.workerSICategory5.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerSICategory1_RunWorkerCompleted);
            // 
            // workerLoadSIList
            // 
            this.workerLoadSIList.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerLoadSIList_DoWork);
            this.workerLoadSIList.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerLoadSIList_RunWorkerCompleted);
            // 
            // workerSICategory6
            // 
            this.workerSICategory6.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerSICategory6_DoWork);
            this.workerSICategory6.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerSICategory1_RunWorkerCompleted);
            // 
            // workerSICategory7
            // 
            this.workerSICategory7.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerSICategory7_DoWork);
            this.workerSICategory7.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerSICategory1_RunWorkerCompleted);
            // 
            // workerSICategory8
            // 
            this.workerSICategory8.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerSICategory8_DoWork);
            this.workerSICategory8.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerSICategory1_RunWorkerCompleted);
            // 
            // workerSICategory9
            // 
            this.workerSICategory9.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerSICategory9_DoWork);
            this.workerSICategory9.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerSICategory1_RunWorkerCompleted);
            // 
            // SystemInformation
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelsLayout);
            this.Controls.Add(this.panelNoData);
            this.Name = "SystemInformation";
            this.Load += new System.EventHandler(this.SystemInformation_Load);
            this.panelNoData.ResumeLayout(false);
            this.panelNoData.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
