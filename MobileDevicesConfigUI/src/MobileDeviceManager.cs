/*
 * Keeps one shared manager of mobile device management sources. It reads each source's address,
 * type, accounts, schedule, credential and SSH port from MobileDeviceConfig into an in-memory
 * list, and writes edits back through the same config object. The add and edit wizard,
 * wizAddManagementSource, calls back into it for uniqueness checks and to set the current source.
 * Saving, changing and removing a source each run on their own BackgroundWorker, which updates the
 * config and database and then raises RequestRefreshUI. Database work goes through
 * Framework.DBConnection, so SetFramework must be called first, and most public methods log
 * exceptions and return defaults rather than throw.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Linq;
using System.ServiceProcess;
using System.Threading;
using Branding;
using CalvaTro;
using HubBetweenProducts.Interfaces;
using Dependency;
using Logging;
using MobileDevicesConfigOP;
using ManagedCoreOP.Utils;
using UnmanagedLibraries;
using CrmiModuleLib;
using LanssApiLib;

namespace MobileDevicesConfigUI
{
    /// <summary>
    /// The constructor is private and the only instance comes from GetInstance, so every caller
    /// shares the same source list, wizard and workers.
    /// </summary>
    public class MobileDeviceManager : IDisposable
    {
        /// <summary>
        /// Every catch block in this class reports through this logger.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Fixed credential name passed to both GetCredential and SetCredential, so loading, saving
        /// and changing all address the same credential slot on each source; if the value changed,
        /// credentials stored under the old name would no longer be read here.
        /// </summary>
        private const string DefaultCredentialName = "7C5B7940-3BC4-4888-A8E4-F948A163BD20";

        /// <summary>
        /// Holds the retention last set or read; SetRetention and GetRetention replace it with a
        /// new object on each call.
        /// </summary>
        private MobileDeviceRetention mobileDeviceRetention;
        /// <summary>
        /// Built by Load and returned by reference from GetManagementSources; the save, change and
        /// remove workers add, replace and delete entries on their own threads.
        /// </summary>
        private List<ManagementSource> managementSources;
        /// <summary>
        /// Source being added or edited: CreateManagementSource, UpdateManagedAccountsFromDB and
        /// UpdateCurrentManagementSource set it, and the save worker and ScheduledScanFinished read
        /// it.
        /// </summary>
        private ManagementSource currentManagementSource;

        /// <summary>
        /// Host object supplying DBConnection, ComputersTree and SendRequest; it stays null until
        /// SetFramework is called.
        /// </summary>
        internal IFramework Framework { get; set; }

        /// <summary>
        /// Volatile, so a thread that sees a non-null value in the unlocked check of GetInstance
        /// also sees a fully constructed object.
        /// </summary>
        private static volatile MobileDeviceManager singleTonObject;

        // Just use this to lock the object instance from creation
        private static readonly object singleLock = new object();
        /// <summary>
        /// Wizard that is currently open, or null; IsServerUnique, IsOffice365UsernameUnique and
        /// ScheduledScanFinished read it, and its undoManagementSourcesList lists servers to be
        /// removed.
        /// </summary>
        private wizAddManagementSource wizard;
        /// <summary>
        /// Only this worker has a completion handler; that handler closes busyDlg and reloads the
        /// computer tree.
        /// </summary>
        private readonly BackgroundWorker bwRemoveSource;
        private readonly BackgroundWorker bwSaveManagementSource;
        private readonly BackgroundWorker bwChangeManagementSource;
        /// <summary>
        /// Modal "please wait" dialog shown while bwRemoveSource runs;
        /// bwRemoveSource_RunWorkerCompleted closes it.
        /// </summary>
        private ManagedCoreUI.ThreadProgressDlg busyDlg;

        /// <summary>
        /// Raised with a null EventArgs after a save, a change or a removal finishes.
        /// </summary>
        public event EventHandler RequestRefreshUI;

        // Static method to get the one and only instance
        public static MobileDeviceManager GetInstance()
        {
            // Double-checked locking: the first test skips the lock once the instance exists, and
            // the second test, inside the lock, stops two racing threads from both constructing
            // it.
            if (singleTonObject == null)
            {
                lock (singleLock)
                {
                    if (singleTonObject == null)
                    {
                        singleTonObject = new MobileDeviceManager();
                    }
                }
            }
            return singleTonObject;
        }

        private MobileDeviceManager()
        {
            // The source list is filled before the workers are created, so GetInstance hands out
            // an object whose list is already loaded.
            Load();

            bwRemoveSource = new BackgroundWorker();
            bwRemoveSource.DoWork += bwRemoveSource_DoWork;
            bwRemoveSource.RunWorkerCompleted += bwRemoveSource_RunWorkerCompleted;

            bwSaveManagementSource = new BackgroundWorker();
            bwSaveManagementSource.DoWork += bwSaveManagementSource_DoWork;

            bwChangeManagementSource = new BackgroundWorker();
            bwChangeManagementSource.DoWork += bwChangeManagementSource_DoWork;
        }

        public void SetFramework(IFramework framework)
        {
            Framework = framework;
        }

        public void CreateManagementSource()
        {
            currentManagementSource = new ManagementSource();
        }

        /// <summary>
        /// Walks the config with two cursors. The outer one runs GetFirstManagementSource and then
        /// GetNextManagementSource until the address is null or empty. For each source an inner
        /// cursor collects its accounts. The recurrence, credential, SSH port and auto-manage flag
        /// are then read from the config's current position. The list is replaced first, so if an
        /// exception stops the walk, the sources read before it stay loaded and the error is only
        /// logged.
        /// </summary>
        public void Load()
        {
            try
            {
                managementSources = new List<ManagementSource>();
                MobileDeviceConfig mobileDeviceConfig = new MobileDeviceConfig();
                int sourceType;
                string sourceAddress;
                mobileDeviceConfig.GetFirstManagementSource(out sourceType, out sourceAddress);
                while (string.IsNullOrEmpty(sourceAddress) == false)
                {
                    List<Account> accounts = new List<Account>();
                    string accountEmail;
                    int isManaged;
                    mobileDeviceConfig.GetFirstAccount(out accountEmail, out isManaged);
                    while (string.IsNullOrEmpty(accountEmail) == false)
                    {
                        // Only the value 1 marks an account as managed; 0 or any other number
                        // gives an unmanaged account.
                        Account account = new Account(accountEmail, (isManaged == 1 ? true : false));
                        accounts.Add(account);
                        mobileDeviceConfig.GetNextAccount(ref accountEmail, ref isManaged);
                    }
                    Recurrence recurrence = mobileDeviceConfig.Recurrence;
                    Credential cred = mobileDeviceConfig.GetCredential(DefaultCredentialName);
                    int parsedSSHPort;
                    // A missing or non-numeric SSHPort value makes TryParse fail, which leaves
                    // parsedSSHPort at 0.
                    int.TryParse(mobileDeviceConfig.get_SourceSpecificConfiguration("SSHPort"), out parsedSSHPort);
                    ManagementSource managementSource = new ManagementSource(sourceType, sourceAddress, cred, parsedSSHPort, recurrence, mobileDeviceConfig.AutomaticallyManageNewAccounts, accounts);
                    managementSources.Add(managementSource);
                    mobileDeviceConfig.GetNextManagementSource(ref sourceType, ref sourceAddress);
                }
            }
            catch (Exception exc)
            {
                Log.Error(exc);
            }
        }

        /// <summary>
        /// Makes the given object the current source (the same reference, not a clone) and merges
        /// database accounts into its managedAccounts. An email not yet in the list is added with
        /// IsManaged taken from automaticallyManageNewAccounts; an email already in the list has
        /// its name, department and job title refreshed. Accounts missing from the result are kept,
        /// unless the query returns no rows at all, in which case the list is emptied. Example:
        /// list {a, b}, database {b, c} gives {a, b updated, c}, three accounts, so the method
        /// returns true.
        /// </summary>
        public bool UpdateManagedAccountsFromDB(ManagementSource managementSource)
        {
            bool isSuccessfull = false;

            try
            {
                currentManagementSource = managementSource;
                string query = string.Format(Properties.Queries.IDS_GetAccountsForSpecificSourceAccess, currentManagementSource.server, currentManagementSource.type);

                // Server and type are both formatted into the query text and passed as OleDb
                // parameters.
                DataSet accountsDataSet = Framework.DBConnection.GetDataSet(query, new OleDbParameter("@server", currentManagementSource.server), new OleDbParameter("@type", currentManagementSource.type));
                if (accountsDataSet.Tables[0].Rows.Count == 0)
                {
                    currentManagementSource.managedAccounts.Clear();
                }

                foreach (DataRow accountsRow in accountsDataSet.Tables[0].Rows)
                {
                    string department = accountsRow.Field<string>("Department");

                    if (string.IsNullOrEmpty(department))
                    {
                        // A null or empty department is shown as the not-available resource text.
                        department = Properties.Resources.IDS_NA;
                    }

                    // Accounts are matched by exact, case-sensitive email string, so "A@x" and
                    // "a@x" count as two accounts.
                    int accountIndex = currentManagementSource.managedAccounts.FindIndex(item => item.Name == accountsRow.Field<string>("EmailAddress"));
                    if (accountIndex == -1)
                    {
                        Account account = new Account(accountsRow.Field<string>("EmailAddress"), managementSource.automaticallyManageNewAccounts, accountsRow.Field<string>("DisplayName"), department, accountsRow.Field<string>("JobTitle"));
                        currentManagementSource.managedAccounts.Add(account);
                    }
                    else
                    {
                        currentManagementSource.managedAccounts[accountIndex].Fullname = accountsRow.Field<string>("DisplayName");
                        currentManagementSource.managedAccounts[accountIndex].Department = department;
                        currentManagementSource.managedAccounts[accountIndex].JobTitle = accountsRow.Field<string>("JobTitle");
                    }
                }

                // Returns true only when the account list is non-empty after the merge; an
                // exception leaves the result false.
                isSuccessfull = currentManagementSource.managedAccounts.Count > 0;
            }
            catch (Exception exc)
            {
                Log.Error(exc);
            }

            return isSuccessfull;
        }

        /// <summary>
        /// Converts the unit to its text form with Utils.GetStringFromTimeUnit, writes amount and
        /// unit to the config, and commits them with SaveUpdates; a failure is only logged.
        /// </summary>
        public void SetRetention(int timeAmount, MobileDeviceRetention.Unit timeUnit)
        {
            try
            {
                mobileDeviceRetention = new MobileDeviceRetention(timeAmount, timeUnit);

                string timeUnitInText = Utils.GetStringFromTimeUnit(mobileDeviceRetention.timeUnit);
                var mobileDeviceConfig = new MobileDeviceConfig();

                mobileDeviceConfig.SetRetention(mobileDeviceRetention.timeAmount, timeUnitInText);
                mobileDeviceConfig.SaveUpdates();
            }
            catch (Exception exc)
            {
                Log.Error(exc);
            }
        }

        public MobileDeviceRetention GetRetention()
        {
            // A default retention is created first, so an exception makes the method return that
            // default instead of null.
            mobileDeviceRetention = new MobileDeviceRetention();
            int timeAmount;
            string timeUnitInText = null;
            try
            {
                // 6 is the value passed in by ref before the config fills it, and the same 6
                // replaces any amount outside 1 to 5000. Example: 0 becomes 6, 5001 becomes 6, and
                // 12 stays 12.
                timeAmount = 6;
                var mobileDeviceConfig = new MobileDeviceConfig();
                mobileDeviceConfig.GetRetention(ref timeAmount, ref timeUnitInText);
                timeAmount = ((timeAmount < 1) || (timeAmount > 5000)) ? 6 : timeAmount;
                MobileDeviceRetention.Unit timeUnit = Utils.GetTimeUnitFromString(timeUnitInText);
                mobileDeviceRetention = new MobileDeviceRetention(timeAmount, timeUnit);
            }
            catch (Exception exc)
            {
                Log.Error(exc);
            }

            return mobileDeviceRetention;
        }

        /// <summary>
        /// Opens a fresh wizard in add mode, closing any earlier one first. On OK it removes the
        /// servers listed in the wizard's undo list and then queues an asynchronous save of the
        /// current source. On any other result it removes every listed server. Returns true when
        /// the wizard was not confirmed with OK.
        /// </summary>
        public bool RequestAddManagementSource(string server = "")
        {
            bool isCancelled = false;

            //Remove & close previous wizard(s)
            if (wizard != null)
            {
                wizard.Close();
                wizard = null;
            }

            wizard = new wizAddManagementSource(this) { EditingPropertiesOfExistingSource = false };
            wizard.SetServer(server);

            if (wizard.ShowDialog() == DialogResult.OK)
            {
                // The server just added is taken off the undo list, so the removal pass does not
                // delete the source that SaveCurrentManagementSource is about to write.
                wizard.undoManagementSourcesList.Remove(currentManagementSource.server); //Do not remove it now
                // Each removal shows a modal busy dialog, so this call blocks until every listed
                // server has been processed.
                RemoveManagementSources(wizard.undoManagementSourcesList);
                SaveCurrentManagementSource();
            }
            else
            {
                RemoveManagementSources(wizard.undoManagementSourcesList);
                isCancelled = true;  // The wizard was closed or the user pressed the Cancel button "x"
            }
            wizard = null;

            return isCancelled;
        }

        /// <summary>
        /// Sets ForcedOccurNow on the named source's recurrence and commits it. The recurrence is
        /// read, changed and assigned back before SaveUpdates so the change reaches the config. If
        /// the server is not found in the config, only a warning is logged.
        /// </summary>
        public void RequestRefreshInformationNow(string server)
        {            
            try
            {
                MobileDeviceConfig mobileDeviceConfig = new MobileDeviceConfig();
                if (mobileDeviceConfig.MoveToManagementSource(server))
                {
                    Recurrence recurrence = mobileDeviceConfig.Recurrence;
                    recurrence.ForcedOccurNow = true;
                    mobileDeviceConfig.Recurrence = recurrence;
                    mobileDeviceConfig.SaveUpdates();
                }
                else
                {
                    Log.WarnFormat("Could not initiate refresh information for server '{0}'", server);
                }
            }
            catch (Exception exc)
            {
                Log.Error(exc);
            }
        }

        /// <summary>
        /// Reloads the source from the config and clones it, so the wizard edits the copy while the
        /// original stays unchanged for comparison. ChangeSourceProperties returns true when the
        /// wizard ends with OK; in that case old and new are handed to the change worker. Returns
        /// true when the edit was not confirmed.
        /// </summary>
        public bool RequestChangeManagementSource(string server, bool showManageAccounts = false)
        {
            bool isCancelled = false;
            ManagementSource oldSource = GetAndCacheManagementSource(server);
            ManagementSource newSource = (ManagementSource)oldSource.Clone();

            if (ChangeSourceProperties(newSource, showManageAccounts))
            {
                ChangeManagementSource(oldSource, newSource);
            }
            else
            {
                isCancelled = true;
            }
            return isCancelled;
        }
 
        /// <summary>
        /// Returns null unless the server is in the in-memory list (case-insensitive) and the
        /// config can move to it. Otherwise it builds a new ManagementSource from the config's
        /// current accounts, recurrence, credential and auto-manage flag, keeping type and SSH port
        /// from the list entry.
        /// </summary>
        private ManagementSource GetAndCacheManagementSource(string server)
        {
            ManagementSource source = null;

            MobileDeviceConfig mobileDeviceConfig = new MobileDeviceConfig();
            ManagementSource managementSourceFromCache = managementSources.Find(delegate(ManagementSource source1) { return source1.server.ToLower() == server.ToLower(); });
            if (managementSourceFromCache != null && mobileDeviceConfig.MoveToManagementSource(server))
            {
                List<Account> accounts = new List<Account>();
                string accountEmail;
                int isManaged;
                mobileDeviceConfig.GetFirstAccount(out accountEmail, out isManaged);
                while (string.IsNullOrEmpty(accountEmail) == false)
                {
                    Account account = new Account(accountEmail, (isManaged == 1 ? true : false));
                    accounts.Add(account);
                    mobileDeviceConfig.GetNextAccount(ref accountEmail, ref isManaged);
                }
                Recurrence recurrence = mobileDeviceConfig.Recurrence;
                Credential cred = mobileDeviceConfig.GetCredential(DefaultCredentialName);
                source = new ManagementSource(managementSourceFromCache.type, server, cred, managementSourceFromCache.SSHPort, recurrence, mobileDeviceConfig.AutomaticallyManageNewAccounts, accounts);
                managementSourceFromCache = source;
            }

            return source;
        }

        /// <summary>
        /// Reuses an open wizard or creates one, switches it to edit mode, locks the server type,
        /// loads the source and, if asked, opens on the manage-accounts page. Returns true when the
        /// dialog ends with OK, and clears the wizard field on every path.
        /// </summary>
        private bool ChangeSourceProperties(ManagementSource managementSource, bool showManageAccounts = false)
        {
            bool isCancelled = false;
            if (wizard == null)
            {
                wizard = new wizAddManagementSource(this);
            }

            wizard.EditingPropertiesOfExistingSource = true;
            wizard.DisableChangeServerType();
            wizard.SetManagementSource(managementSource);
            if (showManageAccounts)
            {
                wizard.SetManageAccountsActivePage();
            }

            if (wizard.ShowDialog() == DialogResult.OK)
            {
                managementSource = wizard.GetManagementSource();
                isCancelled = true;
            }
            wizard = null;

            return isCancelled;
        }

        public void UpdateCurrentManagementSource(ManagementSource managementSource)
        {
            // Storing a clone means later edits to the caller's object do not change the source
            // that will be saved.
            currentManagementSource = (ManagementSource)managementSource.Clone(); //Clone because it has been passed as ref
        }

        /// <summary>
        /// With runSync the save body runs on the calling thread with null event args, which the
        /// body does not read. Otherwise it is queued on bwSaveManagementSource, and
        /// BackgroundWorker.RunWorkerAsync throws InvalidOperationException if that worker is still
        /// busy.
        /// </summary>
        public void SaveCurrentManagementSource(bool runSync = false)
        {
            if (runSync == true)
            {
                bwSaveManagementSource_DoWork(this, null);
            }
            else
            {
                bwSaveManagementSource.RunWorkerAsync();
            }
        }

        private bool ManagementSourcesListContains(ManagementSource managementSource)
        {
            bool contains = false;

            foreach (ManagementSource source in managementSources)
            {
                // Servers are compared case-sensitively here, while the other server lookups in
                // this class compare lowercase strings.
                if (source.server == managementSource.server)
                {
                    contains = true;
                    break;
                }
            }

            return contains;
        }

        public List<ManagementSource> GetManagementSources()
        {
            // Returns the live list, so callers see later changes made by the workers.
            return managementSources;
        }

        public ManagementSource GetCurrentManagementSource()
        {
            return currentManagementSource;
        }

        public void ChangeManagementSource(ManagementSource oldSource, ManagementSource newSource)
        {
            // The array order is old source first, then new source;
            // bwChangeManagementSource_DoWork reads the two entries in that order, and this call
            // returns without waiting.
            object[] sources = { oldSource, newSource };
            bwChangeManagementSource.RunWorkerAsync(sources);
        }

        /// <summary>
        /// Adds up the N column from the first row of each server's count query. An exception stops
        /// the loop, so the partial total reached so far is returned and the error is logged.
        /// </summary>
        public int GetNumberOfDevicesToBeRemoved(List<string> servers)
        {
            int numberOfDevices = 0;
            try
            {
                foreach (string server in servers)
                {
                    string query = string.Format(Properties.Queries.IDS_GetComputerCountForSpecificSourceAddress, server);
                    numberOfDevices += Framework.DBConnection.GetDataSet(query, new OleDbParameter("@server", server)).Tables[0].Rows[0].Field<int>("N");
                }
            }
            catch (Exception exc)
            {
                Log.Error(exc);
            }

            return numberOfDevices;
        }

        public void RemoveManagementSource(string server)
        {
            try
            {
                // If a removal is already running, the call does nothing.
                if (bwRemoveSource.IsBusy == false)
                {
                    // The worker starts before the dialog is built, and ShowDialog then blocks
                    // this thread until the completion handler closes busyDlg.
                    bwRemoveSource.RunWorkerAsync(server);

                    //Please, wait...
                    busyDlg = new ManagedCoreUI.ThreadProgressDlg();
                    busyDlg.Description = string.Format(Properties.Resources.IDS_DeletingConfiguration, server);

                    busyDlg.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                Log.Error(exc);
            }
        }

        /// <summary>
        /// Servers are removed one after another, because each RemoveManagementSource blocks on its
        /// modal dialog until the worker finishes.
        /// </summary>
        public void RemoveManagementSources(List<string> servers)
        {
            try
            {
                foreach (string server in servers)
                {
                    RemoveManagementSource(server);
                }
            }
            catch (Exception exc)
            {
                Log.Error(exc);
            }
        }

        /// <summary>
        /// Looks up every computer ID linked to the server and deletes each through one
        /// ComputerService; RemoveAccountUsingComputerService logs failures one by one, so a
        /// failure does not stop the loop.
        /// </summary>
        private void RemoveAccountsForSourceFromDB(string server)
        {
            try
            {
                ComputerService computerService = new ComputerService();                
                string query = string.Format(Properties.Queries.IDS_GetComputerIdsForSpecificSourceAddress, server);

                foreach (DataRow row in Framework.DBConnection.GetDataSet(query, new OleDbParameter("@server", server)).Tables[0].Rows)
                {
                    RemoveAccountUsingComputerService(computerService, DataRowAccess.GetField<long>(row, "ComputerID"));
                }
            }
            catch (Exception exc)
            {
                Log.Error(exc);
            }
        }

        /// <summary>
        /// Same deletion as RemoveAccountsForSourceFromDB, keyed by account email; here the query
        /// text is used unformatted and the email goes only through the OleDb parameter.
        /// </summary>
        private void RemoveAccountFromDB(string accountEmail)
        {
            try
            {
                ComputerService computerService = new ComputerService();
                OleDbParameter parameterAccountEmail = new OleDbParameter("@paramAccountEmail", accountEmail);
                
                foreach (DataRow row in Framework.DBConnection.GetDataSet(Properties.Queries.IDS_GetComputerIdsForSpecificAccountEmail, parameterAccountEmail).Tables[0].Rows)
                {
                    RemoveAccountUsingComputerService(computerService, DataRowAccess.GetField<long>(row, "ComputerID"));
                }
            }
            catch (Exception exc)
            {
                Log.Error(exc);
            }
        }

        /// <summary>
        /// Fetches the computer by ID and removes it; any exception is logged and swallowed so the
        /// calling loop goes on with the next ID.
        /// </summary>
        private void RemoveAccountUsingComputerService(ComputerService computerService, long computerID)
        {
            try
            {                
                computer computer = computerService.GetByID(computerID);
                computerService.Remove(computer);
            }
            catch (Exception exc)
            {
                Log.Error(exc);
            }
        }

        /// <summary>
        /// Removes through DBProcessorOPLibrary.RemoveMobileSource every source row whose address
        /// matches the server.
        /// </summary>
        private void RemoveSourceFromDB(string server)
        {
            try
            {
                string query = string.Format(Properties.Queries.IDS_GetSourceIdForSpecificSourceAddress, server);

                foreach (DataRow row in Framework.DBConnection.GetDataSet(query, new OleDbParameter("@server", server)).Tables[0].Rows)
                {
                    DBProcessorOPLibrary.RemoveMobileSource(Convert.ToInt32(row.Field<int>("MobileDeviceSourceID")));
                }
            }
            catch (Exception exc)
            {
                Log.Error(exc);
            }
        }

        /// <summary>
        /// If the name is not in the list (case-insensitive), it counts as unique unless
        /// AreComputersTheSame returns 1 for an existing source. A matching source listed in the
        /// wizard's undo list is removed from that list and deleted right away, and the loop goes
        /// on. Any other match makes the name not unique. If the name is already listed, it is
        /// unique only when it appears in the undo list, and then that source is deleted. The
        /// method relies on an open wizard: any exception is logged and the result is false.
        /// </summary>
        public bool IsServerUnique(string server)
        {
            bool isUnique = false;
            try
            {
                if (managementSources.Find(source => source.server.ToLower() == server.ToLower()) == null)
                {
                    isUnique = true;
                    foreach (ManagementSource managementSource in managementSources)
                    {
                        // A return value of 1 means the two addresses resolve to the same
                        // computer, so two different names for one machine are also caught.
                        if (DBProcessorOPLibrary.AreComputersTheSame(managementSource.server, server) == 1) //Checking IP's as well
                        {
                            if (wizard.undoManagementSourcesList.Contains(managementSource.server))
                            {
                                wizard.undoManagementSourcesList.Remove(managementSource.server);
                                RemoveManagementSource(managementSource.server);
                            }
                            else
                            {
                                isUnique = false;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    if (wizard.undoManagementSourcesList.Contains(server))
                    {
                        wizard.undoManagementSourcesList.Remove(server);
                        RemoveManagementSource(server);
                        isUnique = true;
                    }
                }
            }
            catch (Exception exc)
            {
                Log.Error(exc);
            }

            return isUnique;
        }

        /// <summary>
        /// Works like IsServerUnique, but the first test looks for an office365 source with the
        /// same username (case-insensitive). The address comparison and the undo-list handling that
        /// follow still use the server argument.
        /// </summary>
        public bool IsOffice365UsernameUnique(string user, string server)
        {
            bool isUnique = false;
            try
            {
                if (managementSources.Find(source => source.type == SourceType.office365 && source.credential.Username.ToLower() == user.ToLower()) == null)
                {
                    isUnique = true;
                    foreach (ManagementSource managementSource in managementSources)
                    {
                        if (DBProcessorOPLibrary.AreComputersTheSame(managementSource.server, server) == 1) //Checking IP's as well
                        {
                            if (wizard.undoManagementSourcesList.Contains(managementSource.server))
                            {
                                wizard.undoManagementSourcesList.Remove(managementSource.server);
                                RemoveManagementSource(managementSource.server);
                            }
                            else
                            {
                                isUnique = false;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    if (wizard.undoManagementSourcesList.Contains(server))
                    {
                        wizard.undoManagementSourcesList.Remove(server);
                        RemoveManagementSource(server);
                        isUnique = true;
                    }
                }
            }
            catch (Exception exc)
            {
                Log.Error(exc);
            }

            return isUnique;
        }

        /// <summary>
        /// Builds the flat, tree-shaped list that the grid binds to. Rows from Qry_Sources become
        /// roots with ImageIndex 0 and a managed or unmanaged status. Rows from Qry_Accounts with a
        /// non-zero Count become children with ImageIndex 1. Child IDs are shifted past the root
        /// IDs so the two tables' IDs cannot collide, and roots without children are then dropped.
        /// Returns an empty list when Framework is null.
        /// </summary>
        public BindingList<MobileDevice> PrepareDataset()
        {
            BindingList<MobileDevice> devices = new BindingList<MobileDevice>();

            try 
            {
                if (Framework != null)
                {
                    // Get the right side -- real devices from the DB with uknown people (non-managed people)
                    DataSet selectedAccounts = Framework.DBConnection.GetDataSet(Properties.Queries.Qry_Accounts);
                    List<MobileDevice> mobileUsers = new List<MobileDevice>();

                    if (selectedAccounts.Tables.Count > 0 && selectedAccounts.Tables[0].Rows.Count > 0)
                    {
                        // Remove those that are managed
                        mobileUsers = selectedAccounts.Tables[0].AsEnumerable().Where(dr => dr.Field<int>("Count") != 0).Select(dr => new MobileDevice()
                            {
                                ID = dr.Field<int?>("ID") ?? default(int),
                                Name = dr.Field<string>("Name"),
                                ParentID = dr.Field<int?>("ParentID") ?? default(int),
                                Status = string.Format(Properties.Resources.IDS_Unmanaged_Count, dr.Field<int>("Count")),
                                Configure = "",
                                ImageIndex = 1
                            }).ToList();
                    }
                    selectedAccounts.Clear();

                    // Get the left side -- mobile devices
                    selectedAccounts = Framework.DBConnection.GetDataSet(Properties.Queries.Qry_Sources);
                    if (selectedAccounts.Tables.Count > 0 && selectedAccounts.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in selectedAccounts.Tables[0].AsEnumerable())
                        {
                            MobileDevice mobileDevice = new MobileDevice()
                                {
                                    ID = dr.Field<int?>("ID") ?? default(int),
                                    Name = dr.Field<string>("Name"),
                                    ParentID = dr.Field<int?>("ParentID") ?? default(int),
                                    Status = Properties.Resources.IDS_Unmanaged,
                                    Configure = Properties.Resources.IDS_Configure,
                                    ImageIndex = 0
                                };

                            // Replaces the status set just above with Managed or Unmanaged,
                            // depending on whether the name matches a known source.
                            mobileDevice.Status = IsSourceManaged(mobileDevice.Name) ? Properties.Resources.IDS_Managed : Properties.Resources.IDS_Unmanaged;
                            devices.Add(mobileDevice);
                        }
                    }

                    //Update IDs in both collections so that they are unique because they are different tables
                    List<MobileDevice> roots = new List<MobileDevice>();
                    roots.AddRange(devices.ToList());
                    // The offset is the ID of the last root, assuming the last root has the
                    // highest ID. Example: roots 1 to 3 and a child with ID 2 gives child ID 5;
                    // ParentID is not shifted, so it still points at a root. With no roots, Last
                    // throws, the error is logged, and the empty list is returned.
                    int offset = devices.ToList().Last().ID;
                    foreach (MobileDevice mobileDevice in mobileUsers)
                    {
                        mobileDevice.ID += offset;
                        devices.Add(mobileDevice);
                    }

                    mobileUsers.Clear();

                    // In case there are entries without children remove them
                    for (int i = roots.Count - 1; i >= 0; i--)
                    {
                        if (devices.ToList().Find(p => p.ParentID == roots[i].ID) == null)
                        {
                            devices.Remove(roots[i]);
                        } 
                    }
                }
            }
            catch (Exception exc)
            {
                Log.Error(exc);
            }

            return devices;
        }

        public bool IsSourceManaged(string name)
        {
            bool isManaged = false;

            try
            {
                // True when a source's server equals the name, ignoring case; with no match, Find
                // gives null and IndexOf gives -1.
                isManaged = managementSources.IndexOf(managementSources.Find(source => source.server.ToLower() == name.ToLower())) != -1;
            }
            catch (Exception exc)
            {
                Log.Error(exc);
            }

            return isManaged;
        }
        
        /// <summary>
        /// First forces an immediate refresh of the source in the config, then makes sure the hub
        /// service is running. Stopped starts it at once. StopPending waits with no timeout until
        /// Stopped and then starts it. Any other state leaves the service as it is.
        /// </summary>
        public void StartScheduledScanNow(string server)
        {
            try
            {
                //Force refresh information
                RequestRefreshInformationNow(server);

                //Start the hub service if it is stopped.
                bool doChangeServiceStatus = false;
                ServiceController hubBetweenProductsService;
                IBranding serverConfigs = Branding.BrandingFactory.Make();
                // The service name comes from branding, not from a fixed string in this class.
                hubBetweenProductsService = new ServiceController(serverConfigs.GetString(BrandingID.HUB_BETWEEN_PRODUCTS_SERVICE_NAME));

                if (hubBetweenProductsService.Status == ServiceControllerStatus.Stopped)
                {
                    doChangeServiceStatus = true;
                }
                else if (hubBetweenProductsService.Status == ServiceControllerStatus.StopPending)
                {
                    hubBetweenProductsService.WaitForStatus(ServiceControllerStatus.Stopped);
                    doChangeServiceStatus = true;
                }

                if (doChangeServiceStatus == true)
                {
                    hubBetweenProductsService.Start();
                }
            }
            catch (Exception exc)
            {
                Log.Error(exc);
            }
        }

        public void ScheduledScanFinished()
        {
            // Does nothing unless a wizard is open; the six-second sleep blocks whichever thread
            // calls this method.
            if (wizard != null)
            {
                // Wait for the Product to populate the information at the same time ManagedDevices would have loaded after 5 seconds
                Thread.Sleep(6000);

                // Set the page information into the wizard
                List<string> errors = new List<string>();
                try
                {
                    // The server is upper-cased both in the formatted query and in the parameter.
                    string queryString = string.Format(Properties.Queries.IDS_GetLatestFinishedScansIDForSpecificSource, currentManagementSource.server.ToUpper());
                    DataSet selectedScans = Framework.DBConnection.GetDataSet(queryString, new OleDbParameter("@server", currentManagementSource.server.ToUpper()));
                    if (selectedScans.Tables.Count > 0 && selectedScans.Tables[0].Rows.Count > 0)
                    {
                        DataRow dr = selectedScans.Tables[0].Rows[0];
                        long scanId = DataRowAccess.GetField<long>(dr, "ScansID");
                        // Only the first returned row is examined. Errors are gathered only when
                        // its ScansEnded value is 1; otherwise the wizard is not updated.
                        if (1 == dr.Field<int>("ScansEnded"))
                        {
                            queryString = string.Format(Properties.Queries.IDS_GetScansErrorForSpecificScansID, scanId);
                            var selectedErrs = Framework.DBConnection.GetDataSet(queryString, new OleDbParameter("@scansId", scanId));
                            if (selectedErrs.Tables.Count > 0)
                            {
                                foreach (DataRow dre in selectedErrs.Tables[0].Rows)
                                {
                                    errors.Add(dre.Field<string>("Text"));
                                }
                            }

                            queryString = string.Format(Properties.Queries.IDS_GetScanErrorsForSpecificScansID, scanId);
                            selectedErrs = Framework.DBConnection.GetDataSet(queryString, new OleDbParameter("@scansId", scanId));
                            if (selectedErrs.Tables.Count > 0)
                            {
                                foreach (DataRow dre in selectedErrs.Tables[0].Rows)
                                {
                                    errors.Add(dre.Field<string>("Text"));
                                }
                            }

                            // Checked again because the wizard field can be cleared while this
                            // method sleeps or queries.
                            if (wizard != null)
                            {
                                wizard.ScheduledScanErrors = errors;
                                wizard.IsScheduledScanFinished = true;
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                    Log.Error(exc);
                }
            }
        }

        /// <summary>
        /// Deletes the source from the in-memory list and the config, then its computers, then its
        /// source rows. If the server is not in the list, Find gives null and Remove changes
        /// nothing. There is no catch here, so an exception ends the work early and goes to the
        /// completion handler's e.Error.
        /// </summary>
        private void bwRemoveSource_DoWork(object sender, DoWorkEventArgs e)
        {
            string sourceAddress = e.Argument as string;

            ManagementSource sourceToBeRemoved = managementSources.Find(source => source.server.ToLower() == sourceAddress.ToLower());
            managementSources.Remove(sourceToBeRemoved);
            MobileDeviceConfig mobileDeviceConfig = new MobileDeviceConfig();
            mobileDeviceConfig.RemoveManagementSource(sourceAddress);

            // Once an account is not managed, it should also be deleted    
            RemoveAccountsForSourceFromDB(sourceAddress);
            RemoveSourceFromDB(sourceAddress);
        }

        /// <summary>
        /// Adds the current source to the list if its server is absent, and creates it in the
        /// config if MoveToManagementSource fails. It then writes flag, credential, recurrence, SSH
        /// port and every account. Computers of accounts marked unmanaged are deleted, and if any
        /// were, the computer tree is reloaded after a two-second pause. It commits, notifies the
        /// dashboard and raises RequestRefreshUI.
        /// </summary>
        private void bwSaveManagementSource_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (ManagementSourcesListContains(currentManagementSource) == false)
                {
                    managementSources.Add(currentManagementSource);
                }

                MobileDeviceConfig mobileDeviceConfig = new MobileDeviceConfig();
                if (!mobileDeviceConfig.MoveToManagementSource(currentManagementSource.server))
                {
                    mobileDeviceConfig.AddManagementSource(currentManagementSource.type, currentManagementSource.server);
                }

                mobileDeviceConfig.AutomaticallyManageNewAccounts = currentManagementSource.automaticallyManageNewAccounts;
                mobileDeviceConfig.SetCredential(DefaultCredentialName, currentManagementSource.credential);

                Recurrence recurrence = ManagementSource.CreateRecurrenceFromRecurrenceData(currentManagementSource.schedule);
                mobileDeviceConfig.Recurrence = recurrence;

                mobileDeviceConfig.set_SourceSpecificConfiguration("SSHPort", currentManagementSource.SSHPort.ToString());

                bool isUncheckedAccounts = false;
                foreach (Account account in currentManagementSource.managedAccounts)
                {
                    // Each account is written with 1 for managed and 0 for unmanaged, matching how
                    // Load reads them back.
                    mobileDeviceConfig.AddAccountToSource(currentManagementSource.server, account.Name, account.IsManaged ? 1 : 0);
                    if (!account.IsManaged)
                    {
                        RemoveAccountFromDB(account.Name);
                        isUncheckedAccounts = true;
                    }
                }

                if (isUncheckedAccounts)
                {
                    System.Threading.Thread.Sleep(2000);
                    Framework.ComputersTree.ReloadFromDB();
                }

                mobileDeviceConfig.SaveUpdates();
                // Asks the dashboard overview module to refresh its unmanaged-devices view.
                Framework.SendRequest("idMobileDevicesConfigUI", Mod_Dashboard_OverviewFramework.Path, "ForceRefreshUnmanagedDevicesUI", false);
                RequestRefreshUI(this, null);
            }
            catch (Exception exc)
            {
                Log.Error(exc);
            }
        }

        private void bwChangeManagementSource_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The array comes from ChangeManagementSource; a missing or malformed argument
                // makes the cast or the indexing throw, which is logged.
                var sources = e.Argument as object[];
                var oldSource = (ManagementSource)sources[0];
                var newSource = (ManagementSource)sources[1];

                UpdateManagementSource(oldSource, newSource);
            }
            catch (Exception exc)
            {
                Log.Error(exc);
            }
        }

        /// <summary>
        /// Replaces the list entry whose server matches the old one (case-insensitive) and renames
        /// or retypes the source in the config. If no entry matches, index is -1 and the indexer
        /// throws. The SSH port is written only for microsoftActiveSync. The new schedule keeps the
        /// old LastDateTime, and account states are updated with ChangeAccountFromSource instead of
        /// being added.
        /// </summary>
        public void UpdateManagementSource(ManagementSource oldSource, ManagementSource newSource)
        {
            int index = managementSources.IndexOf(managementSources.Find(source => source.server.ToLower() == oldSource.server.ToLower()));
            managementSources[index] = newSource;
            MobileDeviceConfig mobileDeviceConfig = new MobileDeviceConfig();
            mobileDeviceConfig.ChangeManagementSource(oldSource.server, newSource.type, newSource.server);
            if (newSource.type == SourceType.microsoftActiveSync)
            {
                mobileDeviceConfig.set_SourceSpecificConfiguration("SSHPort", newSource.SSHPort.ToString());
            }
            mobileDeviceConfig.AutomaticallyManageNewAccounts = newSource.automaticallyManageNewAccounts;
            mobileDeviceConfig.SetCredential(DefaultCredentialName, newSource.credential);

            Recurrence recurrence = ManagementSource.CreateRecurrenceFromRecurrenceData(newSource.schedule);
            DateTime lastDateTime;
            // LastDate is tried first in LAST_DATE_FORMAT with the invariant culture, then with
            // the current culture; if both fail, the current time is used.
            if (!DateTime.TryParseExact(oldSource.schedule.LastDate, DateFormats.LAST_DATE_FORMAT, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out lastDateTime))
			{
				if (!DateTime.TryParse(oldSource.schedule.LastDate, out lastDateTime))
				{
					lastDateTime = DateTime.Now;
				}
			}
            recurrence.LastDateTime = lastDateTime;
            mobileDeviceConfig.Recurrence = recurrence;

            bool isUncheckedAccounts = false;
            foreach (Account account in newSource.managedAccounts)
            {
                mobileDeviceConfig.ChangeAccountFromSource(newSource.server, account.Name, account.IsManaged ? 1 : 0);
                if (!account.IsManaged)
                {
                    RemoveAccountFromDB(account.Name);
                    isUncheckedAccounts = true;
                }
            }

            // The two-second pause and the tree reload happen only when at least one account was
            // switched to unmanaged.
            if (isUncheckedAccounts)
            {
                System.Threading.Thread.Sleep(2000);
                Framework.ComputersTree.ReloadFromDB();
            }

            mobileDeviceConfig.SaveUpdates();

            Framework.SendRequest("idMobileDevicesConfigUI", Mod_Dashboard_OverviewFramework.Path, "ForceRefreshUnmanagedDevicesUI", false);
            RequestRefreshUI(this, null);
        }

        /// <summary>
        /// Runs on the thread that started the worker, even when DoWork threw. Closing busyDlg ends
        /// the ShowDialog call in RemoveManagementSource before the UI refresh and the tree reload.
        /// </summary>
        private void bwRemoveSource_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            busyDlg.Close();
            RequestRefreshUI(this, null);
            Framework.ComputersTree.ReloadFromDB();
        }

        /// <summary>
        /// Cleanup managed resources
        /// </summary>
        public void Dispose()
        {
            // Disposes the wizard, the three workers and the busy dialog; singleTonObject is not
            // cleared, so GetInstance still returns this disposed object afterwards.
            if (wizard != null)
            {
                wizard.Dispose();
            }

            if (bwRemoveSource != null)
            {
                bwRemoveSource.Dispose();
            }

            if (bwSaveManagementSource != null)
            {
                bwSaveManagementSource.Dispose();
            }

            if (bwChangeManagementSource != null)
            {
                bwChangeManagementSource.Dispose();
            }

            if (busyDlg != null)
            {
                busyDlg.Dispose();
            }
        }
    }
}
