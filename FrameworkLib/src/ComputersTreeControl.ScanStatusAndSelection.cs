/*
 * Handles scan status and offline notices for the computer tree, and turns the tree selection into
 * a computer count, a caption and a database flag. Incoming notices become WorkTask objects, are
 * filtered by refreshVerbosity and are queued under queueLocker. A timer tick hands them one at a
 * time to bkgWorker3. ApplyScanStatusMessage and SetComputerNotOnline change refresh icons by
 * passing edited clones to updateExistingTeDelegate through Invoke, and keep RefreshingNodes and
 * the separate teLocalHost node in step. ProcessSelection collects IDs with GetNodeComputerIDs,
 * writes the selection flag and builds the caption. NotifySelectionChange then publishes that
 * result and caches it in lastSelChangedEventArgs for GetSelectionEventArgs and
 * GenerateSelectionChangedEvent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Data;
using DevExpress.XtraTreeList.Nodes;
using FrameworkLib.Communication;
using FrameworkLib.Utils;
using FrameworkLib.Utils.Enums;
using NorveRio;
using CalvaTro;
using ManagedCoreOP;
using FrameworkLib.Data;
using DevExpress.Data;
using Utils;
using CommonUtils;
using DevExpress.Utils;
using SelectionChangedEventArgs = FrameworkLib.Communication.SelectionChangedEventArgs;

namespace FrameworkLib
{
    public partial class ComputersTreeControl : XtraUserControl, Communication.IComputerTree
    {
        /// <summary>
        /// Producer side of the work queue. It builds a task from the status and computer ID, drops
        /// it according to refreshVerbosity, or else appends it to workTaksQueue for
        /// workerTimer_Tick to pick up. It returns at once, and nothing is applied to the tree on
        /// the calling thread.
        /// </summary>
        public void ProcessScanStatusMessage(ScanStatusType statusType, int computerID)
        {
            // The task is built before the filter so the ignore log line can print what was
            // dropped. IgnoreAll drops every status type.
            WorkTask newTask = new WorkTask(Utils.Enums.WorkType.ProcessScanStatusMessage, statusType, computerID);
            // IgnoreScanRefresh drops everything except NewComputerAdded, while IgnoreNewComputers drops
            // only NewComputerAdded. Ignored tasks are logged and never queued, so they are lost for
            // good.
            if (refreshVerbosity == RefreshVerbosity.IgnoreAll
                || (refreshVerbosity == RefreshVerbosity.IgnoreScanRefresh && statusType != ScanStatusType.NewComputerAdded)
                || (refreshVerbosity == RefreshVerbosity.IgnoreNewComputers && statusType == ScanStatusType.NewComputerAdded))
            {
                NorveRio.LANDETROLog.LogInfo("Ignoring task {0}...", newTask);
                return;
            }
            NorveRio.LANDETROLog.LogInfo("Preparing to queue task {0}...", newTask);

            // Enqueue runs under queueLocker because workerTimer_Tick dequeues under the same
            // lock.
            lock (queueLocker)
            {
                workTaksQueue.Enqueue(newTask);
            }
            NorveRio.LANDETROLog.LogInfo("Task queued.");
        }


        /// <summary>
        /// Queues an offline notice for a computer given by name or IP. Unlike scan status
        /// messages, it is kept under IgnoreNewComputers and dropped under both IgnoreAll and
        /// IgnoreScanRefresh. The string is stored as given; trimming and upper-casing happen in
        /// SetComputerNotOnline.
        /// </summary>
        public void ProcessComputerNotOnline(string targetComputer)
        {
            WorkTask newTask = new WorkTask(Utils.Enums.WorkType.ProcessComputerNotOnline, targetComputer);
            if (refreshVerbosity == RefreshVerbosity.IgnoreAll || refreshVerbosity == RefreshVerbosity.IgnoreScanRefresh)
            {
                NorveRio.LANDETROLog.LogInfo("Ignoring task {0}...", newTask);
                return;
            }
            NorveRio.LANDETROLog.LogInfo("Preparing to queue task {0}...", newTask);

            lock (queueLocker)
            {
                workTaksQueue.Enqueue(newTask);
            }
            NorveRio.LANDETROLog.LogInfo("Task queued.");
        }

        #region BackgroundWorker methods

        /// <summary>
        /// Consumer side: at most one task leaves the queue per tick, and only when bkgWorker3 is
        /// idle, so tasks run one after another in arrival order. Example: with three tasks queued
        /// and a busy worker, nothing is dequeued and the same three are checked again on the next
        /// tick.
        /// </summary>
        private void workerTimer_Tick(object sender, EventArgs e)
        {
            // The count is read before taking the lock as a quick test; the dequeue itself happens
            // inside the lock.
            if (workTaksQueue.Count > 0)
            {
                lock (queueLocker)
                {
                    NorveRio.LANDETROLog.LogInfo("We found {0} tasks in queue. Checking queue...", workTaksQueue.Count);
                    if (bkgWorker3.IsBusy)
                    {
                        NorveRio.LANDETROLog.LogInfo("Worker is busy right now and can't process the queued messages. Waiting...");
                    }
                    else
                    {
                        WorkTask currentTask = workTaksQueue.Dequeue();
                        NorveRio.LANDETROLog.LogInfo("Worker is free. Interpreting task: {0}...", currentTask);
                        // The task becomes the worker's argument. BackgroundWorker.RunWorkerAsync
                        // throws when the worker is already running, which the IsBusy test above
                        // avoids.
                        bkgWorker3.RunWorkerAsync(currentTask);
                        NorveRio.LANDETROLog.LogInfo("Processing triggered. {0} tasks remaining in queue.", workTaksQueue.Count);
                    }
                }
            }
        }


        /// <summary>
        /// Applies the scan status message to our tree control.
        /// </summary>
        /// <param name="statusType">The status type.</param>
        /// <param name="computerID">The computer ID.</param>
        /// <returns></returns>
        private ASSMResult ApplyScanStatusMessage(ScanStatusType statusType, int computerID)
        {
            // Default result. Only ScanEnded, AgentStatusChanged and NewComputerAdded for a
            // computer in the current selection change it, and an exception thrown before it is
            // set leaves it at DoNothing.
            ASSMResult result = ASSMResult.DoNothing;
            LANDETROLog.LogInfo(">>");

            try
            {
                TargetEntity teToAdd;
                bool adding;
                TargetEntity scanTE;
                TargetEntity scanEndedTE;

                teToAdd = null;
                adding = false;
                LANDETROLog.LogInfo("New scan status message received: {0} for computerID {1}", statusType, computerID);
                // Status types without a case leave the tree unchanged and return DoNothing.
                switch (statusType)
                {

                    case ScanStatusType.ScanStarted:
                        #region Scan begin

                        //First check if we have it in the tree.
                        if (!Nodes.Contains(new TargetEntity(computerID), new TargetEntity.UIDComparer()))
                        {
                            LANDETROLog.LogInfo("Computer is new. Add it...");
                            AddNewComputerFromDb(computerID);
                        }

                        // After the possible add, First throws if still no node has this UID. The
                        // catch logs that and the method returns DoNothing.
                        scanTE = Nodes.First(x => x.UID == computerID);
                        LANDETROLog.LogInfo("Scan started for {0}", scanTE.Caption);
                        // The Exists test keeps a repeated ScanStarted for the same computer from
                        // adding a second entry to RefreshingNodes or raising the event again.
                        if (!RefreshingNodes.Exists(x => x.UID == computerID))
                        {
                            #region Scan refreshData
                            LANDETROLog.LogInfo("Adding target entity {0} to refresh list", scanTE.Caption);
                            RefreshingNodes.Add(scanTE);
                            if (scanTE.RefreshIcon != Image.RefreshProgress)
                            {
                                // The node in Nodes is not edited in place. A clone with the
                                // progress icon is passed with its index to
                                // updateExistingTeDelegate, and Invoke runs that delegate on the
                                // control's thread and waits for it to finish.
                                TargetEntity clonedTE = scanTE.Clone() as TargetEntity;
                                int indexOfTE = Nodes.IndexOf(scanTE);
                                clonedTE.RefreshIcon = Image.RefreshProgress;
                               
                                #region UPDATE
                                this.Invoke(updateExistingTeDelegate, new object[] { indexOfTE, clonedTE });
                                #endregion
                               
                            }
                            // The local host has its own node alongside the computer's regular
                            // node, sharing the same ComputerID, so both are marked as refreshing.
                            if (computerID == teLocalHost.ComputerID)
                            {
                                LANDETROLog.LogInfo("This target entity is localhost. Adding localhost node to refresh list also");
                                RefreshingNodes.Add(teLocalHost);

                                if (teLocalHost.RefreshIcon != Image.RefreshProgress)
                                {
                                    int indexOfTE = Nodes.IndexOf(teLocalHost);
                                    TargetEntity clonedTE = teLocalHost.Clone() as TargetEntity;
                                    clonedTE.RefreshIcon = Image.RefreshProgress;

                                    #region UPDATE
                                    this.Invoke(updateExistingTeDelegate, new object[] { indexOfTE, clonedTE });
                                    // teLocalHost is re-read from Nodes after the update, so the
                                    // field refers to whatever entry Nodes now holds at that
                                    // index.
                                    teLocalHost = Nodes[indexOfTE];
                                    #endregion
                                }
                            }

                            // Listeners hear about refresh-list changes only when the computer is
                            // part of the current selection.
                            if (ComputerAffectsCurrentSelection(scanTE) && (OnRefreshingNodesChanged != null))
                                OnRefreshingNodesChanged(this, new EventArgs());
                            #endregion
                        }
                        #endregion
                        break;

                    case ScanStatusType.ScanEnded:
                    // AgentScanEnded skips the database reload and the new-computer check and only
                    // clears the refreshing state. ScanEnded first reloads the computer, or adds
                    // it when it is unknown and records that in adding.
                    case ScanStatusType.AgentScanEnded:
                        #region Scan end and abort
                        //Scan abort is traited as scan stop.

                        if (statusType == ScanStatusType.ScanEnded)
                        {
                            //If scan abort => we don't have to check if the computer is a new one.
                            if (!Nodes.Contains(new TargetEntity(computerID), new TargetEntity.UIDComparer()))
                            {
                                NorveRio.LANDETROLog.LogInfo("Computer is new. Add it...");
                                AddNewComputerFromDb(computerID);
                                adding = true;
                            }
                            else
                            {
                                UpdateExistingComputerFromDb(computerID);
                            }
                        }

                        scanEndedTE = Nodes.First(x => x.UID == computerID);
                        NorveRio.LANDETROLog.LogInfo("Removing target entity {0} from refresh list", scanEndedTE.Caption);
                        // RemoveAll by UID clears every entry for the computer, so the list ends
                        // without it even if it was added more than once.
                        RefreshingNodes.RemoveAll(x => x.UID == scanEndedTE.UID);
                        // The icon goes back to NoImage only when it differs, which saves an
                        // Invoke round trip for nodes already cleared.
                        if (scanEndedTE.RefreshIcon != Image.NoImage)
                        {
                            TargetEntity clonedTE = scanEndedTE.Clone() as TargetEntity;
                            int indexOfTE = Nodes.IndexOf(scanEndedTE);
                            clonedTE.RefreshIcon = Image.NoImage;

                            #region UPDATE
                            this.Invoke(updateExistingTeDelegate, new object[] { indexOfTE, clonedTE });
                            #endregion
                        }

                        // Same mirroring as for ScanStarted: the local host node leaves the
                        // refresh list and loses its progress icon together with its computer's
                        // node.
                        if (computerID == teLocalHost.ComputerID)
                        {
                            LANDETROLog.LogInfo("This target entity is localhost. Removing localhost node from the refresh list as well");
                            RefreshingNodes.RemoveAll(x => x.UID == teLocalHost.UID);

                            if (teLocalHost.RefreshIcon != Image.NoImage)
                            {
                                int indexOfTE = Nodes.IndexOf(teLocalHost);
                                TargetEntity clonedTE = teLocalHost.Clone() as TargetEntity;
                                clonedTE.RefreshIcon = Image.NoImage;

                                #region UPDATE
                                this.Invoke(updateExistingTeDelegate, new object[] { indexOfTE, clonedTE });
                                teLocalHost = Nodes[indexOfTE];
                                #endregion
                            }
                        }

                        NorveRio.LANDETROLog.LogInfo("Checking if computer affects current selection...");
                        if (ComputerAffectsCurrentSelection(scanEndedTE))
                        {
                            if (OnRefreshingNodesChanged != null)
                            {
                                OnRefreshingNodesChanged(this, new EventArgs());
                            }

                            // An abort raises OnRefreshingNodesChanged but leaves the result at
                            // DoNothing, so no refresh or selection change is requested.
                            if (statusType == ScanStatusType.ScanEnded)
                            {
                                NorveRio.LANDETROLog.LogInfo("Computer affects current selection. Raise a tree selection changed event...");
                                // Example: a ScanEnded for an unknown computer inside the
                                // selection yields RefreshAndGenerateSelectionChanged, because the
                                // selection's contents changed. A known computer yields
                                // JustRefresh.
                                result = adding ? ASSMResult.RefreshAndGenerateSelectionChanged : ASSMResult.JustRefresh;
                            }
                        }
                        #endregion
                        break;

                    case ScanStatusType.AgentStatusChanged:
                        #region Computer found
                        //Check if this is a new computer.
                        if (Nodes.Contains(new TargetEntity(computerID), new TargetEntity.UIDComparer()))
                        {
                            //The computer exists.
                            NorveRio.LANDETROLog.LogInfo("Computer exists update existing...");
                            // teToAdd holds the updated or added entity in both branches and is
                            // used below for the selection test.
                            teToAdd = UpdateExistingComputerFromDb(computerID);
                        }
                        else
                        {
                            //Add computer to the tree control.
                            NorveRio.LANDETROLog.LogInfo("Computer is new. Add it...");
                            teToAdd = AddNewComputerFromDb(computerID);
                            adding = true;
                        }

                        // The ScanStatusRefresh request is sent for every AgentStatusChanged,
                        // whether the computer was new or known and whether or not it is selected.
                        Framework.SendRequest("Framework", ManagedCoreOP.Utils.Mod_Config_ManageAgents.Path, "ScanStatusRefresh", false, false, null);

                        if (ComputerAffectsCurrentSelection(teToAdd))
                        {
                            NorveRio.LANDETROLog.LogInfo("Computer affects current selection. Raise a tree selection changed event...");
                            result = adding ? ASSMResult.RefreshAndGenerateSelectionChanged : ASSMResult.JustRefresh;
                        }
                        #endregion
                        break;

                    // NewComputerAdded adds only unknown computers. A known one is logged and skipped,
                    // and the result stays DoNothing.
                    case ScanStatusType.NewComputerAdded:
                        #region Over found

                        if (!Nodes.Contains(new TargetEntity(computerID), new TargetEntity.UIDComparer()))
                        {
                            NorveRio.LANDETROLog.LogInfo("Computer is new. Add it...");
                            teToAdd = AddNewComputerFromDb(computerID);

                            if (ComputerAffectsCurrentSelection(teToAdd))
                            {
                                NorveRio.LANDETROLog.LogInfo("Computer affects current selection. Raise a tree selection changed event...");
                                // Unlike the other cases, a new computer inside the selection asks
                                // for the selection to be recomputed, not just refreshed.
                                result = ASSMResult.RecomputeAndGenerateSelectionChanged;
                            }
                        }
                        else
                        {
                            NorveRio.LANDETROLog.LogWarning("A new computer request was received for a computer already existing in cache. Ingnoring...");
                        }
                        #endregion
                        break;
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged. The exception is swallowed and the caller receives
                // whatever result was set, normally DoNothing.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
            return result;
        }

        /// <summary>
        /// Sets the computer not online.
        /// </summary>
        /// <param name="targetComputer">The target computer.</param>
        private void SetComputerNotOnline(string targetComputer)
        {
            TargetEntity te;
            int teIndex;

            LANDETROLog.LogInfo(">>");

            try
            {
                // The text is trimmed and upper-cased, but the match below is exact, so a stored
                // Name or ComputerIP in another case does not match. A null argument throws here
                // and is caught and logged.
                targetComputer = targetComputer.Trim().ToUpper();
                LANDETROLog.LogInfo("Searching for computer {0} to mark it as off line...", targetComputer);
                // Only computer entries are searched, and the first whose Name or ComputerIP
                // equals the text is used.
                TargetEntity teFound = Nodes.FirstOrDefault(x => x.Type == EntityType.Computer &&
                                                                                        ((x.Name == targetComputer)
                                                                                        || (x.ComputerIP == targetComputer)));
                if (teFound != null)
                {
                    LANDETROLog.LogInfo("Found computer as: {0}", teFound.LogData);
                    // The computer leaves the refresh list and gets the RefreshFailed icon through
                    // a clone passed to updateExistingTeDelegate, the same replace-by-index
                    // pattern used for scan status.
                    RefreshingNodes.RemoveAll(x => x.UID == teFound.UID);
                    te = teFound.Clone() as TargetEntity;
                    teIndex = Nodes.IndexOf(teFound);
                    te.RefreshIcon = Image.RefreshFailed;

                    #region UPDATE
                    this.Invoke(updateExistingTeDelegate, new object[] { teIndex, te });
                    #endregion


                    // If the offline computer is the local host, its separate node also gets
                    // RefreshFailed, and teLocalHost is re-read from Nodes afterwards.
                    if (teFound.ComputerID == teLocalHost.ComputerID)
                    {
                        te = teLocalHost.Clone() as TargetEntity;
                        teIndex = Nodes.IndexOf(teLocalHost);
                        te.RefreshIcon = Image.RefreshFailed;

                        #region UPDATE
                        this.Invoke(updateExistingTeDelegate, new object[] { teIndex, te });
                        teLocalHost = Nodes[teIndex];
                        #endregion
                    }
                }
                else
                {
                    NorveRio.LANDETROLog.LogWarning("Computer not found!");
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        #endregion

        #region TreeList computation delegate methods

        /// <summary>
        /// Sets the refresh icons to peding.
        /// </summary>
        /// <param name="selection">The selection.</param>
        public void SetRefreshIconsToPeding(List<TargetEntity> selection)
        {
            // Marks the given computers as waiting for a refresh, independently of any scan status
            // message.
            LANDETROLog.LogInfo(">>");
            int i = 0;
            try
            {
                // Skipped at IgnoreScanRefresh and at every level whose enum value is higher. The
                // return inside try also skips the closing log line.
                if (refreshVerbosity >= RefreshVerbosity.IgnoreScanRefresh)
                    return;

                LANDETROLog.LogInfo("Preparing to change refresh icons for {0} computers.", selection.Count);
                // BeginUpdate and SuspendLayout batch the icon changes into one redraw. The
                // finally undoes both even if an entity throws.
                treeList.BeginUpdate();
                ((Control)treeList).SuspendLayout();
                try
                {
                    foreach (TargetEntity te in selection)
                    {
                        i++;
                        // Only computers with no icon change, so entries already in progress,
                        // failed or requested keep their icon. Example: an entity whose
                        // AgentStatus is Installed gets RefreshRequested; any other status gets
                        // ComputerRefreshRequested. Unlike the scan status path, the entities are
                        // edited in place rather than cloned.
                        if (te.Type == EntityType.Computer && te.RefreshIcon == Image.NoImage)
                        {
                            te.RefreshIcon = te.AgentStatus == AgentStatus.Installed ? Image.RefreshRequested : Image.ComputerRefreshRequested;
                            // The local host node copies the icon whenever its computer is in the
                            // list, whether or not the local host node itself is.
                            if (te.ComputerID == teLocalHost.ComputerID)
                                teLocalHost.RefreshIcon = te.RefreshIcon;
                        }
                    }

                    LANDETROLog.LogInfo("All set refreshing data source.");
                    // Because entities were changed in place, RefreshDataSource makes the tree
                    // read them again.
                    treeList.RefreshDataSource();
                }
                finally
                {
                    ((Control)treeList).ResumeLayout();
                    treeList.EndUpdate();
                }
            }
            catch (Exception ex)
            {
                // i shows how many entries had been reached when the failure happened.
                LANDETROLog.LogInfo("i is: {0}", i);
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Gets the selection event args from the last tree selection changed event or directly from the tree
        /// if this one is not available.
        /// </summary>
        public SelectionChangedEventArgs GetSelectionEventArgs()
        {
            // Returns a clone of the cached args so callers cannot change the cache. It returns
            // null if an exception occurs.
            LANDETROLog.LogInfo(">>");
            SelectionChangedEventArgs result = null;
            try
            {
                if (lastSelChangedEventArgs != null)
                {
                    LANDETROLog.LogInfo("Last selection arguments requested.");
                    result = lastSelChangedEventArgs.Clone() as SelectionChangedEventArgs;
                }
                else
                {
                    //We have no cache. Compute it now.
                    LANDETROLog.LogInfo("Last tree selection arguments are null. Compute them now...");

                    // The computed args are returned but not cached, so lastSelChangedEventArgs
                    // stays null and the next call computes again.
                    if (treeList.Selection.Count > 0)
                    {
                        bool considerGroupSelection = false;
                        List<int> instanceList = new List<int>();
                        foreach (TreeListNode node in treeList.Selection)
                        {
                            int oldCount = instanceList.Count;
                            LANDETROLog.LogInfo("Gathering IDs from '{0}'...", node.GetDisplayText(0));
                            // considerGroupSelection ends up reflecting only the last selected
                            // node: true when that node is a container.
                            considerGroupSelection = GetNodeComputerIDs(node, ref instanceList);
                            LANDETROLog.LogInfo("Gathered {0} IDs from '{1}'.", instanceList.Count - oldCount, node.GetDisplayText(0));
                        }
                        instanceList = instanceList.Distinct().ToList();
                        LANDETROLog.LogInfo("{0} distinct IDs gathered.", instanceList.Count);

                        result = new SelectionChangedEventArgs(instanceList.Count, considerGroupSelection);
                    }
                    else
                    {
                        LANDETROLog.LogWarning("There is nothing selected!");
                        // An empty selection is reported as zero computers with group selection
                        // on.
                        result = new SelectionChangedEventArgs(0, true);
                    }
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

            LANDETROLog.LogInfo("<<");
            return result;
        }

        /// <summary>
        /// Generates the selection changed event.
        /// </summary>
        /// <param name="recomputeSelection">if set to <c>true</c> [recompute selection].</param>
        public void GenerateSelectionChangedEvent(bool recomputeSelection)
        {
            // This overload leaves the timestamp update flag off.
            GenerateSelectionChangedEvent(recomputeSelection, false);
        }

        /// <summary>
        /// Generates the selection changed event.
        /// </summary>
        /// <param name="recomputeSelection">if set to <c>true</c> [recompute selection].</param>
        /// <param name="updateLastTreeSelectionTimestamp">if set to <c>true</c> [update last tree selection timestamp].</param>
        public void GenerateSelectionChangedEvent(bool recomputeSelection, bool updateLastTreeSelectionTimestamp)
        {
            LANDETROLog.LogInfo(">>");

            // The recompute runs on bkgWorker2 with an UpdateCurrentSelection task that carries
            // the timestamp flag. If that worker is busy, the request is dropped, not queued.
            if (recomputeSelection)
            {
                LANDETROLog.LogInfo("Recompute current selection....");
                if (!bkgWorker2.IsBusy)
                {
                    bkgWorker2.RunWorkerAsync(new WorkTask(Utils.Enums.WorkType.UpdateCurrentSelection, updateLastTreeSelectionTimestamp));
                }
                else
                {
                    LANDETROLog.LogWarning("Skipping selection changed notifier because the worker is busy...");
                }
            }
            else
            {
                LANDETROLog.LogInfo("Re-raise last tree selection changed event...");
                // Without recomputation, the cached args are raised again as they are. Before any
                // selection has been published, handlers receive null.
                if (OnSelectionChanged != null)
                    OnSelectionChanged(lastSelChangedEventArgs);
            }

            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Generates the selection updated event.
        /// </summary>
        public void GenerateSelectionUpdatedEvent()
        {
            LANDETROLog.LogInfo(">>");

            // Raises OnCurrentSelectionUpdated with empty args and does nothing else.
            if (OnCurrentSelectionUpdated != null)
                OnCurrentSelectionUpdated(this, new EventArgs());

            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Opens the computer properties.
        /// </summary>
        /// <param name="computerID">The computer ID.</param>
        /// <param name="tab">The tab.</param>
        public void OpenComputerPoperties(int computerID, CGPropertiesTabIndex tab)
        {
            TargetEntity te;
            LANDETROLog.LogInfo(">>");
            try
            {
                LANDETROLog.LogInfo("Trying to open the properties dialog for computer with ID '{0}' on tab: {1}", computerID, tab);
                // Lookup is by ComputerID and takes the first match. The local host node shares
                // its computer's ID, so which one is used depends on their order in Nodes.
                te = Nodes.FirstOrDefault(x => x.ComputerID == computerID);
                if (te != null)
                {
                    LANDETROLog.LogInfo("Computer with id '{0}' identified as: {1}", computerID, te.LogData);
                    // The Agent tab goes to the agent deployment command. Every other tab opens
                    // the properties dialog without using tab further.
                    if (tab == CGPropertiesTabIndex.Agent)
                    {
                        commands.DeployAgent(te, Framework);
                    }
                    else
                    {
                        commands.ShowProperties(te, Framework);
                    }
                }
                else
                {
                    LANDETROLog.LogWarning("Failed to find the computer with computer id: {0}. Aborting.", computerID);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Opens the poperties for current selection.
        /// </summary>
        public void OpenPopertiesForCurrentSelection()
        {
            LANDETROLog.LogInfo(">>");
            try
            {
                // GetOneSelected supplies the entity, and InterpretLastCommandResult runs right
                // after so this control acts on the outcome of ShowProperties.
                commands.ShowProperties(GetOneSelected(), Framework);
                commands.InterpretLastCommandResult(this);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }
        #endregion

        /// <summary>
        /// Gather the computer ids for a node and all its children.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="idsList">The ids list.</param>
        /// <returns></returns>
        private bool GetNodeComputerIDs(TreeListNode node, ref List<int> idsList)
        {
            // Returns true when the node is a container. The list is passed by ref and only
            // appended to, so overlapping selections can add an ID twice; both callers apply
            // Distinct afterwards.
            bool result = false;
            try
            {
                if (node == null)
                {
                    LANDETROLog.LogWarning("Passed node is null!");
                    return result;
                }
                TargetEntity te;

                // Invisible nodes are skipped together with their whole subtree, so filtered-out
                // computers do not enter the selection.
                if (node.Visible)
                {
                    // node.Id is used as the index into Nodes, so tree node IDs and list positions
                    // must line up.
                    te = Nodes[node.Id];
                    // Computers (the local host node and computers of unknown OS included) are
                    // leaves whose ID is taken directly; other nodes are containers whose children
                    // are walked.
                    if (te.Type == EntityType.Computer)
                    {
                        idsList.Add(te.ComputerID);
                    }
                    else
                    {
                        result = true;
                        foreach (TreeListNode subNode in node.Nodes)
                        {
                            // Results of the recursive calls are ignored; only the top node
                            // decides the return value.
                            GetNodeComputerIDs(subNode, ref idsList);
                        }
                    }
                }
                else
                {
                    LANDETROLog.LogWarning("Node '{0}' is not visible. Skipping...", node.GetDisplayText(0));
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Processes the selection. Returns the computation result for the new selection.
        /// </summary>
        /// <returns></returns>
        private SelCoputationResult ProcessSelection()
        {
            // Rebuilds the current selection: collects distinct computer IDs, rewrites the
            // selection flag in the database, builds the caption and stores the count in
            // _computersInSelection. If an exception occurs, the partly filled result is still
            // returned.
            LANDETROLog.LogInfo(">>");
            SelCoputationResult result = new SelCoputationResult();

            try
            {
                LANDETROLog.LogInfo("Gathering computer IDs (tree selection count: {0})...", treeList.Selection.Count);

                //Ensure there is somrthing selected
                EnsureSomethingIsSelected();

                bool considerGroupSelection = false;
                List<int> instanceList = new List<int>();
                foreach (TreeListNode node in treeList.Selection)
                {
                    int oldCount = instanceList.Count;
                    LANDETROLog.LogInfo("Gathering IDs from '{0}'...", node.GetDisplayText(0));
                    considerGroupSelection = GetNodeComputerIDs(node, ref instanceList);
                    LANDETROLog.LogInfo("Gathered {0} IDs from '{1}'.", instanceList.Count - oldCount, node.GetDisplayText(0));
                }
                instanceList = instanceList.Distinct().ToList();
                LANDETROLog.LogInfo("{0} distinct IDs gathered.", instanceList.Count);

                //Update dbResults...
                LANDETROLog.LogInfo("Updating DB...");
                // The flag is cleared for this install first, so computers from the previous
                // selection drop out before the new ones are marked.
                ScanResultsConnection.ExecuteNonQuery(string.Format(Queries.ClearCurrentSelection, EnviromentUtils.InstallID));
                LANDETROLog.LogInfo("Flag cleared.");

                int instanceCount = 0;
                int queryChunkCount = 0;
                // IDs are written as [ComputerID]=n conditions joined by OR, and each statement of
                // at most 75 conditions is closed with a parenthesis. Example: 80 IDs give one
                // statement at the 75th ID and one at the 80th, two chunks. Exactly 150 IDs also
                // give two chunks, both through the modulo branch.
                string precondition = " [ComputerID]={0}";
                string query = string.Format(Queries.UpdateCompInCurrentSelection, EnviromentUtils.InstallID);
                foreach (int i in instanceList)
                {
                    instanceCount++;
                    query += string.Format(precondition, i);
                    if (instanceCount % 75 == 0)
                    {
                        queryChunkCount++;
                        query += ")";
                        ScanResultsConnection.ExecuteNonQuery(query);
                        query = string.Format(Queries.UpdateCompInCurrentSelection, EnviromentUtils.InstallID);
                    }
                    else if (instanceCount == instanceList.Count)
                    {
                        queryChunkCount++;
                        query += ")";
                        ScanResultsConnection.ExecuteNonQuery(query);
                    }
                    else
                    {
                        query += " OR";
                    }
                }
                // With no IDs, no update statement runs and only the cleared flag remains.
                if (instanceCount == 0)
                {
                    LANDETROLog.LogWarning("No computers to select!!!");
                }
                else
                {
                    LANDETROLog.LogInfo("There are {0} computers in current selection which were marked using {1} query chunks.", instanceList.Count, queryChunkCount);
                }

                string caption = "";
                // Example: a single computer node gives its ExtendedCaption and a trailing space.
                // A single group with 3 visible computers gives the group caption, " - 3 ", the
                // plural word, a space and, if the filter toggle is on, the filtered text. Several
                // nodes start from Status_Multiple.
                if (treeList.Selection.Count > 0)
                {
                    bool singleLeaf = false;
                    if (treeList.Selection.Count == 1)
                    {
                        caption = Nodes[treeList.Selection[0].Id].ExtendedCaption;
                        // A single selection counts as a leaf only when that node is not a
                        // container.
                        singleLeaf = !considerGroupSelection;
                    }
                    else
                    {
                        caption = FrameworkLib.Properties.Resources.Status_Multiple;
                    }

                    if (!singleLeaf)
                    {
                        caption += string.Format(" - {0} ", instanceList.Count);
                        if (instanceList.Count == 1)
                        {
                            caption += FrameworkLib.Properties.Resources.Status_Computer;
                        }
                        else
                        {
                            caption += FrameworkLib.Properties.Resources.Status_Computers;
                        }
                    }
                    caption += " ";

                    if (!singleLeaf && filterControl.GetFilterToggleState())
                    {
                        caption += FrameworkLib.Properties.Resources.Status_Filtered;
                    }
                }
                LANDETROLog.LogInfo("Selection caption built as: {0}", caption);

                _computersInSelection = instanceList.Count;
                result.ComputersCount = instanceList.Count;
                // More than one computer always counts as a group selection. With zero or one, the
                // flag from the node walk is kept.
                result.ConsiderGroupSelection = instanceList.Count > 1 ? true : considerGroupSelection;
                result.SelectionCaption = caption;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

            LANDETROLog.LogInfo("<<");
            return result;
        }

        /// <summary>
        /// Publishes a computed selection. A tree selection change stamps _lastTreeSelectionChange,
        /// replaces the cached args read by GetSelectionEventArgs and
        /// GenerateSelectionChangedEvent, and raises OnSelectionChanged; otherwise only
        /// OnCurrentSelectionUpdated fires. The caption event is raised in both cases.
        /// </summary>
        private void NotifySelectionChange(SelCoputationResult selection)
        {
            LANDETROLog.LogInfo(">>");

            try
            {
                if (selection.GenerateTreeSelectionChanged)
                {
                    _lastTreeSelectionChange = DateTime.Now;
                    lastSelChangedEventArgs = new SelectionChangedEventArgs(selection.ComputersCount, selection.ConsiderGroupSelection);
                    if (OnSelectionChanged != null)
                        OnSelectionChanged(lastSelChangedEventArgs);
                }
                else if (OnCurrentSelectionUpdated != null)
                    OnCurrentSelectionUpdated(this, new EventArgs());

                if (OnSelCaptionChanged != null)
                    OnSelCaptionChanged(new SelCaptionChangedEventArgs(selection.SelectionCaption));
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }
    }
}
