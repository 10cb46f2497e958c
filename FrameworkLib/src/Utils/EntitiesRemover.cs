/*
 * Removes the computers, mobile devices and groups selected in the computers tree from the
 * database, after a license check and user confirmation. Remove runs the checks on the UI thread,
 * starts a BackgroundWorker and then blocks on a modal busy dialog. worker_DoWork opens one
 * connection and one transaction and passes each selected tree node to RemoveGroupMembers, which
 * recurses into the children of groups. worker_RunWorkerCompleted closes the dialog, commits
 * unless the user stopped the operation, reports errors and reloads the tree. The
 * errorsEncountered and operationStoppedByUser fields carry the worker's results to the completion
 * handler.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using CalvaTro.ComputerTreeTypes;
using Logging;
using DevExpress.XtraTreeList.Nodes;
using HubBetweenProducts;
using Branding;
using UnmanagedLibraries;
using System.Linq;
using System.ComponentModel;
using FrameworkLib.Properties;
using ManagedCoreOP.Utils;
using ManagedCoreOP.Utils.ModulesCommunication;
using ManagedCoreUI;

namespace FrameworkLib.Utils
{
	class EntitiesRemover
	{
		private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// RemoveGroupMembers indexes this list with the tree node Id, so its order must match the
		/// Ids of the nodes in treeList.
		/// </summary>
		private BindingList<TargetEntity> nodes;
		private readonly CalvaTro.IFramework framework;
		private readonly IBranding branding;
		private readonly string messageBoxTitle;
		private readonly BackgroundWorker worker;
		private ThreadProgressDlg busyDlg;
		/// <summary>
		/// Created in worker_DoWork and wrapped in its transaction; the completion handler commits
		/// through it and frees it.
		/// </summary>
		private int connHandle;
		/// <summary>
		/// Set through the ref argument of RemoveGroupMembers when any removal fails, then read
		/// after the worker ends to decide whether to show the error message.
		/// </summary>
		private bool errorsEncountered;
		/// <summary>
		/// Set when a cancellation is seen; while it is true, the completion handler skips the
		/// commit.
		/// </summary>
		private bool operationStoppedByUser;
		private DevExpress.XtraTreeList.TreeList treeList;
		private Commands commands;


		public EntitiesRemover(CalvaTro.IFramework framework, DevExpress.XtraTreeList.TreeList treeList, BindingList<TargetEntity> nodes)
		{
			Log.Debug(">>");

			branding = BrandingFactory.Make();
			messageBoxTitle = branding.GetString(BrandingID.MAIN_TITLE);

			try
			{
				this.framework = framework;
				this.treeList = treeList;
				this.nodes = nodes;

				errorsEncountered = false;
				operationStoppedByUser = false;

				commands = new Commands();

				worker = new BackgroundWorker();
				// Cancellation support lets worker_DoWork and RemoveGroupMembers poll
				// CancellationPending between entities and stop early.
				worker.WorkerSupportsCancellation = true;
				worker.DoWork += worker_DoWork;
				worker.RunWorkerCompleted += worker_RunWorkerCompleted;
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}

			Log.Debug("<<");
		}

		public void Remove()
		{
			Log.Debug(">>");

			try
			{
				List<ITargetEntity> selection = this.framework.ComputersTree.GetCurrentSelection();

				Log.DebugFormat("There are {0} computers in the selection marked for removal...", selection.Count);

				// Because of short-circuit evaluation, the confirmation prompts appear only after
				// the license check has passed.
				if (IsDeleteComputersAllowedByLicense(selection) && UserConfirmedRemoval(selection))
				{
					Log.Debug("Starting the worker thread on which the actual removal will be made...");
					// The worker starts before the modal dialog because ShowDialog blocks this
					// thread until worker_RunWorkerCompleted closes the dialog.
					worker.RunWorkerAsync();

					Log.Debug("Worker thread started. Showing the busy\\working dialog...");
					busyDlg = new ThreadProgressDlg();
					busyDlg.Description = Resources.Msg_RemovingComputers;
					busyDlg.ShowDialog();

					// These requests are sent only after the dialog closes, so the agents list and
					// the licensing module refresh after the removal has finished.
					framework.SendRequest("Framework", Mod_Config_ManageAgents.Path, "RefreshAgentsList", false, false);

					// A serialized moduleType call with run_in_background set to "1" is the
					// payload of the licensing Refresh request.
					moduleType license = new moduleType();
					license.call               = new callType();
					license.call.caller        = "Framework";
					license.call.module        = Mod_Config_General_Licensing.ID;
					license.call.method        = "Refresh";
					license.call.run_in_background = "1";

					framework.SendRequest("Framework", Mod_Config_General_Licensing.Path, "Refresh", false, true, license.Save());
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}

			Log.Debug("<<");
		}

		/// <summary>
		/// Removes the entity behind one tree node. For a group or user node, it first recurses
		/// into every child and then removes the group row only if no child failed and the group is
		/// not virtual. A failed computer removal sets GetErrors, and the callers pass that flag up
		/// to errorsEncountered.
		/// </summary>
		public void RemoveGroupMembers(TreeListNode node, int nssAdoConnection, BackgroundWorker paramBackgroundWorker, DoWorkEventArgs e, ref bool GetErrors)
		{
			Log.Debug(">>");

			try
			{
				if (paramBackgroundWorker.CancellationPending)
				{
					e.Cancel = true;
					operationStoppedByUser = true;
					return;
				}

				TargetEntity obj = nodes[node.Id];

				if (obj.Type == EntityType.COMPUTER)
				{
					if (!commands.RemoveComputer(nssAdoConnection, obj))
					{
						GetErrors = true;
					}
				}
				else if (obj.Type == EntityType.MOBILE_DEVICE) 
				{
					// The account tied to the mobile device is unmanaged before its computer
					// record is removed.
					DBProcessorOPLibrary.UnmanageMobileDeviceCorrespondingAccount(nssAdoConnection, obj.ComputerID);

					if (!commands.RemoveComputer(nssAdoConnection, obj))
					{
						GetErrors = true;
					}
				}
				else if ((obj.Type == EntityType.GROUP) || (obj.Type == EntityType.USER))
				{
					if (node.HasChildren)
					{
						// This local flag keeps the children's failures separate, so they can
						// block the removal of this group; afterwards they are copied into the
						// caller's flag.
						bool ReminderGetErrors = false;

						for (int i = 0; i < node.Nodes.Count; i++)
						{
							if (paramBackgroundWorker.CancellationPending)
							{
								e.Cancel = true;
								operationStoppedByUser = true;
								return;
							}

							RemoveGroupMembers(node.Nodes[i], nssAdoConnection, paramBackgroundWorker, e, ref ReminderGetErrors);
						}

						// Example: in a group of two computers where one removal fails, the group
						// row is kept and an error is reported, while the other computer is still
						// removed.
						if (ReminderGetErrors)
						{
							GetErrors = true;
						}
						else
						{
							// A group flagged IsVirtual gets no RemoveComputerGroup call; only its
							// children are processed.
							if (!obj.IsVirtual)
							{
								if (paramBackgroundWorker.CancellationPending)
								{
									e.Cancel = true;
									operationStoppedByUser = true;
									return;
								}

								commands.RemoveComputerGroup(nssAdoConnection, obj);
							}
						}
					}
					else
					{
						if (!obj.IsVirtual)
						{
							if (e.Cancel)
							{
								operationStoppedByUser = true;
								return;
							}

							commands.RemoveComputerGroup(nssAdoConnection,  obj);
						}
					}
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}

			Log.Debug("<<");
		}

		/// <summary>
		/// Runs on the worker thread. It resets the result flags so that an earlier run cannot
		/// affect this one, then opens one connection and a single transaction that covers every
		/// removal.
		/// </summary>
		private void worker_DoWork(object sender, DoWorkEventArgs e)
		{
			Log.Debug(">>");

			try
			{
				errorsEncountered = false;
				operationStoppedByUser = false;

				connHandle = DBProcessorOPLibrary.CreateNssa("7C5B7940-3BC4-4888-A8E4-F948A163BD20");
				DBProcessorOPLibrary.BeginTrans(connHandle); // this will open a transaction that will encapsulate all removals in a big HUGE actomic operation!

				Log.Debug("Preparing to remove...");


				// Walks the treeList.Selection nodes rather than the entity list used for the
				// prompts. errorsEncountered is passed by ref, so a failure anywhere in the
				// recursion sets the shared flag.
				for (int i = 0; i < treeList.Selection.Count; i++)
				{
					if (((BackgroundWorker)sender).CancellationPending)
					{
						e.Cancel = true;
						operationStoppedByUser = true;
						return;
					}

					RemoveGroupMembers(treeList.Selection[i], connHandle, ((BackgroundWorker)sender), e, ref errorsEncountered);
				}

				Log.Debug("Selected computers removed.");
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}

			Log.Debug("<<");
		}

		/// <summary>
		/// Raised after the worker ends. Closing busyDlg first lets the ShowDialog call in Remove
		/// return, and Remove then sends its refresh requests.
		/// </summary>
		private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			Log.Debug(">>");

			try
			{
				busyDlg.Close();

				// commit changes to the database unless the user stopped the operation...
				if (!operationStoppedByUser)
				{
					DBProcessorOPLibrary.CommitTrans(connHandle);
					DBProcessorOPLibrary.FreeNssa(connHandle);

					if (errorsEncountered)
					{
						Log.DebugFormat("Errors encountered. Notifying user: {0}", Resources.Msg_RemoveSelectedComputersError);
						MessageBox.Show(Resources.Msg_RemoveSelectedComputersError, messageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}

				Log.DebugFormat("Requesting a computers reload...");

				((ComputersTreeControl)framework.ComputersTree).ReloadFromDB(); // need to perform a reload to affect changes in the container!

				framework.SendRequest("Framework", "idRemediationDeployment", "Refresh", false, false);
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}

			Log.Debug("<<");
		}

		/// <summary>
		/// Counts the licensed entries and asks the license library whether that many may be
		/// deleted; only a return value of 1 allows it. Example: three selected computers, two of
		/// them licensed, pass 2. Any other result shows an error and gives false, and so does an
		/// exception.
		/// </summary>
		private bool IsDeleteComputersAllowedByLicense(List<ITargetEntity> selection)
		{
			bool retValue = false;

			try
			{
				int licensedComputersInSelection = selection.Count(te => te.IsLicensed);

				Log.DebugFormat("There are {0} licensed computers marked in selection. Checking license restrinction for this operation...", licensedComputersInSelection);

				if (DorvalixLicenseLibrary.CanComputersBeDeleted(licensedComputersInSelection) == 1)
				{
					retValue = true;
					Log.Debug("License granted permision to execute the removal...");
				}
				else
				{
					Log.Debug("Current license does not allow the deletion of computers!");
					MessageBox.Show(Resources.Msg_CantUseOptionsLicenseInvalid, messageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}

			return retValue;
		}

		/// <summary>
		/// Asks the general question built by GetUserMessage. Only after a Yes does it ask a second
		/// warning, when agents or relays in use are affected. Each No answer makes the method
		/// return false.
		/// </summary>
		private bool UserConfirmedRemoval(List<ITargetEntity> selection)
		{
			bool retValue = true;

			try
			{
				Log.Debug("Asking user if sure...");

                if (
                    MessageBox.Show(GetUserMessage(selection), messageBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Log.Debug("User confirmed the operation...");
				}
				else
				{
					retValue = false;
					Log.Debug("User canceled the operation.");
				}

				// no second confirmation if first one wasn't confirmed at all...
				if (retValue)
				{
					// do we have managed agents in the delete selection, if yes ask the user again if he really wants that...

					bool hasAgent = selection.Exists(te => te.AgentStatus >= EntityStatus.AGENT_INSTALLED);
					string relayParent;
					bool hasRelay = WillDeleteRelayInUse(selection, out relayParent);

					// A relay in use with no installed agent in the selection gets no second
					// prompt; only hasAgent, alone or together with hasRelay, leads to one.
					if (hasAgent && hasRelay)
					{
						Log.Debug("There are computers with agent installed and relays in the selection. Let the user known...");

						if (selection.Count > 1)
						{
							retValue = MsgBox.Show(Resources.IDS_AgentAndRelayToRemove, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
						}
						else if (selection.Count == 1)
						{
							// For a single selection, the message names the relay's upstream
							// parent, or the branded main title when that parent is empty.
							if (string.IsNullOrEmpty(relayParent))
							{
								relayParent = String.Format(Resources.IDS_DeleteComputer_RelayUpstreamRequiredMainServer, branding.GetString(BrandingID.MAIN_TITLE));
							}
							else
							{
								relayParent = String.Format(Resources.IDS_DeleteComputer_RelayUpstreamRequired, relayParent);
							}
							retValue = MsgBox.Show(relayParent, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
						}
					}
					else if (hasAgent)
					{
						Log.Debug("There are computers with agent installed in the selection. Let the user known...");

						retValue = MsgBox.Show(Resources.Msg_AgentsRemovingQuestion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
					}
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}

			return retValue;
		}

		/// <summary>
		/// Opens the relay configuration of each selected computer and stops at the first one for
		/// which deactivating relay functionality is reported unsafe. Entries that are not
		/// computers are skipped. relayParent gets the parent reported by the last computer
		/// checked, so after a break it is the parent of that unsafe relay.
		/// </summary>
		private bool WillDeleteRelayInUse(List<ITargetEntity> selection, out string relayParent)
		{
			bool hasRelay = false;
			relayParent = string.Empty;

			CrmiModuleLib.RelayManagementConfig relayConfig = new CrmiModuleLib.RelayManagementConfigClass();
			int nssAdoConnection = UnmanagedLibraries.DBProcessorOPLibrary.CreateNssa("7C5B7940-3BC4-4888-A8E4-F948A163BD20");
			relayConfig.NssAdoConnection = nssAdoConnection;

			string parent;

			foreach (var item in selection)
			{
				if (item.Type == EntityType.COMPUTER)
				{
					relayConfig.OpenByComputerID(item.ComputerID);
					bool result = relayConfig.IsDeactivatingRelayFunctionalitySafe(out parent);
					relayParent = parent;
					if (!result)
					{
						hasRelay = true;
						break;
					}
				}
			}
			return hasRelay;
		}

        /// <summary>
        /// Chooses the confirmation text. isSingleSelection and groupsInSelection come from the raw
        /// list returned by GetCurrentRawSelection, computersInSelection comes from the list passed
        /// in, and groupsContainComputers is true when the passed list holds more computers than
        /// the raw one.
        /// </summary>
        private string GetUserMessage(List<ITargetEntity> selection)
        {
            string messageToUser = Resources.Msg_SureToRemoveComputersAndGroups;

            try
            {
                Log.Debug(">>");

                List<ITargetEntity> netSelection = this.framework.ComputersTree.GetCurrentRawSelection();

                // Example: the raw list holds one group and the passed list holds three computers,
                // so 3 > 0 makes groupsContainComputers true and the single group-and-content
                // message is chosen.
                bool isSingleSelection = netSelection.Count == 1,
                     groupsInSelection = netSelection.Exists(te => te.Type != EntityType.COMPUTER),
                     computersInSelection = selection.Exists(te => te.Type == EntityType.COMPUTER),
                     groupsContainComputers = selection.Count(te => te.Type == EntityType.COMPUTER) >
                                              netSelection.Count(te => te.Type == EntityType.COMPUTER);

                Log.DebugFormat("Computing user message considering: IsSingleSelection={0}, groupsInSelection={1}, computersInSelection={2}, groupsContainComputers={3}",
                                 isSingleSelection, groupsInSelection, computersInSelection, groupsContainComputers);

                if (isSingleSelection)
                {
                    if (groupsInSelection && groupsContainComputers)
                    {
                        messageToUser = String.Format(Resources.Msg_SureToRemoveSingleGroupAndItsContent, netSelection[0].Caption);
                    }
                    else
                    {
                        messageToUser = String.Format(Resources.Msg_SureToRemoveSingle, netSelection[0].Caption);
                    }
                }
                else
                {
                    // XOR is true when exactly one kind is present. Example: two groups and no
                    // computers give the groups-only text; one group plus one computer falls
                    // through to the else branch.
                    if (computersInSelection ^ groupsInSelection)
                    {
                        if (computersInSelection)
                        {
                            messageToUser = Resources.Msg_SureToRemoveComputers;
                        }
                        else
                        {
                            messageToUser = Resources.Msg_SureToRemoveGroups;
                        }
                    }
                    else
                    {
                        if (groupsContainComputers)
                        {
                            messageToUser = Resources.Msg_SureToRemoveGroupsAndTheirContent;
                        }
                        else
                        {
                            messageToUser = Resources.Msg_SureToRemoveComputersAndGroups;
                        }
                    }
                }

                Log.DebugFormat("Computed user message is: '{0}'", messageToUser);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            Log.Debug("<<");

            return messageToUser;
        }
	}
}
