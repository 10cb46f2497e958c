/*
 * Runs the page flow of the import/export wizard. The radio buttons on the welcome page pick the
 * mode, and each page's Close handler uses that mode to set the next page's header text and choose
 * which page follows. Leaving the select-location page starts backgroundWorkerBuildTree, which
 * fills treeView with the configurations. Showing the status page starts backgroundWorker, which
 * runs the export or import and sends StatusNotification messages to the progress label and bar.
 * StopService and StartService share engineWasRunning, so the service is started again only if it
 * was running when the work began.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Branding;
using CommonUtils;
using Configieui.Properties;
using Logging;
using ManagedCoreUI;
using UILibraryWithoutDependencies.Wizard;

namespace Configieui
{
	public partial class DImportExportWizard : Form
	{
		/// <summary>
		/// Builds TCP and UDP branches under parentNode from the ports section of the XML file,
		/// with each branch split into not-trojan and trojan groups, then removes empty groups.
		/// Returns false if the section is missing or if loading throws, and true otherwise, even
		/// when no entry was added. Example: a single child with type TCP, number 80 and istrojan 0
		/// lands under TCP &gt; not-trojan; the empty TCP trojan group and the whole UDP branch are
		/// then removed.
		/// </summary>
		private bool LoadPortsFromXML(TreeNode parentNode, string strXMLFile)
		{
			try
			{
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.Load(strXMLFile);
				XmlNode xmlNode = xmlDocument.SelectSingleNode("DORVALIXData/Configuration[@section=\"ports\"]");
				if (xmlNode != null)
				{
					// All four groups are created before the loop so each entry can be attached
					// directly; pruning afterwards removes the unused ones.
					TreeNode treeNode = this.AddTreeNode(parentNode, Resources.TCPPort, "TCPMainNode", 7);
					TreeNode treeNode2 = this.AddTreeNode(parentNode, Resources.UDPPort, "UDPMainNode", 8);
					TreeNode treeNode3 = this.AddTreeNode(treeNode, Resources.NotTrojan, "TCPNotTrojanNode", 9);
					TreeNode treeNode4 = this.AddTreeNode(treeNode, Resources.Trojan, "TCPTrojanNode", 10);
					TreeNode treeNode5 = this.AddTreeNode(treeNode2, Resources.NotTrojan, "UDPNotTrojanNode", 9);
					TreeNode treeNode6 = this.AddTreeNode(treeNode2, Resources.Trojan, "UDPTrojanNode", 10);
					
					for (int i = 0; i < xmlNode.ChildNodes.Count; i++)
					{
						XmlNode xmlNode2 = xmlNode.ChildNodes[i];
						string text = string.Empty;
						string text2 = string.Empty;
						string text3 = string.Empty;
						// Each of the type attribute, the number element and the istrojan element
						// is read only if present; a missing one stays empty and the check below
						// skips the entry.
						if (xmlNode2.Attributes.GetNamedItem("type") != null)
						{
							text = xmlNode2.Attributes.GetNamedItem("type").InnerText;
						}
						if (xmlNode2.SelectSingleNode("number") != null)
						{
							text2 = xmlNode2.SelectSingleNode("number").InnerText;
						}
						if (xmlNode2.SelectSingleNode("istrojan") != null)
						{
							text3 = xmlNode2.SelectSingleNode("istrojan").InnerText;
						}
						if (text != string.Empty && text2 != string.Empty && text3 != string.Empty)
						{
							// Types other than TCP and UDP are ignored; an istrojan value of "1"
							// means trojan, and any other non-empty value counts as not-trojan.
							if (text == "TCP")
							{
								if (text3 == "1")
								{
									this.AddTreeNode(treeNode4, text2, "TCP", 10);
								}
								else
								{
									this.AddTreeNode(treeNode3, text2, "TCP", 9);
								}
							}
							else if (text == "UDP")
							{
								if (text3 == "1")
								{
									this.AddTreeNode(treeNode6, text2, "UDP", 10);
								}
								else
								{
									this.AddTreeNode(treeNode5, text2, "UDP", 9);
								}
							}
						}
					}
					// Groups are pruned before their TCP/UDP parents so the parents' child counts
					// already reflect the removed groups; in the reverse order an empty TCP or UDP
					// branch would stay in the tree.
					if (treeNode4.Nodes.Count == 0)
					{
						treeNode.Nodes.Remove(treeNode4);
					}
					if (treeNode3.Nodes.Count == 0)
					{
						treeNode.Nodes.Remove(treeNode3);
					}
					if (treeNode6.Nodes.Count == 0)
					{
						treeNode2.Nodes.Remove(treeNode6);
					}
					if (treeNode5.Nodes.Count == 0)
					{
						treeNode2.Nodes.Remove(treeNode5);
					}
					if (treeNode.Nodes.Count == 0)
					{
						parentNode.Nodes.Remove(treeNode);
					}
					if (treeNode2.Nodes.Count == 0)
					{
						parentNode.Nodes.Remove(treeNode2);
					}
				}
				else
				{
					Log.InfoFormat("LoadPortsFromXML: not found ports");
					return false;
				}
			}
			catch (Exception ex)
			{
				Log.ErrorFormat("LoadPortsFromXML Exception: {0}", ex.Message);
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Accepts the folder if it holds one of the known data files, or if its Data subfolder
		/// holds the .mdb or exported.xml; strImportSource receives whichever folder matched and is
		/// left untouched on false. Example: if only strFolder\Data\exported.xml exists,
		/// strImportSource becomes strFolder + "\Data". operationsprofiles.xml is looked for only
		/// at the top level.
		/// </summary>
		private bool CheckValidImportFolder(string strFolder, ref string strImportSource)
		{
			if (File.Exists(strFolder + "\\operationsprofiles.mdb") || File.Exists(strFolder + "\\exported.xml") || File.Exists(strFolder + "\\operationsprofiles.xml"))
			{
				strImportSource = strFolder;
				return true;
			}
			if (File.Exists(strFolder + "\\Data\\operationsprofiles.mdb") || File.Exists(strFolder + "\\Data\\exported.xml"))
			{
				strImportSource = strFolder + "\\Data";
				return true;
			}
			return false;
		}

		/// <summary>
		/// Meant to run inside backgroundWorker's DoWork, because it reports progress through that
		/// worker. Remembers in engineWasRunning whether the service was running or starting, so
		/// that StartService knows whether to start it again.
		/// </summary>
		public void StopService()
		{
			Log.InfoFormat("Stopping service (if started)...");
			// ServiceController caches Status, so Refresh is needed before each read to see the
			// current state.
			this.serviceEngine.Refresh();
			try
			{
				if (this.serviceEngine.Status == ServiceControllerStatus.Running || this.serviceEngine.Status == ServiceControllerStatus.StartPending)
				{
					this.engineWasRunning = true;
					this.backgroundWorker.ReportProgress(0, new DImportExportWizard.StatusNotification(Resources.StoppingService));
					this.serviceEngine.Stop();
				}
				this.serviceEngine.Refresh();
				// Polls every 500 ms for as long as the service reports StopPending; there is no
				// time limit.
				while (this.serviceEngine.Status == ServiceControllerStatus.StopPending)
				{
					Thread.Sleep(500);
					this.serviceEngine.Refresh();
				}

				this.backgroundWorker.ReportProgress(10, new DImportExportWizard.StatusNotification(Resources.ServiceStopped));
			}
			catch (Exception ex)
			{
				Log.Error("Possible cause the service is not installed properly.", ex);
			}
			// Logged even when the try block failed, since this line is outside it.
			Log.Info("Service stopped.");
		}

		/// <summary>
		/// Starts the service only if StopService found it running. Start is requested but not
		/// waited on. Otherwise the progress bar is set to 100 with an empty message, which
		/// backgroundWorker_ProgressChanged logs but does not put on the label.
		/// </summary>
		public void StartService()
		{
			try
			{
				Log.Debug(">>");
				if (this.engineWasRunning)
				{
					Log.Info("Starting service...");
					this.serviceEngine.Refresh();
					if (this.serviceEngine.Status == ServiceControllerStatus.Stopped || this.serviceEngine.Status == ServiceControllerStatus.StopPending)
					{
						this.backgroundWorker.ReportProgress(90, new DImportExportWizard.StatusNotification(Resources.StartingService));
						this.serviceEngine.Start();
						this.backgroundWorker.ReportProgress(100, new DImportExportWizard.StatusNotification(Resources.ServiceStarted));
					}
					Log.Info("Service started.");
				}
				else
				{
					this.backgroundWorker.ReportProgress(100, new DImportExportWizard.StatusNotification(string.Empty));
				}
			}
			catch (Exception ex)
			{
				Log.Error("Possible cause the service is not installed properly.", ex);
			}
			Log.Debug("<<");
		}

		/// <summary>
		/// The three file and folder modes lead to the select-location page with their own header.
		/// Factory settings skips both the location and configurations pages and goes straight to
		/// the status page. If no option is checked, e.Page is left as the wizard set it.
		/// </summary>
		private void wizardPageWelcome_CloseFromNext(object sender, PageEventArgs e)
		{
			if (this.rbExport.Checked)
			{
				this.headerSelectLocation.Title = Resources.ExportTitle;
				this.headerSelectLocation.Description = Resources.ExportSelectLocationDescription;
				this.headerSelectLocation.Image = Resources.exportwizard;
				this.lblSelectLocation.Text = Resources.ExportSelectLocation;
				e.Page = this.wizardPageSelectLocation;
				return;
			}
			if (this.rbImportFromFile.Checked)
			{
				this.headerSelectLocation.Title = Resources.ImportFromFileTitle;
				this.headerSelectLocation.Description = Resources.ImportFromFileSelectLocationDescription;
				this.headerSelectLocation.Image = Resources.importwizard;
				this.lblSelectLocation.Text = Resources.ImportFromFileSelectLocation;
				e.Page = this.wizardPageSelectLocation;
				return;
			}
			if (this.rbImportFromAnotherInstance.Checked)
			{
				this.headerSelectLocation.Title = Resources.ImportFromAnotherInstanceTitle;
				this.headerSelectLocation.Description = Resources.ImportFromAnotherInstanceSelectLocationDescription;
				this.headerSelectLocation.Image = Resources.importwizard;
				this.lblSelectLocation.Text = Resources.ImportFromAnotherInstanceSelectLocation;
				e.Page = this.wizardPageSelectLocation;
				return;
			}
			if (this.rbImportFactorySettings.Checked)
			{
				this.headerSelectLocation.Title = Resources.ImportFromFacorySettingsTitle;
				this.headerSelectLocation.Description = Resources.ImportFromFacorySettingsStatusDescriptions;
				this.headerSelectLocation.Image = Resources.importwizard;
				e.Page = this.wizardPageStatus;
			}
		}

		private void wizardPageSelectLocation_CloseFromBack(object sender, PageEventArgs e)
		{
			e.Page = this.wizardPageWelcome;
		}

		/// <summary>
		/// The tree and the temporary folder are cleared before validation so nothing is left over
		/// from an earlier pass. On a failed validation the wizard stays on this page. Each mode
		/// disables the controls and starts the tree build with its task type;
		/// backgroundWorkerBuildTree_RunWorkerCompleted enables them again.
		/// </summary>
		private void wizardPageSelectLocation_CloseFromNext(object sender, PageEventArgs e)
		{
			this.treeView.Nodes.Clear();
			this.DeleteTempFolder("Languard_Temp");
			if (!this.ValidateSelectLocationPage())
			{
				e.Page = this.wizardPageSelectLocation;
				return;
			}
			if (this.rbExport.Checked)
			{
				this.headerConfigurations.Title = Resources.ExportTitle;
				this.headerConfigurations.Description = Resources.ExportConfigurationsDescription;
				this.headerConfigurations.Image = Resources.exportwizard;
				this.lblConfigurations.Text = Resources.ExportConfigurations;
				e.Page = this.wizardPageConfigurations;
				this.DisableForBuildingTree(true);
				this.backgroundWorkerBuildTree.RunWorkerAsync(DImportExportWizard.IETaskType.Export);
				return;
			}
			if (this.rbImportFromFile.Checked)
			{
				this.headerConfigurations.Title = Resources.ImportFromFileTitle;
				this.headerConfigurations.Description = Resources.ImportFromFileConfigurationsDescription;
				this.headerConfigurations.Image = Resources.importwizard;
				this.lblConfigurations.Text = Resources.ImportFromFileConfigurations;
				e.Page = this.wizardPageConfigurations;
				this.DisableForBuildingTree(true);
				this.backgroundWorkerBuildTree.RunWorkerAsync(DImportExportWizard.IETaskType.ImportFromConfigurationFile);
				return;
			}
			if (this.rbImportFromAnotherInstance.Checked)
			{
				this.headerConfigurations.Title = Resources.ImportFromAnotherInstanceTitle;
				this.headerConfigurations.Description = Resources.ImportFromAnotherInstanceStatusDescriptions;
				this.headerConfigurations.Image = Resources.importwizard;
				this.lblConfigurations.Text = Resources.ImportFromFileConfigurations;
				e.Page = this.wizardPageConfigurations;
				this.DisableForBuildingTree(true);
				this.backgroundWorkerBuildTree.RunWorkerAsync(DImportExportWizard.IETaskType.ImportFromOtherInstance);
			}
		}

		private void wizardPageSelectLocation_ShowFromNext(object sender, EventArgs e)
		{
			this.edSelectLocation.Focus();
		}

		/// <summary>
		/// Requests cancellation of the tree build. Goes back to the upgrade page when Upgrade is
		/// set, because in that flow the select-location page was removed.
		/// </summary>
		private void wizardPageConfigurations_CloseFromBack(object sender, PageEventArgs e)
		{
			this.backgroundWorkerBuildTree.CancelAsync();
			if (this.Upgrade)
			{
				e.Page = this.wizardPageUpgrade;
				return;
			}
			e.Page = this.wizardPageSelectLocation;
		}

		/// <summary>
		/// Stays on the page if the selection does not validate; otherwise sets the status header
		/// for the mode and moves on.
		/// </summary>
		private void wizardPageConfigurations_CloseFromNext(object sender, PageEventArgs e)
		{
			if (!this.ValidateConfigurationsPage())
			{
				e.Page = this.wizardPageConfigurations;
				return;
			}
			if (this.rbExport.Checked)
			{
				this.headerStatus.Title = Resources.ExportTitle;
				this.headerStatus.Description = Resources.ExportStatusDescription;
				this.headerStatus.Image = Resources.exportwizard;
				e.Page = this.wizardPageStatus;
				return;
			}
			if (this.rbImportFromFile.Checked)
			{
				this.headerStatus.Title = Resources.ImportFromFileTitle;
				this.headerStatus.Description = Resources.ImportFromFileStatusDescription;
				this.headerStatus.Image = Resources.importwizard;
				e.Page = this.wizardPageStatus;
				return;
			}
			if (this.rbImportFromAnotherInstance.Checked)
			{
				this.headerStatus.Title = Resources.ImportFromFileTitle;
				this.headerStatus.Description = Resources.ImportFromFileStatusDescription;
				this.headerStatus.Image = Resources.importwizard;
				e.Page = this.wizardPageStatus;
			}
		}

		/// <summary>
		/// Factory-settings mode goes back to the welcome page because it never visited the pages
		/// in between.
		/// </summary>
		private void wizardPageStatus_CloseFromBack(object sender, PageEventArgs e)
		{
			if (this.rbExport.Checked)
			{
				e.Page = this.wizardPageConfigurations;
				return;
			}
			if (this.rbImportFromFile.Checked)
			{
				e.Page = this.wizardPageConfigurations;
				return;
			}
			if (this.rbImportFromAnotherInstance.Checked)
			{
				e.Page = this.wizardPageConfigurations;
				return;
			}
			if (this.rbImportFactorySettings.Checked)
			{
				e.Page = this.wizardPageWelcome;
			}
		}

		/// <summary>
		/// Back, Cancel and Next are disabled before the worker starts, so the user cannot leave
		/// the page or start RunWorkerAsync again while it is busy. RunWorkerAsync throws if the
		/// worker is already running.
		/// </summary>
		private void wizardPageStatus_ShowFromNext(object sender, EventArgs e)
		{
			this.wizard.BackEnabled = false;
			this.wizard.CancelEnabled = false;
			this.wizard.NextEnabled = false;
			this.backgroundWorker.RunWorkerAsync();
		}

		/// <summary>
		/// The browse dialog depends on the mode: a save dialog for export, an open dialog for
		/// import from file, and a folder browser for another instance. Cancelling any dialog
		/// leaves the text box unchanged.
		/// </summary>
		private void btnBrowseLocation_Click(object sender, EventArgs e)
		{
			if (this.rbExport.Checked && this.saveFileDialog.ShowDialog(this) == DialogResult.OK)
			{
				this.edSelectLocation.Text = this.saveFileDialog.FileName;
				return;
			}
			if (this.rbImportFromFile.Checked && this.openFileDialog.ShowDialog(this) == DialogResult.OK)
			{
				this.edSelectLocation.Text = this.openFileDialog.FileName;
				return;
			}
			if (this.rbImportFromAnotherInstance.Checked && this.folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
			{
				this.edSelectLocation.Text = this.folderBrowserDialog.SelectedPath;
			}
		}

		/// <summary>
		/// A node whose only child is the "&lt;DummyNode&gt;" placeholder has that placeholder
		/// removed when it is first expanded.
		/// </summary>
		private void treeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
		{
			if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Text == "<DummyNode>")
			{
				e.Node.Nodes.Clear();
			}
		}

		private void btnSelectAll_Click(object sender, EventArgs e)
		{
			this.CheckAll(this.treeView, true);
		}

		private void btnClearAll_Click(object sender, EventArgs e)
		{
			this.CheckAll(this.treeView, false);
		}

		/// <summary>
		/// Sets the worker thread's UI culture to the branding language ID before any work runs;
		/// 1033 is used when the value is null. Example: "1031" gives CultureInfo(1031). A
		/// non-numeric value makes Convert.ToInt16 throw, which is logged, and the culture is left
		/// unchanged.
		/// </summary>
		private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				string s = this.branding.GetString(BrandingID.LanguguageID);
				int languageID;
				int.TryParse("1033", out languageID);
				if (s != null)
				{
					languageID = Convert.ToInt16(s);
				}
				Thread.CurrentThread.CurrentUICulture = new CultureInfo(languageID);
			}
			catch (Exception)
			{
				DImportExportWizard.Log.ErrorFormat("Application failed read or convert 'LanguageID' propery from CrmiIni file.");
			}
			if (this.rbExport.Checked)
			{
				e.Result = this.DoExportConfigurations(this.edSelectLocation.Text.Trim());
				return;
			}
			if (this.rbImportFromFile.Checked)
			{
				// applyToAll and action are reset to not-apply-to-all and Rename before each
				// import, so a choice made during an earlier run is not reused.
				this.applyToAll = false;
				this.action = ActionType.Rename;
				e.Result = this.DoImport(this.edSelectLocation.Text.Trim(), DImportExportWizard.IETaskType.ImportFromConfigurationFile, false);
				return;
			}

            if (this.rbImportFromAnotherInstance.Checked)
            {
                this.applyToAll = false;
                this.action = ActionType.Rename;
                e.Result = this.DoImport(this.edSelectLocation.Text.Trim(), DImportExportWizard.IETaskType.ImportFromOtherInstance, false);
            }
        }

		/// <summary>
		/// Both success and failure close the form with DialogResult.OK. A silent import suppresses
		/// the import messages, but export messages are still shown. If DoWork threw, reading
		/// e.Result raises an exception, which the catch below logs, and the form then stays open.
		/// </summary>
		private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				// Success means a bool true result; any other result, including null, is handled
				// as failure.
				if (e.Result is bool && (bool)e.Result)
				{
					if (this.rbExport.Checked)
					{
						MsgBox.Show(this, Resources.ConfigurationsExported, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						base.DialogResult = DialogResult.OK;
						base.Close();
					}
					else
					{
						this.progressBarStatus.Value = 100;
						if (!this.IsSilentImport)
						{
							MsgBox.Show(this, Resources.ConfigurationsImported, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
						base.DialogResult = DialogResult.OK;
						base.Close();
					}
				}
				else
				{
					this.progressBarStatus.Value = 100;
					if (this.rbExport.Checked)
					{
						MsgBox.Show(this, Resources.ErrorExport, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					else if (!this.IsSilentImport)
					{
						if (ImportMethods.ImportBulletinIgnoredDatabaseException)
						{
							MsgBox.Show(this, Resources.IDS_FailedToImportIgnoredBulletins, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						}
						else
						{
							MsgBox.Show(this, Resources.ErrorImport, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						}
					}
					base.DialogResult = DialogResult.OK;
					base.Close();
				}

				// The restart notice comes after Close, so it still appears when the form closes
				// during a successful or failed run.
				if (this.restartApplicationWhenWizardFinishes)
				{
					MsgBox.Show(this, Resources.IDS_AppRestartAfterChanges, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.SendRestartAppToDatabaseMaintenance();
				}
			}
			catch (Exception ex)
			{
				DImportExportWizard.Log.Error(ex);
			}
		}
		/// <summary>
		/// Runs on the UI thread. Every ReportProgress call is expected to pass a
		/// StatusNotification as UserState. An empty message keeps the previous label text, and the
		/// percentage is capped at 100.
		/// </summary>
		private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			DImportExportWizard.StatusNotification statusNotification = e.UserState as DImportExportWizard.StatusNotification;
			DImportExportWizard.Log.Info(statusNotification.Message);
			if (statusNotification.Message.Length > 0)
			{
				this.lblStatus.Text = statusNotification.Message;
			}
			this.progressBarStatus.Value = Math.Min(e.ProgressPercentage, 100);
		}
		
		/// <summary>
		/// Sets the same culture as backgroundWorker_DoWork, then builds the standard tree for
		/// export or loads the tree from the selected location for imports. Any exception,
		/// including one from building the tree, is logged with the language message and leaves
		/// e.Result null.
		/// </summary>
		private void backgroundWorkerBuildTree_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				string s = this.branding.GetString(BrandingID.LanguguageID);
				int languageID;
				int.TryParse("1033", out languageID);
				if (s != null)
				{
					languageID = Convert.ToInt16(s);
				}
				Thread.CurrentThread.CurrentUICulture = new CultureInfo(languageID);
				if ((DImportExportWizard.IETaskType)e.Argument == DImportExportWizard.IETaskType.Export)
				{
					e.Result = this.BuildStandardTree(string.Empty, DImportExportWizard.IETaskType.Export);
				}
				else
				{
					e.Result = this.LoadImportConfigurations(this.edSelectLocation.Text, (DImportExportWizard.IETaskType)e.Argument);
				}
			}
			catch (Exception)
			{
				DImportExportWizard.Log.ErrorFormat("Application failed read or convert 'LanguageID' propery from CrmiIni file.");
			}
		}

		/// <summary>
		/// Adds the returned root nodes. After the check/uncheck passes, an export tree ends fully
		/// unchecked and an import tree ends fully checked. On the first load isTreeLoaded is still
		/// false, so treeView_AfterCheck does not apply its linking rules during these passes.
		/// </summary>
		private void backgroundWorkerBuildTree_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (this.rbExport.Checked)
			{
				List<TreeNode> list = e.Result as List<TreeNode>;
				for (int i = 0; i < list.Count; i++)
				{
					this.treeView.Nodes.Add(list[i]);
				}
				this.CheckAll(this.treeView, true);
				this.CheckAll(this.treeView, false);
			}
			else
			{
				List<TreeNode> list2 = e.Result as List<TreeNode>;
				for (int j = 0; j < list2.Count; j++)
				{
					this.treeView.Nodes.Add(list2[j]);
				}
				this.CheckAll(this.treeView, true);
				this.CheckAll(this.treeView, false);
				this.CheckAll(this.treeView, true);
			}
			this.DisableForBuildingTree(false);
			this.isTreeLoaded = true;
		}

		/// <summary>
		/// Disposes the designer components only on an explicit dispose, then lets Form release the
		/// rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Deletes the temporary folder and frees the import libraries when the form closes; any
		/// failure is logged, not rethrown.
		/// </summary>
		private void DImportExportWizard_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
				this.DeleteTempFolder("Languard_Temp");
				this.FreeImportLibraries();
			}
			catch (Exception ex)
			{
				DImportExportWizard.Log.Error(ex);
			}
		}

		/// <summary>
		/// Turns the wizard into a fixed import from another instance that uses defaultPath. The
		/// welcome and select-location pages are removed and Back is disabled, so the user cannot
		/// go back and change the mode or location. The tree build starts here because the
		/// select-location handler that normally starts it is skipped.
		/// </summary>
		private void wizardPageUpgrade_CloseFromNext(object sender, PageEventArgs e)
		{
			this.treeView.Nodes.Clear();
			this.DeleteTempFolder("Languard_Temp");
			this.rbImportFromAnotherInstance.Checked = true;
			if (this.wizard.Pages.Contains(this.wizardPageWelcome))
			{
				this.wizard.Pages.Remove(this.wizardPageWelcome);
			}
			if (this.wizard.Pages.Contains(this.wizardPageSelectLocation))
			{
				this.wizard.Pages.Remove(this.wizardPageSelectLocation);
			}
			this.rbImportFromAnotherInstance.Checked = true;
			this.edSelectLocation.Text = this.defaultPath;
			this.headerConfigurations.Title = Resources.ImportFromAnotherInstanceTitle;
			this.headerConfigurations.Description = Resources.ImportFromAnotherInstanceStatusDescriptions;
			this.headerConfigurations.Image = Resources.importwizard;
			this.lblConfigurations.Text = Resources.ImportFromFileConfigurations;
			this.DisableForBuildingTree(true);
			this.backgroundWorkerBuildTree.RunWorkerAsync(DImportExportWizard.IETaskType.ImportFromOtherInstance);
			e.Page = this.wizardPageConfigurations;
			this.wizard.BackEnabled = false;
		}
		/// <summary>
		/// Keeps the schedule-reports and database-backend nodes consistent once the tree is
		/// loaded. Checking the schedule-reports parent or one of its children also checks the
		/// backend node. Unchecking the backend node unchecks the schedule-reports parent. Example:
		/// checking one report under the parent while the backend is unchecked checks the backend
		/// and returns.
		/// </summary>
		private void treeView_AfterCheck(object sender, TreeViewEventArgs e)
		{
			if (this.isTreeLoaded)
			{
				// The cast gives null if the tree is not a CheckTreeView, and the calls below need
				// a non-null tree.
				CheckTreeView checkTreeView = e.Node.TreeView as CheckTreeView;
				if (this.nodeDatabaseBackend != null)
				{
					// && binds tighter than ||, so the test reads as "the node's parent is the
					// schedule-reports node, or the node is that node itself".
					if (e.Node.Parent != null && e.Node.Parent == this.parentNodeScheduleReports || e.Node == this.parentNodeScheduleReports)
					{
						if (checkTreeView.IsNodeChecked(e.Node) && !this.nodeDatabaseBackend.Checked)
						{
							checkTreeView.CheckNode(ref this.nodeDatabaseBackend);
							return;
						}
					}
				}
				if (e.Node != null && this.parentNodeScheduleReports != null)
				{
					if (e.Node == this.nodeDatabaseBackend)
					{
						if (!e.Node.Checked && checkTreeView.IsNodeChecked(this.parentNodeScheduleReports))
						{
							checkTreeView.UncheckNode(ref this.parentNodeScheduleReports);
						}
					}
				}
			}
		}
	}
}
