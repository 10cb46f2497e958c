/*
 * Loads the computer tree's entities from the scan results database into draftNodes and updates or
 * removes single tree nodes without moving the visible scroll position. StartCacheBuilderThread
 * shows the loading panel and queues a LoadComputersFromDB task. BuildCache then runs its steps in
 * a fixed order: replace draftNodes, load groups and computers, compute group vulnerability
 * levels, then add the Entire Network, localhost, local domain and Other Computers nodes. Each
 * later step reads the nodes added by earlier ones. GetDbNodes, ComputeGroupsVulnLevel and
 * AddPredefinedNodes each catch and log their own exceptions, so one failing step leaves a partial
 * list and the sequence continues. Other helpers build search suggestion entries from computer IDs
 * collected from the tree, raise a selection event after a tree result, and sort tree nodes
 * through EntityComparer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using FrameworkLib.Communication;
using FrameworkLib.Data;
using FrameworkLib.Properties;
using FrameworkLib.Utils;
using FrameworkLib.Utils.Enums;
using NorveRio;

namespace FrameworkLib {
    /// <summary>
    /// Control which will display the computer nodes/tree
    /// </summary>
    public partial class ComputersTreeControl : DevExpress.XtraEditors.XtraUserControl, IComputerTree {

        #region helper methods

        /// <summary>
        /// Updates an existing TE with new data
        /// </summary>
        /// <param name="indexOfTE">Index of TE to update</param>
        /// <param name="newTeDataToUse">TE holding the new data</param>
        private void UpdateExistingTE(int indexOfTE, TargetEntity newTeDataToUse) {
            LANDETROLog.LogInfo(">>");
            // BeginUpdate and EndUpdate must stay paired; the finally block ends the update even
            // when an exception is thrown between them.
            treeList.SuspendLayout();
            treeList.BeginUpdate();
            try {
            // The top visible index is read before the data changes and written back afterwards,
            // so refreshing a node does not scroll the user's view.
            int topVisibleIdx = treeList.TopVisibleNodeIndex;
            LANDETROLog.LogInfo("Before update top index is: {0}", topVisibleIdx);
            //copy values here
            Nodes[indexOfTE].CopyDataFrom(newTeDataToUse);
            LANDETROLog.LogInfo("Reseting item: {0}", newTeDataToUse);
            Nodes[indexOfTE].ParentGroupID = newTeDataToUse.ParentGroupID;
            Nodes[indexOfTE].UID = newTeDataToUse.UID;
            // Restoring the saved index keeps the same row at the top even if the copied data
            // changes how the node is placed.
            treeList.TopVisibleNodeIndex = topVisibleIdx;
            } finally {
                treeList.EndUpdate();
                treeList.ResumeLayout();
            }
            LANDETROLog.LogInfo("After update top index is : {0}", treeList.TopVisibleNodeIndex);
            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Removes a TE from nodes
        /// </summary>
        /// <param name="indexOfTE">Index of TE to remove</param>
        private void RemoveTE(int indexOfTE) {
            LANDETROLog.LogInfo(">>");
            // Any exception, such as an out-of-range index, is logged and swallowed here, and the
            // finally block still ends the update and resumes layout.
            try {
                treeList.SuspendLayout();
                treeList.BeginUpdate();
                // The top visible index is saved before removal and restored after it, so deleting
                // a node does not scroll the view back to the top.
                int topVisibleIdx = treeList.TopVisibleNodeIndex;
                LANDETROLog.LogInfo("Before update top index is: {0}", topVisibleIdx);
                //remove node
                Nodes.RemoveAt(indexOfTE);
                treeList.TopVisibleNodeIndex = topVisibleIdx;
                LANDETROLog.LogInfo("After update top index is : {0}", treeList.TopVisibleNodeIndex);
            } catch (Exception ex) {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            } finally {
                treeList.EndUpdate();
                treeList.ResumeLayout();
            }
            LANDETROLog.LogInfo("<<");
        }
        #endregion

        #region scan results cache gathering

        /// <summary>
        /// Sets up the screen appropriately, then starts the building of cache
        /// </summary>
        private void StartCacheBuilderThread() {
            // The loading panel is shown here, before any data is read. The load itself runs
            // later, when the queued task is processed.
            lblLoadingTitle.Text = Resources.Txt_LoadingComputers;
            pnlLoading.Visible = true;
            //set new work tastk : run the cache build thread and come back
            WorkTask newWork = new WorkTask(WorkType.LoadComputersFromDB);
            LANDETROLog.LogInfo("Preparing to queue task {0}...", newWork);
            // Enqueuing under queueLocker serialises access to workTaksQueue with any other code
            // that locks the same object.
            lock (queueLocker) {
                workTaksQueue.Enqueue(newWork);
            }
            LANDETROLog.LogInfo("Task queued.");
        }


        /// <summary>
        /// Director for the cache gathering process
        /// </summary>
        private void BuildCache() {
            LANDETROLog.LogInfo(">>");
            try {
                // draftNodes is replaced with a new BindingList rather than cleared, so any
                // reference still held to the previous list keeps its old contents.
                ClearCurrentData();

                // GetDbNodes must run first, because the vulnerability computation and the
                // predefined nodes both search draftNodes for the groups and computers it adds.
                GetDbNodes();

                // Group levels are computed before the predefined nodes exist. This way the Entire
                // Network and Other Computers averages, computed afterwards, see only database
                // nodes plus what has been added so far.
                ComputeGroupsVulnLevel();

                AddPredefinedNodes();

                LANDETROLog.LogInfo("Cache loading complete. {0} entities in cache.", draftNodes.Count);
            } catch (Exception ex) {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Gets the nodes from the database
        /// </summary>
        private void GetDbNodes() {
            LANDETROLog.LogInfo(">>");
            try {
                //get ids
                LANDETROLog.LogInfo("Getting valid groups IDs...");
                // This query only refreshes DbIDs.ValidParentUIDs, one UID per returned row,
                // mapped through DbIDs.GetUIDForGroup. It adds no nodes itself.
                DataSet ds = ScanResultsConnection.GetDataSet(Queries.GetValidGroupIDs);
                if (ds.Tables.Count > 0) {
                    LANDETROLog.LogInfo("Found {0} valid group IDs in db", ds.Tables[0].Rows.Count);
                    lock (DbIDs.ValidParentUIDs) {
                        DbIDs.ValidParentUIDs = (from DataRow dr in ds.Tables[0].AsEnumerable()
                                                 select DbIDs.GetUIDForGroup(dr.Field<int?>("ComputerGroupID"))).ToList();
                    }
                }

                //get empty groups
                LANDETROLog.LogInfo("Getting empty groups");
                ds = ScanResultsConnection.GetDataSet(Queries.GetEmptyGroups);
                List<TargetEntity> emptyGroups = new List<TargetEntity>();
                if (ds.Tables.Count > 0) {
                    LANDETROLog.LogInfo("Found {0} empty groups", ds.Tables[0].Rows.Count);
                    // A null ComputerGroupID becomes GroupID 0, while UID and ParentGroupID are
                    // derived through DbIDs from the raw nullable values.
                    emptyGroups = (from DataRow dr in ds.Tables[0].AsEnumerable()
                                   select new TargetEntity {
                                       Type = EntityType.Group,
                                       GroupID = dr.Field<int?>("ComputerGroupID") ?? 0,
                                       UID = DbIDs.GetUIDForGroup(dr.Field<int?>("ComputerGroupID")),
                                       ParentGroupID = DbIDs.EnsureParentIDForGroup(dr.Field<int?>("ParentGroupID")),
                                       Name = dr.Field<string>("GroupName")
                                   }).ToList();
                }

                //get groups
                LANDETROLog.LogInfo("Getting groups");
                // The install ID is formatted into the query text. The same result set is then
                // read twice, once for groups and once for computers.
                string query = string.Format(Queries.GetCompsAndGroups, EnviromentUtils.InstallID);
                ds = ScanResultsConnection.GetDataSet(query);
                List<TargetEntity> validGroups = new List<TargetEntity>();
                if (ds.Tables.Count > 0) {
                    // Each row carries its group's columns, so one group can appear on several
                    // rows. FindGroupsComparer decides which rows count as the same group, and
                    // rows without a ComputerGroupID are skipped.
                    validGroups = (from DataRow dr in ds.Tables[0].AsEnumerable().Distinct(new FindGroupsComparer())
                                   where (dr.Field<int?>("ComputerGroupID").HasValue)
                                   select new TargetEntity {
                                       Type = EntityType.Group,
                                       GroupID = dr.Field<int?>("ComputerGroupID") ?? 0,
                                       UID = DbIDs.GetUIDForGroup(dr.Field<int?>("ComputerGroupID")),
                                       ParentGroupID = DbIDs.EnsureParentIDForGroup(dr.Field<int?>("ParentGroupID")),
                                       Name = dr.Field<string>("GroupName")
                                   }).ToList();
                    LANDETROLog.LogInfo("Found {0} groups.", validGroups.Count);
                }

                //get Computers
                LANDETROLog.LogInfo("Getting computers");
                List<TargetEntity> validComputers = new List<TargetEntity>();
                if (ds.Tables.Count > 0) {
                    // The where clause keeps only rows with a ComputerID, so the non-nullable
                    // Field<int> reads in the select cannot hit a null. A computer's UID is its
                    // ComputerID.
                    validComputers = (from DataRow dr in ds.Tables[0].AsEnumerable()
                                      where (dr.Field<int?>("ComputerID").HasValue)
                                      select new TargetEntity {
                                          Type = EntityType.Computer,
                                          ComputerID = dr.Field<int>("ComputerID"),
                                          UID = dr.Field<int>("ComputerID"),

                                          ParentGroupID =
                                              DbIDs.EnsureParentIDForComputer(dr.Field<int?>("ComputerGroupID")),
                                          ParentName = dr.Field<string>("GroupName"),
                                          Name = dr.Field<string>("Name"),
                                          ComputerIP = dr.Field<string>("IP"),
                                          OS = dr.Field<string>("OperatingSystem"),
                                          VulnLevel = dr.Field<int?>("OverviewVulnerabilityLevel").ToVulnLevel(),
                                          NetworkRole = dr.Field<string>("NetworkRole").ToNetworkRole(),

                                          AgentStatus = dr.Field<int?>("AgentStatus").ToAgentStatus(),
                                          LastScanTime = dr.Field<DateTime?>("LastScanned").ToLastScanTime(),
                                          IsVirtualMachine = dr.Field<int?>("IsVirtualMachine").ToIsVirtualMachine()
                                      }).ToList();
                    LANDETROLog.LogInfo("Found {0} computers.", validComputers.Count);
                }

                //finally, handle nodes that appear from different criteria
                if (validGroups.Count > 0) {
                    LANDETROLog.LogInfo("Adding {0} groups to draft nodes list.", validGroups.Count);
                    foreach (TargetEntity group in validGroups) {
                        draftNodes.Add(group);
                    }
                }

                #region empty groups
                //empty groups
                if (emptyGroups.Count > 0) {
                    LANDETROLog.LogInfo("Adding {0} empty groups to draft nodes list.", emptyGroups.Count);
                    foreach (TargetEntity emptyGroup in emptyGroups) {
                        draftNodes.Add(emptyGroup);
                    }
                }
                #endregion
                #region computers
                //computers
                if (validComputers.Count > 0) {
                    LANDETROLog.LogInfo("Adding {0} computers to draft nodes list.", validComputers.Count);
                    foreach (TargetEntity comp in validComputers) {
                        draftNodes.Add(comp);
                    }
                }
                #endregion
            } catch (Exception ex) {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Adds predefined nodes (localhost, entire network, other computers) to the tree
        /// </summary>
        private void AddPredefinedNodes() {
            LANDETROLog.LogInfo(">>");
            try {
                #region add entire network
                //entire network
                LANDETROLog.LogInfo("Adding Entire Network node...");
                // The Entire Network node is the only node parented to DbIDs.Root. Localhost, the
                // local domain and Other Computers all hang under its ID.
                teEntireNetwork = new TargetEntity();
                teEntireNetwork.Name = Resources.EntireNetwork;
                teEntireNetwork.ImageIndex = 0;
                teEntireNetwork.GroupID = DbIDs.EntireNetworkID;
                teEntireNetwork.UID = DbIDs.EntireNetworkID;
                teEntireNetwork.ParentGroupID = DbIDs.Root;
                teEntireNetwork.Type = EntityType.EntireNetwork;
                //set entire network VL
                if (draftNodes.Count > 0) {
                    IEnumerable<int> vulnerabilityLevels = (from x in draftNodes
                                                            where (x.Type == EntityType.Computer &&
                                                                   x.VulnLevel > 0 &&
                                                                   !x.IsLocalHost)
                                                            select x.VulnLevel);
                    // Computers with level 0 or below and the localhost node are left out of the
                    // average. Math.Round uses banker's rounding: levels 2 and 3 average 2.5 and
                    // give 2, while 1, 2 and 2 average about 1.67 and give 2.
                    if (vulnerabilityLevels.Count() > 0) {
                        teEntireNetwork.VulnLevel = (int)Math.Round(vulnerabilityLevels.Average());
                    } else {
                        teEntireNetwork.VulnLevel = 0;
                    }
                }
                draftNodes.Add(teEntireNetwork);
                LANDETROLog.LogInfo("Entire Network node added.");
                #endregion

                #region add localhost
                LANDETROLog.LogInfo("Adding localhost node...");
                //find if localhost is already in the db entries
                TargetEntity existingLocalhost = draftNodes.FirstOrDefault(te => te.IsLocalhost());
                // When no database node matches, localhost is a bare entity carrying only the
                // LocalHostID computer ID and level 0.
                if (existingLocalhost == null) {
                    LANDETROLog.LogInfo("Localhost will be added as a dummy node.");
                    teLocalHost = new TargetEntity();
                    teLocalHost.VulnLevel = 0;
                    teLocalHost.ComputerID = DbIDs.LocalHostID;
                } else {
                    LANDETROLog.LogInfo("Localhost will duplicate '{0}' computer node.", existingLocalhost.Caption);
                    // The matching database node is cloned rather than moved, so it stays under
                    // its own group while the copy appears under Entire Network. Both carry the
                    // same ComputerID.
                    teLocalHost = existingLocalhost.Clone() as TargetEntity;
                }
                //set/overwrite general info on localhost
                teLocalHost.ImageIndex = 3;
                // These assignments apply to both branches. The clone gets the localhost UID and
                // parent, so it does not clash with the original node's UID.
                teLocalHost.UID = DbIDs.LocalHostID;
                teLocalHost.ParentGroupID = DbIDs.EntireNetworkID;
                teLocalHost.IsLocalHost = true;
                teLocalHost.Type = EntityType.Computer;
                draftNodes.Add(teLocalHost);

                LANDETROLog.LogInfo("Localhost node added.");
                #endregion

                #region add local domain

                LANDETROLog.LogInfo("Adding Local Domain node...");
                //find if exists and use it if yes
                TargetEntity existingLocalDomain = draftNodes.FirstOrDefault(te => te.IsLocalDomain());
                LANDETROLog.LogInfo("Checking for existing local domain returned: {0}", existingLocalDomain);
                TargetEntity teLocalDomain;
                // The dummy local domain gets no VulnLevel, so it keeps the TargetEntity default.
                if (existingLocalDomain == null) {
                    LANDETROLog.LogInfo("Local Domain will be added as a dummy node.");
                    teLocalDomain = new TargetEntity();
                    teLocalDomain.GroupID = DbIDs.LocaDomainID;
                    teLocalDomain.UID = DbIDs.LocaDomainID;
                    teLocalDomain.ImageIndex = 1;
                    teLocalDomain.ParentGroupID = DbIDs.EntireNetworkID;
                    teLocalDomain.Type = EntityType.LocalDomain;
                    draftNodes.Add(teLocalDomain);
                } else {
                    LANDETROLog.LogInfo("Group node '{0}' will be converted to Local Domain.", existingLocalDomain.Caption);
                    //parent id remains the same, as it's already Entire Network
                    teLocalDomain = existingLocalDomain;
                    teLocalDomain.Type = EntityType.LocalDomain;
                }
                LANDETROLog.LogInfo("Local Domain node added.");
                #endregion

                #region add other computers
                // The Other Computers group is created only when at least one node already points
                // to its ID as parent, so an empty category never appears.
                var query = from te in draftNodes
                            where te.ParentGroupID == DbIDs.OtherComputersID
                            select te;
                if (query.FirstOrDefault() != null) {
                    AddOtherComputersGroup(false);
                }
                #endregion
            } catch (Exception ex) {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Adds the category group for other computers
        /// </summary>
        private void AddOtherComputersGroup(bool useInvoke) {
            LANDETROLog.LogInfo(">>");
            try {
                //compute and set vuln. level
                LANDETROLog.LogInfo("Adding Other Computers node...");
                // The group's level and ActualComputers are read from draftNodes even when
                // useInvoke is true, so draftNodes must already hold the computers in that
                // category.
                TargetEntity otherComputersGroup = new TargetEntity();
                otherComputersGroup.GroupID = DbIDs.OtherComputersID;
                otherComputersGroup.UID = DbIDs.OtherComputersID;
                otherComputersGroup.Name = Resources.OtherComputers;
                otherComputersGroup.ImageIndex = 1;
                otherComputersGroup.ParentGroupID = DbIDs.EntireNetworkID;
                otherComputersGroup.Type = EntityType.OtherComputersGroup;
                // As with Entire Network, only positive levels are averaged and the result is
                // rounded to even. For example, levels 1 and 4 average 2.5 and give 2.
                var vulnerabilityLevels = from x in draftNodes
                                          where (x.ParentGroupID == DbIDs.OtherComputersID &&
                                                 x.VulnLevel > 0)
                                          select x.VulnLevel;
                if (vulnerabilityLevels.Count() > 0) {
                    otherComputersGroup.VulnLevel = (int)Math.Round(vulnerabilityLevels.Average());
                } else {
                    otherComputersGroup.VulnLevel = 0;
                }
                // ActualComputers lists the ComputerID of every node whose parent is the Other
                // Computers ID. It is used in the same way as a group's list of contained
                // computers.
                otherComputersGroup.ActualComputers =
                    (from comp in draftNodes
                     where comp.ParentGroupID == DbIDs.OtherComputersID
                     select comp.ComputerID).ToList();
                // With useInvoke, the node goes straight into the live Nodes collection through
                // addNewTeDelegate on the control's UI thread, and Invoke blocks until that
                // finishes. Otherwise it is only appended to draftNodes for the next tree build.
                if (useInvoke) {
                    Invoke(addNewTeDelegate, Nodes, otherComputersGroup);
                } else {
                    draftNodes.Add(otherComputersGroup);
                }
                LANDETROLog.LogInfo("Other Computers group added!");
            } catch (Exception ex) {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Computers all the vuln levels for groups. Groups that don't have direct children
        /// will receive the average value of all the computers in their path
        /// </summary>
        private void ComputeGroupsVulnLevel() {
            try {
                // Only nodes of type Group are processed. Groups from both the main and the
                // empty-group queries are included, while predefined nodes added later are not.
                List<TargetEntity> groups = (from te in draftNodes
                                             where te.Type == EntityType.Group
                                             select te).ToList();
                // A group with child groups gets its computers from the Get_ActualChildren query
                // by GroupID, one database round trip per such group. A group without child groups
                // takes only the computers parented directly to its UID.
                foreach (TargetEntity groupTE in groups) {
                    //does this group contains other groups?
                    if (groups.Exists(te => te.ParentGroupID == groupTE.UID)) {
                        //yes, so get all levels recursively
                        string query = string.Format(Queries.Get_ActualChildren, groupTE.GroupID);
                        DataSet ds = ScanResultsConnection.GetDataSet(query);
                        // If the query returns no table, ActualComputers keeps whatever value it
                        // held before, and the level below is computed from that.
                        if (ds.Tables.Count > 0) {
                            // Rows whose ComputerID is null or 0 are dropped before the
                            // non-nullable read.
                            groupTE.ActualComputers =
                                (from dr in ds.Tables[0].AsEnumerable()
                                 where (dr.Field<int?>("ComputerID") ?? 0) != 0
                                 select dr.Field<int>("ComputerID")).ToList();
                        }
                    } else {
                        //get only the direct children
                        groupTE.ActualComputers =
                            (from comp in draftNodes
                             where comp.ParentGroupID == groupTE.UID &&
                             comp.Type == EntityType.Computer
                             select comp.ComputerID).ToList();
                    }
                    //compute VL for this group
                    var vulnerabilityLevels =
                            from vuln in draftNodes
                            where (vuln.VulnLevel > 0 &&
                             groupTE.ActualComputers.Contains(vuln.ComputerID))
                            select vuln.VulnLevel;
                    // Any draftNodes entry whose ComputerID appears in ActualComputers and whose
                    // level is above zero counts. For example, computers 5, 7 and 9 with levels 3,
                    // 0 and 1 give an average of 2, because the 0 is excluded.
                    if (vulnerabilityLevels.Count() > 0) {
                        groupTE.VulnLevel = (int)Math.Round(vulnerabilityLevels.Average());
                    } else {
                        groupTE.VulnLevel = 0;
                    }
                }
            } catch (Exception ex) {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Removes previously loaded information
        /// </summary>
        private void ClearCurrentData() {
            LANDETROLog.LogInfo(">>");
            draftNodes = new BindingList<TargetEntity>();
            LANDETROLog.LogInfo(">>");
        }
        #endregion

        #region utils

        /// <summary>
        /// Builds a list of ComputerEntry objects
        /// </summary>
        private void BuildComputerEntriesForSearchSugestions() {
            LANDETROLog.LogInfo(">>");
            try {
                // The reload flag is cleared before the work starts, so it stays false even if
                // building the list fails and _CEList keeps its previous value.
                this.reloadCEList = false;
                //get selected ids
                List<int> selIds = new List<int>();
                // Computer IDs are gathered from the tree, starting at its first node, into selIds
                // through the ref parameter. Duplicates are then removed. Entries are built from
                // every computer in Nodes whose ID is in that set, so a cloned localhost and its
                // original database node both yield an entry.
                GetNodeComputerIDs(treeList.Nodes.FirstNode, ref selIds);
                //filter out duplicates
                selIds = selIds.Distinct().ToList();
                //add data
                _CEList =
                    (from te in Nodes
                     where te.Type == EntityType.Computer &&
                        selIds.Contains(te.ComputerID)
                     select new ComputerEntry(te.Caption, te.OS, te.ComputerID, te.IsLocalHost)).ToList();
            } catch (Exception ex) {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");

        }

        #endregion

        #region event handling
        /// <summary>
        /// Interprets the result of the last ASSM operation and acts accordingly
        /// </summary>
        private void IntrepretResult() {
            // ASSMResult is compared with the literal 0, so any result whose underlying value is
            // above zero raises the selection updated event.
            if (lastTreeResult > 0) {
                GenerateSelectionUpdatedEvent();
            }
            // The result is reset after handling, so the same tree result is not acted on twice.
            lastTreeResult = ASSMResult.DoNothing;
        }

        private void treeList_CompareNodeValues(object sender, CompareNodeValuesEventArgs e) {
            try {
                // The tree node Id is used directly as an index into Nodes. This assumes each tree
                // node's Id matches its position in that collection.
                e.Result = EntityComparer(Nodes[e.Node1.Id], Nodes[e.Node2.Id]);
            } catch (Exception ex) {
                LANDETROLog.LogWarning("Exception raised when calling with: ID1={0}, ID2={1}, Nodes count= {2}", e.Node1.Id, e.Node2.Id, Nodes.Count);
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                // When the lookup or comparison throws, for example while Nodes is changing during
                // a sort, the pair is reported as equal and sorting continues instead of failing.
                e.Result = 0;
            }
        }
        #endregion
    }
}
