/*
 * Loads one computer or group row from the scan results database and merges it into the shared
 * Nodes list that backs the tree, creating any missing parent groups before the node that needs
 * them. These methods never change a node in place: each one clones the node, edits the clone, and
 * passes it with its index to a delegate through Invoke, so the list is changed on the control's
 * thread. After a computer is added or updated, its parent chain is walked upward to recompute
 * each group's average vulnerability level. When a computer moves to another group, the old chain
 * is walked first to drop it from those averages. Group UIDs are database group IDs plus
 * DbIDs.GroupsOffset, while a computer's UID is its raw computer ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Forms;

using CommonUtils;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Data;
using DevExpress.XtraTreeList.Nodes;

using FrameworkLib.Data;
using FrameworkLib.Communication;
using FrameworkLib.Utils.Enums;
using FrameworkLib.Utils;

using FrameworkLib.Dialogs;

using NorveRio;


namespace FrameworkLib {
  public partial class ComputersTreeControl : DevExpress.XtraEditors.XtraUserControl, IComputerTree {

    #region Computer Tasks

    #region Merge Computers From Redigator

    #region Update Computer From Db

    // Called by the background async thread.
    private TargetEntity UpdateExistingComputerFromDb(int computerID) {
      // Stays null when the query returns no row or throws before the node lookup; once the lookup
      // succeeds, the node object found in Nodes is returned even if a later step throws.
      TargetEntity realUiTe = null;
      GFILog.LogInfo(">>");

      try {
        // Prepare computer query
        string query = String.Format(Queries.GetCompDetails, computerID, EnviromentUtils.InstallID);

        // Query now the results db and retrieve the computer with the above id.
        DataSet ds = ScanResultsConnection.GetDataSet(query);

        // An empty result (no table or no row) only logs a warning, and the method returns null.
        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
          DataRow dr = ds.Tables[0].Rows[0];
          GFILog.LogInfo("Successfully found computer with ID {0}.", computerID);

          // First throws if no node has this UID; the catch below logs it and the method returns
          // null.
          realUiTe = Nodes.First(x => x.UID == computerID);
          // The clone collects all edits and later replaces the node at pos, so the list entry is
          // swapped rather than mutated.
          TargetEntity teFromDb = realUiTe.Clone() as TargetEntity;
          int pos = Nodes.IndexOf(realUiTe);

          GFILog.LogInfo("Preparing to update computer: {0}.", teFromDb.LogData);

          #region retrieving UI computer and and parent one

          string dataSetValue = "";
          // These names only label the logged values by position; the actual reads below go by
          // column name.
          var fields = new List<string>() { 
            "ComputerID", "IP", "Name", "ComputerGroupID", "GroupName", "ParentGroupID", "OverviewVulnerabilityLevel",
            "OperatingSystem", "NetworkRole", "IsVirtualMachine", "LastScanned", "AgentStatus"
          };

          // A mismatch between the two counts is only logged.
          GFILog.LogInfo("Expecting {0} fields and received {1} values", fields.Count, dr.ItemArray.Count());
          for (int i = 0; i < dr.ItemArray.Count(); i++) {
            var value = dr.ItemArray[i];
            if (i > 0) {
              dataSetValue += ", ";
            }

            dataSetValue += string.Format("Field[{0}]({1})='{2}'", i, i < fields.Count ? fields[i] : "", value);
          }
          NorveRio.GFILog.LogInfo("Data set value is: {0}", dataSetValue);

          #endregion


          #region computer validation and update

          // A null or zero group ID places the computer under Other Computers; a group ID of 5
          // maps to UID 5 + GroupsOffset, the form group nodes use in Nodes.
          int parentUID = dr.Field<Int32?>("ComputerGroupID") ?? 0;
          if (parentUID > 0) {
            parentUID = parentUID + DbIDs.GroupsOffset;
          } else {
            parentUID = DbIDs.OtherComputersID;
          }


          // The probe entity only carries a UID, and UIDComparer matches on that, so this asks
          // whether any node has the parent's UID.
          if (!Nodes.Contains(new TargetEntity(parentUID), new TargetEntity.UIDComparer())) {
            GFILog.LogInfo("Parent group is new. Its uid '{0}' was not found in cache. Trying to add it before the computer.", parentUID);

            if (parentUID == DbIDs.OtherComputersID) {
              GFILog.LogInfo("Parent group is Other Computers Group. Adding it...");
              AddOtherComputersGroup(true);
            } else if (AddNewGroupFromDb(DbIDs.GetRawGroupID(parentUID))) {
              NorveRio.GFILog.LogInfo("Parent group added successfully with id :{0}", parentUID);
            } else {
              GFILog.LogWarning("Failed to add parent group. Add it under Other Computers Group");
              parentUID = DbIDs.OtherComputersID;

              if (!Nodes.Contains(new TargetEntity(parentUID), new TargetEntity.UIDComparer())) {
                GFILog.LogInfo("Other Computers Group is new. Adding it...");
                AddOtherComputersGroup(true);
              }
            }
          }

          // teFromDb is still a clone of the cached node here, so ParentGroupID holds the parent
          // the tree currently shows.
          int oldParentUID = teFromDb.ParentGroupID;
          teFromDb.ParentGroupID = parentUID;

          if (oldParentUID != teFromDb.ParentGroupID) {
            NorveRio.GFILog.LogInfo("Computer {0} has changed parent form '{1}' to '{2}'. Updating parent...", teFromDb.LogData, oldParentUID, teFromDb.ParentGroupID);

            // Runs before the new parent is updated at the end, so the old chain stops counting
            // this computer in its averages first.
            UpdateParentOnComputerRemoved(oldParentUID, teFromDb.ComputerID);

            if (oldParentUID == DbIDs.OtherComputersID) {
              GFILog.LogInfo("The old parent is Other Computers group. Checking it if we should remove it or not...");
              // The computer's own node is excluded by reference because Nodes still shows it
              // under the old parent until the update below runs.
              var otherComputers = Nodes.FirstOrDefault(x => x.ParentGroupID == DbIDs.OtherComputersID && x != realUiTe);
              if (otherComputers != null) {
                NorveRio.GFILog.LogInfo("There are still some computers belonging to the Other Computers Group.");
              } else {
                NorveRio.GFILog.LogInfo("There are no more computers belonging to the Other Computers Group. Removing it...");
                var teGroup = Nodes.FirstOrDefault(x => x.Type == EntityType.OtherComputersGroup);
                if (teGroup != null) {
                  int originalGroupIndex = Nodes.IndexOf(teGroup);
                  GFILog.LogInfo("Removing other computers group at index {0}.", originalGroupIndex);
                  // removeTeDelegate takes the index of the node to drop, so the index is read
                  // just before the call.
                  Invoke(removeTeDelegate, originalGroupIndex);
                  NorveRio.GFILog.LogInfo("Removed other computers group.");
                } else {
                  NorveRio.GFILog.LogWarning("Other computers group Not found.");
                }
              }
            }
          }

          // The extension methods convert nullable database values into the entity's display
          // types.
          teFromDb.Name = dr.Field<string>("Name");
          teFromDb.ParentName = dr.Field<string>("GroupName");
          teFromDb.ComputerIP = dr.Field<string>("IP");
          teFromDb.OS = dr.Field<string>("OperatingSystem");
          teFromDb.VulnLevel = dr.Field<int?>("OverviewVulnerabilityLevel").ToVulnLevel();
          teFromDb.NetworkRole = dr.Field<string>("NetworkRole").ToNetworkRole();
          teFromDb.AgentStatus = dr.Field<int?>("AgentStatus").ToAgentStatus();
          teFromDb.LastScanTime = dr.Field<DateTime?>("LastScanned").ToLastScanTime();
          teFromDb.IsVirtualMachine = dr.Field<int?>("IsVirtualMachine").ToIsVirtualMachine();

          // Control.Invoke blocks until the delegate has run on the control's thread, so later
          // reads of Nodes see the replaced node.
          Invoke(updateExistingTeDelegate, pos, teFromDb);

          NorveRio.GFILog.LogInfo("Computer data updated for: {0}.", teFromDb.LogData);

          #endregion


          // The localhost node mirrors a real computer node, so it is refreshed from the same data
          // while its IsLocalHost flag is kept.
          if (GenericUtils.IsLocalhost(teFromDb)) {
            // also update localhost.
            int localHostPos = Nodes.IndexOf(teLocalHost);
            TargetEntity teLocalHostToBeUpdated = teLocalHost.Clone() as TargetEntity;
            // Copies from teFromDb, the updated computer data.
            teLocalHostToBeUpdated.CopyDataFrom(teFromDb);
            teLocalHostToBeUpdated.IsLocalHost = true;
            Invoke(updateExistingTeDelegate, localHostPos, teLocalHostToBeUpdated);
            // teLocalHost is reloaded from the list because the update delegate put a new object
            // at that index.
            teLocalHost = Nodes[localHostPos];
          }

          // Uses the updated parent to start the recalculation.
          UpdateParentOnComputerAddedOrUpdated(teFromDb.ParentGroupID, teFromDb.ComputerID);
        } else {
          GFILog.LogWarning("Failed to find computer with ID {0} in db. Tables count: {1}", computerID, ds.Tables.Count);
        }
      } catch (Exception e) {
        // Only the message is logged and the exception is swallowed; the caller sees only the
        // return value.
        NorveRio.GFILog.LogError("Exception caught: {0}", e.Message);
      }

      GFILog.LogInfo("<<");
      return realUiTe;
    }

    #endregion

    #region Add New Computer From Db

    /// <summary>
    /// Builds a new computer node from the database row, using the same parent resolution as the
    /// update path, and returns it; null means no row was found or the call threw before the node
    /// was created.
    /// </summary>
    private TargetEntity AddNewComputerFromDb(int computerID) {
      GFILog.LogInfo(">>");

      TargetEntity te = null;
      try {
        // Prepare computer query
        string query = String.Format(Queries.GetCompDetails, computerID, EnviromentUtils.InstallID);

        // Query now the results db and retrieve the computer with the above id.
        DataSet ds = ScanResultsConnection.GetDataSet(query);
        
        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
          DataRow dr = ds.Tables[0].Rows[0];
          GFILog.LogInfo("Successfully found computer with ID {0}.", computerID);

          #region retrieving UI computer and and parent one

          string dataSetValue = "";
          var fields = new List<string>() { 
            "ComputerID", "IP", "Name", "ComputerGroupID", "GroupName", "ParentGroupID", "OverviewVulnerabilityLevel",
            "OperatingSystem", "NetworkRole", "IsVirtualMachine", "LastScanned", "AgentStatus"
          };

          GFILog.LogInfo("Expecting {0} fields and received {1} values", fields.Count, dr.ItemArray.Count());
          for (int i = 0; i < dr.ItemArray.Count(); i++) {
            var value = dr.ItemArray[i];
            if (i > 0) {
              dataSetValue += ", ";
            }

            dataSetValue += string.Format("Field[{0}]({1})='{2}'", i, i < fields.Count ? fields[i] : "", value);
          }
          NorveRio.GFILog.LogInfo("Data set value is: {0}", dataSetValue);

          #endregion

          #region computer validation and update

          // Same mapping as in the update path: null or zero goes to Other Computers, and any
          // other value is offset into the group UID range.
          int parentUID = dr.Field<Int32?>("ComputerGroupID") ?? 0;
          if (parentUID > 0) {
            parentUID = parentUID + DbIDs.GroupsOffset;
          } else {
            parentUID = DbIDs.OtherComputersID;
          }

          if (!Nodes.Contains(new TargetEntity(parentUID), new TargetEntity.UIDComparer())) {
            GFILog.LogInfo("Parent group is new. Its uid '{0}' was not found in cache. Trying to add it before the computer.", parentUID);

            if (parentUID == DbIDs.OtherComputersID) {
              GFILog.LogInfo("Parent group is Other Computers Group. Adding it...");
              AddOtherComputersGroup(true);
            } else if (AddNewGroupFromDb(DbIDs.GetRawGroupID(parentUID))) {
              NorveRio.GFILog.LogInfo("Parent group added successfully with id :{0}", parentUID);
            } else {
              GFILog.LogWarning("Failed to add parent group. Add it under Other Computers Group");
              parentUID = DbIDs.OtherComputersID;

              if (!Nodes.Contains(new TargetEntity(parentUID), new TargetEntity.UIDComparer())) {
                GFILog.LogInfo("Other Computers Group is new. Adding it...");
                AddOtherComputersGroup(true);
              }
            }
          }

          // A computer's UID is its raw database ID, while group UIDs carry an offset, which keeps
          // the two kinds of ID from colliding in Nodes.
          te = new TargetEntity();
          te.Type = EntityType.Computer;
          te.ComputerID = computerID;
          te.UID =computerID;
          te.ParentGroupID = parentUID;
          te.Name = dr.Field<string>("Name");
          te.ParentName = dr.Field<string>("GroupName");
          te.ComputerIP = dr.Field<string>("IP");
          te.OS = dr.Field<string>("OperatingSystem");
          te.VulnLevel = dr.Field<int?>("OverviewVulnerabilityLevel").ToVulnLevel();
          te.NetworkRole = dr.Field<string>("NetworkRole").ToNetworkRole();
          te.AgentStatus = dr.Field<int?>("AgentStatus").ToAgentStatus();
          te.LastScanTime = dr.Field<DateTime?>("LastScanned").ToLastScanTime();
          te.IsVirtualMachine = dr.Field<int?>("IsVirtualMachine").ToIsVirtualMachine();

          NorveRio.GFILog.LogInfo("New computer data gathered ({0}).", te.LogData);

          // The parent group is in Nodes by this point, so the new node never shows up without its
          // parent.
          Invoke(addNewTeDelegate, Nodes, te);
          NorveRio.GFILog.LogInfo("The new computer was added to cache: {0}", te.LogData);

          #endregion

          // The check runs on the new node, so the localhost mirror is refreshed from it just as
          // in the update path.
          if (GenericUtils.IsLocalhost(te)) {
            int localHostPos = Nodes.IndexOf(teLocalHost);
            TargetEntity teLocalHostToBeUpdated = teLocalHost.Clone() as TargetEntity;
            teLocalHostToBeUpdated.CopyDataFrom(te);
            teLocalHostToBeUpdated.IsLocalHost = true;
            Invoke(updateExistingTeDelegate, localHostPos, teLocalHostToBeUpdated);
            teLocalHost = Nodes[localHostPos];
            NorveRio.GFILog.LogInfo("This new computer is localhost. Localhost node was updated as well: {0}...", teLocalHost.LogData);
          }

          // Adds the new computer's ID to each ancestor's ActualComputers and recomputes their
          // averages up to Entire Network.
          UpdateParentOnComputerAddedOrUpdated(te.ParentGroupID, te.ComputerID);
        } else {
          GFILog.LogWarning("Failed to find computer with ID {0} in db. Tables count: {1}", computerID, ds.Tables.Count);
        }
      } catch (Exception e) {
        NorveRio.GFILog.LogError("Exception caught: {0}", e.Message);
      }

      GFILog.LogInfo("<<");
      return te;
    }

    #endregion

    #region Add New Group From Db

    /// <summary>
    /// Recursive: a group whose parent is missing first adds that parent, and so on upward. Returns
    /// whether this group's parent UID is in Nodes at the end; a missing row or an exception
    /// returns false.
    /// </summary>
    private bool AddNewGroupFromDb(int groupID) {
      bool isParentValid = false;

      try {
        GFILog.LogInfo(">>");

        // Prepare group query
        string query = string.Format(Queries.GetOneGroup, groupID);

        // Query now the results db and retrieve the group with the above id.
        DataSet ds = ScanResultsConnection.GetDataSet(query);

        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
          DataRow dr = ds.Tables[0].Rows[0];
          NorveRio.GFILog.LogInfo("Successfully found group with ID {0}. Looking for its parent...", groupID);

          // Unlike computers, a group with no parent in the database goes directly under Entire
          // Network.
          int parentID = dr.Field<Int32?>("ParentGroupID") ?? 0;
          NorveRio.GFILog.LogInfo("Parent from db is: {0}. Validating...", parentID);

          if (parentID > 0) {
            parentID = parentID + DbIDs.GroupsOffset;
          } else {
            parentID = DbIDs.EntireNetworkID;
          }

          // if the parent is not in the ui tree list then add it.
          if (!Nodes.Contains(new TargetEntity(parentID), new TargetEntity.UIDComparer())) {
            NorveRio.GFILog.LogInfo("Parent group with UID {0}, could not be found. Trying to add it too.", parentID);

            // This result is overwritten at the end, where the final return value is computed.
            isParentValid = AddNewGroupFromDb(DbIDs.GetRawGroupID(parentID));

            // Nodes is checked directly because the recursive call reports whether the grandparent
            // is present, not the parent.
            if (Nodes.Contains(new TargetEntity(parentID), new TargetEntity.UIDComparer())) {
              NorveRio.GFILog.LogInfo("Parent group with UID {0} was successfully added to to the cache!", parentID);
              // ValidParentUIDs is shared through DbIDs, so it is locked while checked and
              // written; a UID already listed is only logged, never added twice.
              lock (DbIDs.ValidParentUIDs) {
                if (!DbIDs.ValidParentUIDs.Contains(parentID)) {
                  DbIDs.ValidParentUIDs.Add(parentID);
                  NorveRio.GFILog.LogInfo("New UID {0} added to la valid UIDs list.", parentID);
                } else {
                  NorveRio.GFILog.LogWarning("UID for the new group {0} is already present in valid UIDs list.", parentID);
                }
              }
            } else {
              NorveRio.GFILog.LogWarning("Unable to find parent {0}. Setting its parent to entire network.", parentID);
              // A parent that could not be added makes this group fall back to the top level.
              parentID = DbIDs.EntireNetworkID;
            }
          }

          int teLocalDomainPos = -1;
          string groupName = dr.Field<string>("Name");
          NorveRio.GFILog.LogInfo("Adding group {0} in tree", groupName);

          TargetEntity teGroup;

          // if the group is local domain then don't add a new node; instead update the local domain (with the real group id from db)
          if (GenericUtils.IsLocalDomain(groupName)) {
            NorveRio.GFILog.LogInfo("Group {0} is local domain. Replacing dummy Local Domain entity...", groupName);

            TargetEntity teOldLocalDomain = Nodes.First(x => x.Type == EntityType.LocalDomain);
            teLocalDomainPos = Nodes.IndexOf(teOldLocalDomain);
            teGroup = teOldLocalDomain.Clone() as TargetEntity;
          } else {
            teGroup = new TargetEntity();
            teGroup.Type = EntityType.Group;
          }

          teGroup.Name = groupName;
          teGroup.GroupID = groupID;
          
          // The UID comes from DbIDs.GetUIDForGroup, matching the UID form used for group lookups.
          teGroup.UID = DbIDs.GetUIDForGroup(groupID);
          teGroup.ParentGroupID = parentID;
          NorveRio.GFILog.LogInfo("New group entity created: {0}. Looking for its parent with ID {1}....", teGroup.LogData, teGroup.ParentGroupID);

          // A local domain replaces its placeholder at the index found earlier, while any other
          // group is added as a new node.
          if (teGroup.Type != EntityType.LocalDomain) {
            Invoke(addNewTeDelegate, Nodes, teGroup);
            NorveRio.GFILog.LogInfo("New group added to cache: {0}....", teGroup.LogData);
          } else {
            Invoke(updateExistingTeDelegate, teLocalDomainPos, teGroup);
          }

          // The result reflects only whether the parent this group ended up with is present.
          isParentValid = Nodes.Contains(new TargetEntity(teGroup.ParentGroupID), new TargetEntity.UIDComparer());
        } else {
          GFILog.LogWarning("Failed to find group with ID {0} in db. Tables count: {1}", groupID, ds.Tables.Count);
        }

      } catch (Exception e) {
        NorveRio.GFILog.LogError("Exception caught: {0}", e.Message);
      }

      GFILog.LogInfo("<<");
      return isParentValid;
    }

    #endregion

    #region Update Parents On Computer Added Or Updated

    /// <summary>
    /// Recursive: each pass updates one ancestor and moves to its parent, and the walk stops at
    /// Entire Network. Averages are rounded with Math.Round's default banker's rounding: levels 2
    /// and 3 give 2.5 and round to 2, while 3 and 4 give 3.5 and round to 4.
    /// </summary>
    private void UpdateParentOnComputerAddedOrUpdated(int parentID, int originalComputerID) {
      try {
        // Entire Network does not use ActualComputers: it averages every computer node with a
        // level above zero, skipping the localhost mirror so that machine is not counted twice.
        if (parentID == DbIDs.EntireNetworkID) { // validation for computers added to Entire Network
          // calculate the new avg vul level amongst all computers which have a vul level bigger than 0 (N/A)
          var computersVulnerabilities = Nodes.Where((x) => x.Type == EntityType.Computer && x.VulnLevel > 0 && !x.IsLocalHost).Select((x) => x.VulnLevel);
          TargetEntity teToUpdate = teEntireNetwork.Clone() as TargetEntity;
          int pos = Nodes.IndexOf(teEntireNetwork);

          // With no rated computers the level is 0, meaning N/A; this also avoids calling Average
          // on an empty sequence, which would throw.
          if( computersVulnerabilities.Count() > 0 ) {
            teToUpdate.VulnLevel = (int) Math.Round(computersVulnerabilities.Average());
          } else {
            teToUpdate.VulnLevel = 0;
          }

          Invoke(updateExistingTeDelegate, pos, teToUpdate);
        } else {
          // get a cloned copy of this node and update its data (because we cannot do it directly).
          TargetEntity teParent = Nodes.First(x => x.UID == parentID);
          // The clone's ActualComputers is what gets edited and sent back through the delegate.
          TargetEntity teToUpdate = teParent.Clone() as TargetEntity;
          int pos = Nodes.IndexOf(teParent);

          // directly add this computer in 'computers' list of this node.
          if (!teToUpdate.ActualComputers.Contains(originalComputerID)) {
            // The guard keeps the ID from being listed twice when an existing computer is updated
            // again.
            teToUpdate.ActualComputers.Add(originalComputerID);
          }

          // calculate the new avg vul level amongst all the computer which have a vul level higher than 0 (N/A)
          var computersVulnerabilities = Nodes.Where((c) => c.VulnLevel > 0 && teToUpdate.ActualComputers.Contains(c.ComputerID)).Select((c) => c.VulnLevel);
          if( computersVulnerabilities.Count() > 0 ) {
            teToUpdate.VulnLevel = (int) Math.Round(computersVulnerabilities.Average());
          } else {
            teToUpdate.VulnLevel = 0;
          }

          // Each level is written before the recursion, so the next level up sees the current
          // state of Nodes.
          Invoke(updateExistingTeDelegate, pos, teToUpdate);

          // go to parent's parent.
          UpdateParentOnComputerAddedOrUpdated(teToUpdate.ParentGroupID, originalComputerID);
        }
      }
      catch(Exception exc) {
        // An exception at any level ends the walk there, so the ancestors above it are left
        // unchanged.
        NorveRio.GFILog.LogError("Exception caught: {0}", exc.Message);
      }
    }

    #endregion

    #region Update Parents On Computer Removed

    /// <summary>
    /// Mirror of the add walk: removes the computer ID from each ancestor and recomputes its
    /// average, stopping when it reaches Entire Network, which this walk does not update.
    /// </summary>
    private void UpdateParentOnComputerRemoved(int parentID, int originalComputerID) {
      try {
        if( parentID != DbIDs.EntireNetworkID ) { // validation for computers removed from Entire Network
          // get a cloned copy of this node and update its data (because we cannot do it directly).
          TargetEntity teParent = Nodes.First(x => x.UID == parentID);
          TargetEntity teToUpdate = teParent.Clone() as TargetEntity;
          int pos = Nodes.IndexOf(teParent);
          
          // directly remove the vuln level of this computer from calculations in the future.
          teToUpdate.ActualComputers.Remove(originalComputerID);

          // calculate the new avg vul level amongst all the remaining computer which have a vul level higher than 0 (N/A)
          var computersVulnerabilities = Nodes.Where((c) => c.VulnLevel > 0 && teToUpdate.ActualComputers.Contains(c.ComputerID)).Select((c) => c.VulnLevel);
          // Zero means N/A when none of the remaining computers has a rating.
          if( computersVulnerabilities.Count() > 0 ) {
            teToUpdate.VulnLevel = (int) Math.Round(computersVulnerabilities.Average());
          } else {
            teToUpdate.VulnLevel = 0;
          }

          // The parent for the next step is read from teParent, the node as it was before this
          // update.
          Invoke(updateExistingTeDelegate, pos, teToUpdate);

          // go to parent's parent.
          UpdateParentOnComputerRemoved(teParent.ParentGroupID, originalComputerID);
        }
      }
      catch(Exception exc) {
        // As in the add walk, an exception at any level stops the walk upward.
        NorveRio.GFILog.LogError("Exception caught: {0}", exc.Message);
      }
    }

    #endregion

    #endregion

    #endregion

    /// <summary>
    /// Adds a new node in the backing list and also the UI (to avoid the 'List changed exception'.
    /// </summary>
    /// <param name="nodesList">the list to be updated (may not be the actual list)</param>
    /// <param name="teToBeAdded">the node to be added.</param>
    private void AddNewTE(BindingList<TargetEntity> nodesList, TargetEntity teToBeAdded) {
      GFILog.LogInfo(">>");

      /* perform the following steps:
       *  * suspend the layout of the UI control (so that there is no flicker on the UI).
       *  * remember the current node index, which is displayed on top of the ui control.
       *  * update the UI (using the .net 2.0 trick which avoid the 'item changed exception')
       *  * trigger the ui list refresh/update.
       *  * resume (unpause) the layout of the UI control (screen refreshes and everything is back to normal).
       */

      treeList.SuspendLayout();
      // BeginUpdate and EndUpdate bracket the list change, and the finally block releases the tree
      // even if Add throws.
      treeList.BeginUpdate();
      try {
      // The top visible index is only logged before and after the add; it is not restored.
      int topInd = treeList.TopVisibleNodeIndex;
      GFILog.LogInfo("Before update top index is: {0}", topInd);

      // Adding to the BindingList raises the ListChanged event that the bound tree reacts to,
      // which is why the tree is held in update mode around it.
      nodesList.Add(teToBeAdded);
      } finally {
        treeList.EndUpdate();
        treeList.ResumeLayout();
      }
      GFILog.LogInfo("After update top index is : {0}", treeList.TopVisibleNodeIndex);
      GFILog.LogInfo("<<");
    }
  }
}
