/*
 * Shows an update history XML file as a tree of sessions, updates and their details, and answers
 * framework requests that drive a warning bar. LoadHistory rebuilds the tree from the file, and
 * UpdateActionsState keeps the expand and collapse links in step with the selection and the
 * expansion state. RefreshDataForYellowBarWarnings rereads the same file to fill two fields: a
 * count of failed non-manual sessions and the newest date of a succeeded patches update. OnRequest
 * compares those fields with stored check times. The Set methods write the current time back,
 * either to the history file or to UpdatesConfig, in the same dd/MM/yyyy HH:mm:ss invariant format
 * the readers parse.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.IO.Pipes;
using System.Reflection;
using System.Xml.Serialization;
using Microsoft.Win32;
using System.Diagnostics;
using System.Security.Principal;
using CalvaTro;
using CalvaTro.UI;
using NorveRio;
using LsapiDotnet;
using CRMIMODULELib;
using bralavio;
using System.Security.AccessControl;

namespace OperationsUpdates
{
	/// <summary>
	/// Page control for the framework; its request handler and its UI events both feed into the
	/// same few private methods that load the history or forward work to other modules.
	/// </summary>
	[PagePart]
	public class UpdatesHistory : PageControl
	{
		#region Private Members 

		IContainer			components;
		/// <summary>
		/// Written only by RefreshDataForYellowBarWarnings and read by OnRequest, so each check
		/// request refreshes it first.
		/// </summary>
		private int				errorsFoundOnScheduledUpdates				= 0;
		/// <summary>
		/// Newest succeeded patches update found by the last refresh; it starts at a fixed early
		/// date so that any real date compares as newer.
		/// </summary>
		private System.DateTime	latestPatchesUpdated					= new DateTime(2008, 1, 1);
		#endregion

		#region Windows Form Controls

		private System.Windows.Forms.Panel panelPlaceHolder2;
		private CalvaTro.UI.ActionsNavigationPanel navActions;
		private CalvaTro.UI.ActionsNavigationPanel navCommonTasks;
		private CalvaTro.UI.ActionLinkLabel commonEditScheduledUpdates;
		private CalvaTro.UI.ActionLinkLabel commonCheckForUpdates;
		private ImageList imageListMain;
		private Panel panelContentMain;
		private CalvaTro.UI.ActionLinkLabel commonTaskNewScheduledScan;
		private TreeView treeViewUpdates;
		private CalvaTro.UI.ActionLinkLabel actionExpandAll;
		private CalvaTro.UI.ActionLinkLabel actionCollapseAll;
		private PageHeaderEx pageHeaderUpdates;
		private BackgroundWorker backgroundUpdatePipeThread;
		private ContextMenuStrip contextMenuNode;
		private ToolStripMenuItem mniEditSchedUpdatesOptions;
		private ToolStripMenuItem mniCheckForUpdates;
		private CalvaTro.UI.ActionLinkLabel actionExpand;
		private CalvaTro.UI.ActionLinkLabel actionCollapse;
		private ContextMenuStrip contextMenuTvUpdates;
		private ToolStripMenuItem mniExpand;
		private ToolStripMenuItem mniCollapse;
		private ToolStripMenuItem mniExpandAll;
		private ToolStripMenuItem mniCollapseAll;
		private CalvaTro.UI.ActionLinkLabel commonEditProxySettings;
		private ToolStripMenuItem editProxySettingsToolStripMenuItem;

		#endregion

		#region Constructor 

		/// <summary>
		/// InitializeComponent must run first so the controls exist. The page-wide context menu is
		/// contextMenuNode, while the tree view keeps its own contextMenuTvUpdates.
		/// </summary>
		public UpdatesHistory()
		{
			InitializeComponent();
			GFILog.InitializeLogging(Utils.MODULE_NAME, @"activitymonitor");
			CreateControl();
			ContextMenuStrip = contextMenuNode;
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Dispatches on the method string. Only CheckForUpdatesErros and CheckForNewPatches return
		/// a bool; every other path, including a caught exception, returns null.
		/// </summary>
		public override object OnRequest(string senderId, string method, params object[] list)
		{
			GFILog.LogInfo(">>");
			try
			{
				string str = "Request received from: {0} with method: {1}";
				GFILog.LogInfo(str, senderId, method);

				// Wakes two modules, initializes the bar with this page and the framework, and
				// only then updates it.
				if (method.Equals("ShowUpdatesBar"))
				{
					GFILog.LogInfo("Method recognized. Waking up modules...");
					Framework.SendRequest("idOperationsUpdates", "DORVALIXVersion", "WAKE_UP", false, true, null);
					Framework.SendRequest("idOperationsUpdates", "DORVALIXLicense", "WAKE_UP", false, true, null);

					GFILog.LogInfo("Initializing bar...");
					YellowBarUtils.YellowBar.Initialize(this, Framework);

					GFILog.LogInfo("Updating bar...");
					YellowBarUtils.YellowBar.Update();
					GFILog.LogInfo("Bar updated. Waking up remediation module...");
					Framework.SendRequest(ID, "idRemediationDeployment", "WAKE_UP", false, null);
					return null;
				}

				if (method.Equals("Refresh"))
				{
					GFILog.LogInfo("Method recognized. Reloading history...");
					LoadHistory();
					UpdateActionsState();
					return null;
				}

				#region START
				// Example: three failed scheduled sessions performed after last_checked give a
				// count of 3 and return true, while failed manual sessions add nothing to the
				// count.
				if (method.Equals("CheckForUpdatesErros"))
				{
					RefreshDataForYellowBarWarnings();
					if (errorsFoundOnScheduledUpdates >= 3)
					{
						GFILog.LogInfo("At least 3 consecutive errors found on scheduled updates");
						return true;
					}
					else
						return false;
				}
				#endregion

				#region START
				// There is no return here, so control runs through the later checks, none of which
				// match, and reaches the final return null.
				if (method.Equals("UpdateCheckForUpdatesErros"))
				{
					SetErrorsLastCheckTimestamp();
				}
				#endregion

				#region START
				if (method.Equals("CheckForNewPatches"))
				{
					RefreshDataForYellowBarWarnings();
					// The comparison is strict, so a patch date equal to the stored check time
					// returns false. When nothing is stored or it fails to parse, the getter's
					// fixed fallback date applies.
					if (latestPatchesUpdated > GetNewPatchesLastCheckTimestamp())
						return true;
					else
						return false;
				}
				#endregion
				
				#region START
				if (method.Equals("UpdateCheckForNewPatchesTimestamp"))
				{
					SetNewPatchesLastCheckTimestamp();
				}
				#endregion

				#region START
				if (method.Equals("RefreshLicenseData"))
				{
					YellowBarUtils.YellowBar.Update();
				}
				#endregion

				#region START
				// The first argument is an XML message; its inner call method selects the action.
				if (method.Equals("from framework") && (list.Length > 0) && (list[0] is string))
				{
					string xml = list[0] as string;
					GFILog.LogInfo("Request from {0} with method {1} has param: {2} ", senderId, method, xml);
					global::Utils.ModulesCommunication.moduleType data = global::Utils.ModulesCommunication.moduleType.Load(xml);

					if (data.call.method.Equals("UpdateYellowBar"))
					{
						if (data.call.@params.Length > 0)
						{
							int val = -1;
							string value = data.call.@params[0].value;
							// If the text is not an integer, TryParse overwrites val with 0, so
							// for example "abc" passes 0 rather than -1.
							int.TryParse(value, out val);
							YellowBarUtils.YellowBar.InterpretNagWareResponse(val);
						}
					}
					else if (data.call.method.Equals("RefreshLicenseData"))
					{
						YellowBarUtils.YellowBar.Update();
					}
				}
				#endregion

				#region START
				// Lets another module open the proxy dialog by sending the action name as the
				// first argument.
				if (method.Equals("select") && (list.Length > 0) && (list[0] is string))
				{
					string args = list[0] as string;

					if (args.Equals("EditProxySettings"))
					{
						EditProxySettings();
					}
				}
				#endregion
			}
			catch (Exception ex)
			{
				GFILog.LogError("Exception caught: {0}", ex.Message);
			}
			GFILog.LogInfo("<<");

			return null;
		}

		public override void OnSelect()
		{
			Framework.SetStatusBar("", -1, false);
			base.OnSelect();
		}

		public override bool OnContextHelp()
		{
			ManagedCoreOP.HelpLauncher.Launch(this, Properties.InternalStrings.HelpTopic_Main);
			return true;
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// This single path is shared by the loader, the warning refresh and the last_checked
		/// writer, so all three always read or write the same file.
		/// </summary>
		private string GetHistoryFilePath()
		{
			return global::Utils.ProductDirectories.GetDataDir() + "\\Update\\updatehistory.xml";
		}

		/// <summary>
		/// Rebuilds the whole tree on each call. An exception, for example from a non-numeric
		/// session type in Convert.ToInt32, is logged and stops the loop, leaving the nodes added
		/// so far in the tree.
		/// </summary>
		public void LoadHistory()
		{
			GFILog.LogInfo(">>");
			try
			{
				treeViewUpdates.Nodes.Clear();

				// Load History XML File
				string strPathFile = GetHistoryFilePath();
				GFILog.LogInfo("Loading history from file: {0}", strPathFile);
				UpdatesHistoryLog updateHistory = UpdatesHistoryLog.Load(strPathFile);
				// A file with no sessions leaves the tree empty after the clear above.
				if (updateHistory.Session == null)
				{
					GFILog.LogInfo("There is no updates history to load");
					return;
				}
				GFILog.LogInfo("Preparing to load {0} sessions.", updateHistory.Session.Length);
				
				foreach (UpdatesHistoryLogSession session in updateHistory.Session)
				{
					// Create session node
					TreeNode sessionNode;
					// The session status string is matched against the status numbers. Any status not
					// listed, including Failed, falls through to the failed text and icon.
					if (session.status.Equals(UpdateSessionStatus.Done.ToString()))
					{
						sessionNode = treeViewUpdates.Nodes.Add(String.Format(Properties.Resources.IDS_SessionDone, GetSessionTypeString((SessionType)Convert.ToInt32(session.type)), session.performed));
						sessionNode.ImageIndex = 0;
					}
					else if (session.status.Equals(UpdateSessionStatus.DoneWithErrors.ToString()))
					{
						sessionNode = treeViewUpdates.Nodes.Add(String.Format(Properties.Resources.IDS_SessionDoneErrors, GetSessionTypeString((SessionType)Convert.ToInt32(session.type)), session.performed));
						sessionNode.ImageIndex = 1;
					}
					else if (session.status.Equals(UpdateSessionStatus.Canceled.ToString()))
					{
						sessionNode = treeViewUpdates.Nodes.Add(String.Format(Properties.Resources.IDS_SessionCancel, GetSessionTypeString((SessionType)Convert.ToInt32(session.type)), session.performed));
						sessionNode.ImageIndex = 10;
					}
					else if (session.status.Equals(UpdateSessionStatus.Postponed.ToString()))
					{
						sessionNode = treeViewUpdates.Nodes.Add(String.Format(Properties.Resources.IDS_SessionPostponed, GetSessionTypeString((SessionType)Convert.ToInt32(session.type)), session.performed));
						sessionNode.ImageIndex = 1;
					}
					else
					{
						sessionNode = treeViewUpdates.Nodes.Add(String.Format(Properties.Resources.IDS_SessionFailed, GetSessionTypeString((SessionType)Convert.ToInt32(session.type)), session.performed));
						sessionNode.ImageIndex = 2;
					}
					// Keeps the same icon when the node is selected; the same is done for each
					// update node.
					sessionNode.SelectedImageIndex = sessionNode.ImageIndex;


					// The details child is added only when there is text to show.
					if ((session.StatusDetails != null) && (session.StatusDetails != ""))
					{
						TreeNode statusNode = sessionNode.Nodes.Add(String.Format(Properties.Resources.IDS_SessionDetails, session.StatusDetails));
						statusNode.ImageIndex = 9;
						statusNode.SelectedImageIndex = statusNode.ImageIndex;
					}

					// Add session's updates
					if (session.Update != null)
					{
						foreach (UpdatesHistoryLogSessionUpdate update in session.Update)
						{
							TreeNode updateNode;
							// Update status is compared with the enum's numeric value as a string,
							// for example "0" or "1", unlike session status, which is compared
							// with the enum name.
							if (update.status.Equals(((int)UpdateStatus.Succeeded).ToString()))
							{
								updateNode = sessionNode.Nodes.Add(String.Format(Properties.Resources.IDS_UpdateSucceeded, update.name));
								updateNode.ImageIndex = 3;
							}
							else if (update.status.Equals(((int)UpdateStatus.Canceled).ToString()))
							{
								updateNode = sessionNode.Nodes.Add(String.Format(Properties.Resources.IDS_UpdateCanceled, update.name));
								updateNode.ImageIndex = 4;
							}
							else if (update.status.Equals(((int)UpdateStatus.Postponed).ToString()))
							{
								updateNode = sessionNode.Nodes.Add(String.Format(Properties.Resources.IDS_UpdatePostponed, update.name));
								updateNode.ImageIndex = 11;
							}
							else
							{
								updateNode = sessionNode.Nodes.Add(String.Format(Properties.Resources.IDS_UpdateFailed, update.name));
								updateNode.ImageIndex = 4;
							}
							updateNode.SelectedImageIndex = updateNode.ImageIndex;

							try
							{
								if (update.UpdateDate != "")
								{
									DateTime.ParseExact(update.UpdateDate, "dd/MM/yyyy HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
								}
							}
							catch (Exception ex)
							{
								GFILog.LogError("Exception caught on parsing \"{1}\"'s date {2} : {0}", ex.Message, update.name, update.UpdateDate);
								GFILog.LogError("Now is saved as: {0}", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss", DateTimeFormatInfo.InvariantInfo));
							}

							// Add Update's details
							updateNode.Nodes.Add("", String.Format(Properties.Resources.IDS_StatusDetails, update.StatusDetails), 5, 5);
							if ((update.UpdateFileName != null) && (update.UpdateFileName != ""))
								updateNode.Nodes.Add("", String.Format(Properties.Resources.IDS_Filename, update.UpdateFileName), 6, 6);
							// A version of "0" counts as absent, so no version node is shown for
							// it.
							if ((update.UpdateVersion != null) && (update.UpdateVersion != "") && (update.UpdateVersion != "0"))
								updateNode.Nodes.Add("", String.Format(Properties.Resources.IDS_Version, update.UpdateVersion), 7, 7);
							if ((update.UpdateDate != null) && (update.UpdateDate != ""))
								updateNode.Nodes.Add("", String.Format(Properties.Resources.IDS_Timestamp, update.UpdateDate), 8, 8);
							if ((update.UpdateDescription != null) && (update.UpdateDescription != ""))
								updateNode.Nodes.Add("", String.Format(Properties.Resources.IDS_Description, update.UpdateDescription), 9, 9);
						}
					}
				}

			}
			catch (Exception ex)
			{
				GFILog.LogError("Exception caught: {0}", ex.Message);
			}
			GFILog.LogInfo("<<");
		}

		/// <summary>
		/// Values other than Manual, Scheduled and Auto yield an empty string, so the session label
		/// is formatted with a blank type.
		/// </summary>
		private string GetSessionTypeString(SessionType updateSessionType)
		{
			string strSessionTypeStr = "";
			try
			{
				switch (updateSessionType)
				{
					case SessionType.Manual:
						strSessionTypeStr = Properties.Resources.IDS_SessionType_Manual;
						break;
					case SessionType.Scheduled:
						strSessionTypeStr = Properties.Resources.IDS_SessionType_Scheduled;
						break;
					case SessionType.Auto:
						strSessionTypeStr = Properties.Resources.IDS_SessionType_Auto;
						break;
				}
			}
			catch (Exception ex)
			{
				GFILog.LogError("Exception caught: {0}", ex.Message);
			}

			return strSessionTypeStr;
		}

		/// <summary>
		/// Builds the request XML from this page's ID, the target module ID and an action name,
		/// then sends it to that module; CheckForUpdates does the same with a different action
		/// name.
		/// </summary>
		private void EditScheduledUpdatesOptions()
		{
			// Edit scheduled updates
			string requestXmlString = String.Format(Utils.MOD_COMM_XML, ID, Utils.MID_ProgramUpdates, "ShowProgramUpdates");
			Framework.SendRequest(ID, Utils.MID_ProgramUpdates, "", true, true, requestXmlString);
		}

		private void CheckForUpdates()
		{
			// Check for product updates
			string requestXmlString = String.Format(Utils.MOD_COMM_XML, ID, Utils.MID_ProgramUpdates, "CheckForUpdates");
			Framework.SendRequest(ID, Utils.MID_ProgramUpdates, "", true, true, requestXmlString);
		}

		/// <summary>
		/// Sets the link states directly. The AfterExpand handler then recomputes them through
		/// UpdateActionsState.
		/// </summary>
		private void ExpandSelected()
		{
			try
			{
				if (treeViewUpdates.SelectedNode != null)
				{
					treeViewUpdates.SelectedNode.ExpandAll();
					actionCollapse.Enabled = true;
					actionExpand.Enabled = false;
				}
			}
			catch (Exception ex)
			{
				GFILog.LogError("Exception caught: {0}", ex.Message);
			}
		}

		private void CollapseSelected()
		{
			try
			{
				if (treeViewUpdates.SelectedNode != null)
				{
					treeViewUpdates.SelectedNode.Collapse();
					actionExpand.Enabled = true;
					actionCollapse.Enabled = false;
				}
			}
			catch (Exception ex)
			{
				GFILog.LogError("Exception caught: {0}", ex.Message);
			}
		}

		/// <summary>
		/// Walks from the selected node up to its root (Level 0) before collapsing, so the
		/// selection lands on a visible node. Example: a detail node at Level 2 resolves to its
		/// session node; with nothing selected, the first root is used.
		/// </summary>
		private void CollapseAll()
		{
			try
			{
				TreeNode selNode = null;
				if (treeViewUpdates.SelectedNode != null)
				{
					selNode = treeViewUpdates.SelectedNode;
					while (selNode.Level != 0)
					{
						selNode = selNode.Parent;
					}
				}
				else if (treeViewUpdates.Nodes.Count > 0)
					selNode = treeViewUpdates.Nodes[0];

				treeViewUpdates.CollapseAll();
				treeViewUpdates.SelectedNode = selNode;
			}
			catch (Exception ex)
			{
				GFILog.LogError("Exception caught: {0}", ex.Message);
			}
		}

		/// <summary>
		/// Expand and Collapse are enabled only for a selected node with children, and only one of
		/// them at a time, chosen by IsExpanded. Expand All and Collapse All depend only on whether
		/// the tree has any nodes.
		/// </summary>
		private void UpdateActionsState()
		{
			try
			{
				if ((treeViewUpdates.SelectedNode != null) && (treeViewUpdates.SelectedNode.Nodes != null) && (treeViewUpdates.SelectedNode.Nodes.Count > 0))
				{
					if (treeViewUpdates.SelectedNode.IsExpanded)
					{
						actionCollapse.Enabled = true; actionExpand.Enabled = false;
					}
					else
					{
						actionCollapse.Enabled = false; actionExpand.Enabled = true;
					}
				}
				else
				{
					actionCollapse.Enabled = false;
					actionExpand.Enabled = false;
				}

				if ((treeViewUpdates.Nodes != null) && (treeViewUpdates.Nodes.Count > 0))
				{
					actionExpandAll.Enabled = true;
					actionCollapseAll.Enabled = true;
				}
				else
				{
					actionExpandAll.Enabled = false;
					actionCollapseAll.Enabled = false;
				}
			}
			catch (Exception ex)
			{
				GFILog.LogError("Exception caught: {0}", ex.Message);
			}
		}

		/// <summary>
		/// Hides the bottom note bar, then starts the executable found next to this assembly with
		/// the argument "10". Start failures are logged, not shown.
		/// </summary>
		private void EditProxySettings()
		{
			try
			{
				Framework.HideBottomNoteBar();

				string currentFilename = @"proxychecks.exe";
				string fullPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\" + currentFilename;

				GFILog.LogInfo("Lunching Porxy Settings Dialog: {0}", fullPath);
				ProcessStartInfo procStart = new ProcessStartInfo(fullPath, "10");
				Process.Start(procStart);
			}
			catch (Exception ex)
			{
				GFILog.LogError("Exception caught: {0}", ex.Message);
			}
		}

		/// <summary>
		/// Resets both fields, then recomputes them from the history file. An empty or unparseable
		/// last_checked falls back to midnight today, so only sessions performed after that point
		/// are counted as errors.
		/// </summary>
		public void RefreshDataForYellowBarWarnings()
		{
			GFILog.LogInfo(">>");
			try
			{
				errorsFoundOnScheduledUpdates = 0;
				latestPatchesUpdated = new DateTime(2008, 1, 1);

				// Load History XML File
				string strPathFile = GetHistoryFilePath();
				UpdatesHistoryLog updateHistory = UpdatesHistoryLog.Load(strPathFile);

				DateTime lastCheck = DateTime.Today;
				if (updateHistory.last_checked != null && updateHistory.last_checked != "")
				{
					try
					{
						if (updateHistory.last_checked != "")
							lastCheck = DateTime.ParseExact(updateHistory.last_checked, "dd/MM/yyyy HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
					}
					catch (Exception ex)
					{
						GFILog.LogError("Exception caught on parsing last check: {0}", ex.Message);
					}
				}

				DateTime latestUpdate = new DateTime();
				// With no sessions, the fields keep their reset values: zero errors and the early
				// default date.
				if (updateHistory.Session == null)
				{
					GFILog.LogInfo("There is no udpate history to load");
					return;
				}

				foreach (UpdatesHistoryLogSession session in updateHistory.Session)
				{
					// An empty or unparseable performed time falls back to a fixed early date,
					// which normally does not exceed lastCheck, so that session is not counted.
					DateTime sessionCheck = new DateTime(2008, 1, 1);
					try
					{
						if (session.performed != "")
							sessionCheck = DateTime.ParseExact(session.performed, "dd/MM/yyyy HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
					}
					catch (Exception ex)
					{
						GFILog.LogError("Exception caught on parsing {1}: {0}", ex.Message, session.performed);
					}
					// Every failed non-manual session after lastCheck adds one, whatever order the
					// sessions come in.
					if (sessionCheck > lastCheck)
					{
						if (session.status.Equals(UpdateSessionStatus.Failed.ToString()))
						{
							// The type is the session type's number, as the tree view reads it.
							if(session.type != ((int)SessionType.Manual).ToString())// manual sessions don't count
								errorsFoundOnScheduledUpdates++;
						}
					}

					// Add session's updates
					if (session.Update != null)
					{
						foreach (UpdatesHistoryLogSessionUpdate update in session.Update)
						{
							if (update.status.Equals(((int)UpdateStatus.Succeeded).ToString()))
							{
								try
								{
									if (update.UpdateDate != "")
									{
										latestUpdate = DateTime.ParseExact(update.UpdateDate, "dd/MM/yyyy HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
									}
								}
								catch (Exception ex)
								{
									GFILog.LogError("Exception caught on parsing {1} date's {2} : {0}", ex.Message, update.name, update.UpdateDate);
								}
								// Only succeeded updates whose names start with the patches
								// resource string take part, and the field keeps the maximum date
								// seen across all sessions.
								if (update.name.StartsWith(Properties.Resources.IDS_MsPatches) && latestPatchesUpdated < latestUpdate)
									latestPatchesUpdated = latestUpdate;
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				GFILog.LogError("Exception caught: {0}", ex.Message);
			}
			GFILog.LogInfo("<<");
		}

		/// <summary>
		/// Stores the current time under NewPatchesCheck; after this, CheckForNewPatches returns
		/// true only for a patches update dated later.
		/// </summary>
		private void SetNewPatchesLastCheckTimestamp()
		{
			try
			{
				CRMIMODULELib.UpdatesConfig cfg = new CRMIMODULELib.UpdatesConfigClass();
				cfg.SetProperty("NewPatchesCheck", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss", DateTimeFormatInfo.InvariantInfo));
				cfg.SaveUpdates();
			}
			catch (Exception ex)
			{
				GFILog.LogError("Exception caught: {0}", ex.Message);
			}
		}

		/// <summary>
		/// Returns the fixed early date when the property is missing, empty or unparseable, since
		/// the parse exception is caught.
		/// </summary>
		private System.DateTime GetNewPatchesLastCheckTimestamp()
		{
			GFILog.LogInfo(">>");
			DateTime retVal = new DateTime(2008, 1, 1);
			try
			{
				CRMIMODULELib.UpdatesConfig cfg = new CRMIMODULELib.UpdatesConfigClass();
				string newPatchesLastUpdateStr = cfg.GetProperty("NewPatchesCheck");
				if (newPatchesLastUpdateStr != null && newPatchesLastUpdateStr != "")
				{
					retVal = DateTime.ParseExact(newPatchesLastUpdateStr, "dd/MM/yyyy HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
				}
			}
			catch (Exception ex)
			{
				GFILog.LogError("Exception caught: {0}", ex.Message);
			}
			GFILog.LogInfo("<<");
			return retVal;
		}

		/// <summary>
		/// Moves last_checked in the history file to now, so the next refresh counts only failures
		/// performed after this moment.
		/// </summary>
		private void SetErrorsLastCheckTimestamp()
		{
			GFILog.LogInfo(">>");
			try
			{
				// do this in case the liveupdate module is not running
				string strPathFile = GetHistoryFilePath();
				UpdatesHistoryLog updateHistory = UpdatesHistoryLog.Load(strPathFile);
				updateHistory.last_checked = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
				updateHistory.Save(strPathFile);
			}
			catch (Exception ex)
			{
				GFILog.LogError("Exception caught: {0}", ex.Message);
			}
			GFILog.LogInfo("<<");
		}

		#endregion

		#region Windows Form events

		/// <summary>
		/// Fills the header description, then loads the tree and sets the action links once the
		/// page is shown.
		/// </summary>
		private void UpdatesHistory_Load(object sender, EventArgs e)
		{
			pageHeaderUpdates.Description = String.Format(Properties.Resources.IDS_PageHeaderDescription, BrandingLsapi.LoadBrandingString(4));
			LoadHistory();
			UpdateActionsState();
		}

		private void actionExpandAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			treeViewUpdates.ExpandAll();
		}

		private void actionCollapseAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			CollapseAll();
		}

		private void commonEditScheduledUpdates_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			EditScheduledUpdatesOptions();
		}

		private void commonCheckForUpdates_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			CheckForUpdates();
		}

		private void mniEditSchedUpdatesOptions_Click(object sender, EventArgs e)
		{
			EditScheduledUpdatesOptions();
		}

		private void mniCheckForUpdates_Click(object sender, EventArgs e)
		{
			CheckForUpdates();
		}		
		
		private void actionExpand_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			ExpandSelected();
		}

		private void actionCollapse_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			CollapseSelected();
		}

		private void mniExpand_Click(object sender, EventArgs e)
		{
			ExpandSelected();
		}

		private void mniCollapse_Click(object sender, EventArgs e)
		{
			CollapseSelected();
		}

		private void mniExpandAll_Click(object sender, EventArgs e)
		{
			treeViewUpdates.ExpandAll();
		}

		private void mniCollapseAll_Click(object sender, EventArgs e)
		{
			CollapseAll();
		}

		private void treeViewUpdates_AfterSelect(object sender, TreeViewEventArgs e)
		{
			UpdateActionsState();
		}

		/// <summary>
		/// Mirrors the link states onto the menu items each time the menu opens, so the two stay in
		/// step without separate bookkeeping.
		/// </summary>
		private void contextMenuTvUpdates_Opening(object sender, CancelEventArgs e)
		{
			mniExpand.Enabled = actionExpand.Enabled;
			mniCollapse.Enabled = actionCollapse.Enabled;
			mniExpandAll.Enabled = actionExpandAll.Enabled;
			mniCollapseAll.Enabled = actionCollapseAll.Enabled;
		}

		/// <summary>
		/// Selects the node under the pointer on any button press, so a right-click menu acts on
		/// the clicked node and AfterSelect updates the links.
		/// </summary>
		private void treeViewUpdates_MouseDown(object sender, MouseEventArgs e)
		{
			try
			{
				TreeViewHitTestInfo info = treeViewUpdates.HitTest(e.Location);
				if ((info.Node != null))
				{
					treeViewUpdates.SelectedNode = info.Node;
				}
			}
			catch (Exception ex)
			{
				GFILog.LogError("Exception caught: {0}", ex.Message);
			}
		}

		private void treeViewUpdates_AfterCollapse(object sender, TreeViewEventArgs e)
		{
			UpdateActionsState();
		}

		private void treeViewUpdates_AfterExpand(object sender, TreeViewEventArgs e)
		{
			UpdateActionsState();
		}

		private void commonEditProxySettings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			EditProxySettings();
		}

        private void editProxySettingsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			EditProxySettings();
		}

		#endregion 


		#region Control members 
		/// <summary>
		/// Disposes the designer container that owns the image list and context menus before the
		/// base class cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Builds and wires the controls. The image list order sets the icon indexes that
		/// LoadHistory assigns, so reordering images changes the tree icons.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof(UpdatesHistory) );
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
			this.panelPlaceHolder2 = new System.Windows.Forms.Panel();
			this.navActions = new CalvaTro.UI.ActionsNavigationPanel();
			this.actionExpand = new CalvaTro.UI.ActionLinkLabel();
			this.actionCollapse = new CalvaTro.UI.ActionLinkLabel();
			this.actionExpandAll = new CalvaTro.UI.ActionLinkLabel();
			this.actionCollapseAll = new CalvaTro.UI.ActionLinkLabel();
			this.navCommonTasks = new CalvaTro.UI.ActionsNavigationPanel();
			this.commonEditScheduledUpdates = new CalvaTro.UI.ActionLinkLabel();
			this.commonCheckForUpdates = new CalvaTro.UI.ActionLinkLabel();
			this.commonEditProxySettings = new CalvaTro.UI.ActionLinkLabel();
			this.panelContentMain = new System.Windows.Forms.Panel();
			this.treeViewUpdates = new System.Windows.Forms.TreeView();
			this.contextMenuTvUpdates = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mniExpand = new System.Windows.Forms.ToolStripMenuItem();
			this.mniCollapse = new System.Windows.Forms.ToolStripMenuItem();
			this.mniExpandAll = new System.Windows.Forms.ToolStripMenuItem();
			this.mniCollapseAll = new System.Windows.Forms.ToolStripMenuItem();
			this.commonTaskNewScheduledScan = new CalvaTro.UI.ActionLinkLabel();
			this.pageHeaderUpdates = new bralavio.PageHeaderEx();
			this.backgroundUpdatePipeThread = new System.ComponentModel.BackgroundWorker();
			this.contextMenuNode = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mniEditSchedUpdatesOptions = new System.Windows.Forms.ToolStripMenuItem();
			this.mniCheckForUpdates = new System.Windows.Forms.ToolStripMenuItem();
			this.editProxySettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			navigationControl.SuspendLayout();
			this.panelPageContent.SuspendLayout();
			this.panelContentMain.SuspendLayout();
			this.contextMenuTvUpdates.SuspendLayout();
			this.contextMenuNode.SuspendLayout();
			this.SuspendLayout();
			// 
			// navigationControl
			// 
			navigationControl.Controls.Add(this.navCommonTasks);
			navigationControl.Controls.Add(this.panelPlaceHolder2);
			navigationControl.Controls.Add(this.navActions);
			resources.ApplyResources(navigationControl, "navigationControl");
			navigationControl.Controls.SetChildIndex(this.panelPlaceHolder, 0);
			navigationControl.Controls.SetChildIndex(this.navActions, 0);
			navigationControl.Controls.SetChildIndex(this.panelPlaceHolder2, 0);
			navigationControl.Controls.SetChildIndex(this.navCommonTasks, 0);
			// 
			// panelPageContent
			// 
			this.panelPageContent.Controls.Add(this.panelContentMain);
			this.panelPageContent.Controls.Add(this.pageHeaderUpdates);
			resources.ApplyResources(this.panelPageContent, "panelPageContent");
			// 
			// panelPlaceHolder
			// 
			resources.ApplyResources(this.panelPlaceHolder, "panelPlaceHolder");
			// 
			// splitter
			// 
			resources.ApplyResources(this.splitter, "splitter");
			// 
			// imageListMain
			// 
			this.imageListMain.ImageStream = ( (System.Windows.Forms.ImageListStreamer) ( resources.GetObject("imageListMain.ImageStream") ) );
			this.imageListMain.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListMain.Images.SetKeyName(0, "3_16x16_16m(2).ico");
			this.imageListMain.Images.SetKeyName(1, "8_16x16_16m.ico");
			this.imageListMain.Images.SetKeyName(2, "2_16x16_16m.ico");
			this.imageListMain.Images.SetKeyName(3, "7_16x16_16m.ico");
			this.imageListMain.Images.SetKeyName(4, "10_16x16_16m.ico");
			this.imageListMain.Images.SetKeyName(5, "6_16x16_16m.ico");
			this.imageListMain.Images.SetKeyName(6, "Applications-all.png");
			this.imageListMain.Images.SetKeyName(7, "9_32x32_16m.ico");
			this.imageListMain.Images.SetKeyName(8, "8_16x16_16m.ico");
			this.imageListMain.Images.SetKeyName(9, "8_16x16_16m.ico");
			this.imageListMain.Images.SetKeyName(10, "7_16x16_16m.ico");
			this.imageListMain.Images.SetKeyName(11, "Exclamation 1.ico");
			// 
			// panelPlaceHolder2
			// 
			resources.ApplyResources(this.panelPlaceHolder2, "panelPlaceHolder2");
			this.panelPlaceHolder2.Name = "panelPlaceHolder2";
            // 
            // navActions
            // 
			this.navActions.ActionsList.Add(this.actionExpand);
			this.navActions.ActionsList.Add(this.actionCollapse);
			this.navActions.ActionsList.Add(this.actionExpandAll);
			this.navActions.ActionsList.Add(this.actionCollapseAll);
			this.navActions.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.navActions, "navActions");
			this.navActions.Name = "navActions";
			// 
			// actionExpand
			// 
			resources.ApplyResources(this.actionExpand, "actionExpand");
			this.actionExpand.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
			this.actionExpand.LinkColor = System.Drawing.Color.RoyalBlue;
			this.actionExpand.Name = "actionExpand";
			this.actionExpand.StartsGroup = false;
			this.actionExpand.TabStop = true;
			this.actionExpand.VisitedLinkColor = System.Drawing.Color.RoyalBlue;
			this.actionExpand.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.actionExpand_LinkClicked);
			// 
			// actionCollapse
			// 
			resources.ApplyResources(this.actionCollapse, "actionCollapse");
			this.actionCollapse.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
			this.actionCollapse.LinkColor = System.Drawing.Color.RoyalBlue;
			this.actionCollapse.Name = "actionCollapse";
			this.actionCollapse.StartsGroup = false;
			this.actionCollapse.TabStop = true;
			this.actionCollapse.VisitedLinkColor = System.Drawing.Color.RoyalBlue;
			this.actionCollapse.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.actionCollapse_LinkClicked);
			// 
			// actionExpandAll
			// 
			resources.ApplyResources(this.actionExpandAll, "actionExpandAll");
			this.actionExpandAll.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
			this.actionExpandAll.LinkColor = System.Drawing.Color.RoyalBlue;
			this.actionExpandAll.Name = "actionExpandAll";
			this.actionExpandAll.StartsGroup = false;
			this.actionExpandAll.TabStop = true;
			this.actionExpandAll.VisitedLinkColor = System.Drawing.Color.RoyalBlue;
			this.actionExpandAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.actionExpandAll_LinkClicked);
			// 
			// actionCollapseAll
			// 
			resources.ApplyResources(this.actionCollapseAll, "actionCollapseAll");
			this.actionCollapseAll.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
			this.actionCollapseAll.LinkColor = System.Drawing.Color.RoyalBlue;
			this.actionCollapseAll.Name = "actionCollapseAll";
			this.actionCollapseAll.StartsGroup = false;
			this.actionCollapseAll.TabStop = true;
			this.actionCollapseAll.VisitedLinkColor = System.Drawing.Color.RoyalBlue;
			this.actionCollapseAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.actionCollapseAll_LinkClicked);
			// 
			// navCommonTasks
			// 
			this.navCommonTasks.ActionsList.Add(this.commonEditScheduledUpdates);
			this.navCommonTasks.ActionsList.Add(this.commonCheckForUpdates);
			this.navCommonTasks.ActionsList.Add(this.commonEditProxySettings);
			this.navCommonTasks.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.navCommonTasks, "navCommonTasks");
			this.navCommonTasks.Name = "navCommonTasks";
			// 
			// commonEditScheduledUpdates
			// 
			resources.ApplyResources(this.commonEditScheduledUpdates, "commonEditScheduledUpdates");
			this.commonEditScheduledUpdates.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
			this.commonEditScheduledUpdates.LinkColor = System.Drawing.Color.RoyalBlue;
			this.commonEditScheduledUpdates.Name = "commonEditScheduledUpdates";
			this.commonEditScheduledUpdates.StartsGroup = false;
			this.commonEditScheduledUpdates.TabStop = true;
			this.commonEditScheduledUpdates.VisitedLinkColor = System.Drawing.Color.RoyalBlue;
			this.commonEditScheduledUpdates.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.commonEditScheduledUpdates_LinkClicked);
			// 
			// commonCheckForUpdates
			// 
			resources.ApplyResources(this.commonCheckForUpdates, "commonCheckForUpdates");
			this.commonCheckForUpdates.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
			this.commonCheckForUpdates.LinkColor = System.Drawing.Color.RoyalBlue;
			this.commonCheckForUpdates.Name = "commonCheckForUpdates";
			this.commonCheckForUpdates.StartsGroup = false;
			this.commonCheckForUpdates.TabStop = true;
			this.commonCheckForUpdates.VisitedLinkColor = System.Drawing.Color.RoyalBlue;
			this.commonCheckForUpdates.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.commonCheckForUpdates_LinkClicked);
			// 
			// commonEditProxySettings
			// 
			resources.ApplyResources(this.commonEditProxySettings, "commonEditProxySettings");
			this.commonEditProxySettings.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
			this.commonEditProxySettings.LinkColor = System.Drawing.Color.RoyalBlue;
			this.commonEditProxySettings.Name = "commonEditProxySettings";
			this.commonEditProxySettings.StartsGroup = false;
			this.commonEditProxySettings.TabStop = true;
			this.commonEditProxySettings.VisitedLinkColor = System.Drawing.Color.RoyalBlue;
			this.commonEditProxySettings.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.commonEditProxySettings_LinkClicked);
			// 
			// panelContentMain
			// 
			this.panelContentMain.Controls.Add(this.treeViewUpdates);
			resources.ApplyResources(this.panelContentMain, "panelContentMain");
			this.panelContentMain.Name = "panelContentMain";
			// 
			// treeViewUpdates
			// 
			resources.ApplyResources(this.treeViewUpdates, "treeViewUpdates");
			this.treeViewUpdates.ContextMenuStrip = this.contextMenuTvUpdates;
			this.treeViewUpdates.HideSelection = false;
			this.treeViewUpdates.ImageList = this.imageListMain;
			this.treeViewUpdates.Name = "treeViewUpdates";
			this.treeViewUpdates.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeViewUpdates_AfterCollapse);
			this.treeViewUpdates.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewUpdates_AfterSelect);
			this.treeViewUpdates.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewUpdates_MouseDown);
			this.treeViewUpdates.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeViewUpdates_AfterExpand);
			// 
			// contextMenuTvUpdates
			// 
			this.contextMenuTvUpdates.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniExpand,
            this.mniCollapse,
            this.mniExpandAll,
            this.mniCollapseAll});
			this.contextMenuTvUpdates.Name = "contextMenuTvUpdates";
			resources.ApplyResources(this.contextMenuTvUpdates, "contextMenuTvUpdates");
			this.contextMenuTvUpdates.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuTvUpdates_Opening);
            // 
            // mniExpand
            // 
            this.mniExpand.Name = "mniExpand";
			resources.ApplyResources(this.mniExpand, "mniExpand");
            this.mniExpand.Click += new System.EventHandler(this.mniExpand_Click);
            // 
            // mniCollapse
            // 
            this.mniCollapse.Name = "mniCollapse";
			resources.ApplyResources(this.mniCollapse, "mniCollapse");
            this.mniCollapse.Click += new System.EventHandler(this.mniCollapse_Click);
            // 
            // mniExpandAll
            // 
            this.mniExpandAll.Name = "mniExpandAll";
			resources.ApplyResources(this.mniExpandAll, "mniExpandAll");
            this.mniExpandAll.Click += new System.EventHandler(this.mniExpandAll_Click);
            // 
            // mniCollapseAll
            // 
            this.mniCollapseAll.Name = "mniCollapseAll";
			resources.ApplyResources(this.mniCollapseAll, "mniCollapseAll");
            this.mniCollapseAll.Click += new System.EventHandler(this.mniCollapseAll_Click);
            // 
            // commonTaskNewScheduledScan
            // 
			resources.ApplyResources(this.commonTaskNewScheduledScan, "commonTaskNewScheduledScan");
			this.commonTaskNewScheduledScan.Name = "commonTaskNewScheduledScan";
			this.commonTaskNewScheduledScan.StartsGroup = false;
            // 
            // pageHeaderUpdates
            // 
			this.pageHeaderUpdates.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.pageHeaderUpdates, "pageHeaderUpdates");
            this.pageHeaderUpdates.DescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.pageHeaderUpdates.ImageMain = global::OperationsUpdates.Properties.Resources.ProductUpdates48x48;
            this.pageHeaderUpdates.MinimumSize = new System.Drawing.Size(100, 50);
			this.pageHeaderUpdates.Name = "pageHeaderUpdates";
            this.pageHeaderUpdates.TitleColor = System.Drawing.SystemColors.ControlText;
            this.pageHeaderUpdates.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            // 
            // backgroundUpdatePipeThread
            // 
            this.backgroundUpdatePipeThread.WorkerReportsProgress = true;
            this.backgroundUpdatePipeThread.WorkerSupportsCancellation = true;
            // 
            // contextMenuNode
            // 
            this.contextMenuNode.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniEditSchedUpdatesOptions,
            this.mniCheckForUpdates,
            this.editProxySettingsToolStripMenuItem});
            this.contextMenuNode.Name = "contextMenuStripUpdatesHistory";
			resources.ApplyResources(this.contextMenuNode, "contextMenuNode");
            // 
            // mniEditSchedUpdatesOptions
            // 
            this.mniEditSchedUpdatesOptions.Name = "mniEditSchedUpdatesOptions";
			resources.ApplyResources(this.mniEditSchedUpdatesOptions, "mniEditSchedUpdatesOptions");
			this.mniEditSchedUpdatesOptions.Click += new System.EventHandler(this.mniEditSchedUpdatesOptions_Click);
            // 
            // mniCheckForUpdates
            // 
            this.mniCheckForUpdates.Name = "mniCheckForUpdates";
			resources.ApplyResources(this.mniCheckForUpdates, "mniCheckForUpdates");
            this.mniCheckForUpdates.Click += new System.EventHandler(this.mniCheckForUpdates_Click);
            // 
            // editProxySettingsToolStripMenuItem
            // 
            this.editProxySettingsToolStripMenuItem.Name = "editProxySettingsToolStripMenuItem";
			resources.ApplyResources(this.editProxySettingsToolStripMenuItem, "editProxySettingsToolStripMenuItem");
            this.editProxySettingsToolStripMenuItem.Click += new System.EventHandler(this.editProxySettingsToolStripMenuItem_Click);
			// 
			// UpdatesHistory
			// 
			this.Caption = "Scheduled Scans Operations";
			this.ID = "idOperationsDeploy";
			this.Name = "UpdatesHistory";
			resources.ApplyResources(this, "$this");
			this.SplitterPosition = 232;
			this.Load += new System.EventHandler(this.UpdatesHistory_Load);
			this.Controls.SetChildIndex(navigationControl, 0);
			this.Controls.SetChildIndex(this.splitter, 0);
			this.Controls.SetChildIndex(this.panelPageContent, 0);
			navigationControl.ResumeLayout(false);
			this.panelPageContent.ResumeLayout(false);
			this.panelContentMain.ResumeLayout(false);
			this.contextMenuTvUpdates.ResumeLayout(false);
			this.contextMenuNode.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

	}
}
