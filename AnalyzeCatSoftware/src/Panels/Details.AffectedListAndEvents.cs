/*
 * Fills the Details panel's grid with the computers affected by a selected software entry, and
 * handles the grid's menu and mouse actions. LoadAffectedComputers resets the shared sort state,
 * compCache and the optional columns. For general and unauthorized apps it then builds a query
 * from the software's display name, version and publisher; for every other listed category it
 * hands off to a type-specific loader and returns. Query rows become CompEntry objects in
 * compCache, which is bound to the grid and read back by the double-click and Properties handlers
 * to turn a grid row into a computer ID. Showing or hiding the list panel, or resizing the
 * control, makes the handlers recompute panel heights.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using AnalyzeCatSoftware.Properties;
using AnalyzeCatSoftware.Utils;
using FrameworkLib.Utils.Enums;
using CommonUtils;
using FrameworkLib;
using CalvaTro.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using LsapiDotnet;
using NorveRio;
using FrameworkLib.Communication;
using FrameworkLib.Utils;
using computergroupproperties;

namespace AnalyzeCatSoftware.Panels
{
	internal partial class Details : EmptyPageControl
	{
		#region Methods

		#region Private Methods

		/// <summary>
		/// Loads the affected-computer list for one software entry, choosing the data source from
		/// software.SoftwareType. The reset steps at the top run before the switch, so they apply
		/// to every type, including those passed to their own loaders.
		/// </summary>
		private void LoadAffectedComputers(SoftwareInfo software)
		{
			try
			{
				// Reset sorting.
				sortCriteria = CompListColumn.DisplayName;
					// Set sorting direction in ascending order.
				sortAscending = true;

				// Reset "all is up to date" panel.
				labelNoUnaffected.Visible = false;


				// Clear cache.
				compCache.Clear();
				// Reset columns visibility.
				colIsRealTimeProtectionEnabled.Visible = false;
				// These category-specific columns start hidden so that columns shown for an
				// earlier software type do not carry over to this one.
				colEngineVersion.Visible = false;
				colDatabaseVersion.Visible = false;
				colDatabaseTime.Visible = false;
				colSignaturesCount.Visible = false;
				colLastScan.Visible = false;
				colThreadLog.Visible = false;
				colFirewallStatusText.Visible = false;
				colVPNTypeText.Visible = false;
				colIsDefaultBrowser.Visible = false;
				colPopUpBlocker_IsEnabled.Visible = false;
				colProxyModeText.Visible = false;
				colProxyIP.Visible = false;
				colProxyPort.Visible = false;
				colIsCertCompliant.Visible = false;
				colIsRunning.Visible = false;
				colIsConnected.Visible = false;
				colAgentIsEnabled.Visible = false;
				colLastScanTime.Visible = false;
				colStatus.Visible = false;
				colIsSystemInCompliance.Visible = false;
				colLastUpdateTime.Visible = false;
				colUpToDate.Visible = false;
				colExpirationDate.Visible = false;
				colUnAuthorized.Visible = false;
				// default do not show
				colIsRealTimeProtectionEnabled.OptionsColumn.ShowInCustomizationForm = false;
				// Taking the same columns out of the customization form stops a user from showing
				// them again through the Customize menu item.
				colEngineVersion.OptionsColumn.ShowInCustomizationForm = false;
				colDatabaseVersion.OptionsColumn.ShowInCustomizationForm = false;
				colDatabaseTime.OptionsColumn.ShowInCustomizationForm = false;
				colSignaturesCount.OptionsColumn.ShowInCustomizationForm = false;
				colLastScan.OptionsColumn.ShowInCustomizationForm = false;
				colThreadLog.OptionsColumn.ShowInCustomizationForm = false;
				colFirewallStatusText.OptionsColumn.ShowInCustomizationForm = false;
				colVPNTypeText.OptionsColumn.ShowInCustomizationForm = false;
				colIsDefaultBrowser.OptionsColumn.ShowInCustomizationForm = false;
				colPopUpBlocker_IsEnabled.OptionsColumn.ShowInCustomizationForm = false;
				colProxyModeText.OptionsColumn.ShowInCustomizationForm = false;
				colProxyIP.OptionsColumn.ShowInCustomizationForm = false;
				colProxyPort.OptionsColumn.ShowInCustomizationForm = false;
				colIsCertCompliant.OptionsColumn.ShowInCustomizationForm = false;
				colIsRunning.OptionsColumn.ShowInCustomizationForm = false;
				colIsConnected.OptionsColumn.ShowInCustomizationForm = false;
				colAgentIsEnabled.OptionsColumn.ShowInCustomizationForm = false;
				colLastScanTime.OptionsColumn.ShowInCustomizationForm = false;
				colStatus.OptionsColumn.ShowInCustomizationForm = false;
				colIsSystemInCompliance.OptionsColumn.ShowInCustomizationForm = false;
				colLastUpdateTime.OptionsColumn.ShowInCustomizationForm = false;
				colUpToDate.OptionsColumn.ShowInCustomizationForm = false;
				colExpirationDate.OptionsColumn.ShowInCustomizationForm = false;
				colUnAuthorized.OptionsColumn.ShowInCustomizationForm = false;

				// The query stays null for any software type the switch does not handle, so
				// nothing is queried and the grid is bound to the already cleared compCache.
				string query = null;
				string filter = "";
				// The branding string is passed as the first format argument of each query
				// template used below.
				string BrandingString = BrandingLsapi.LoadBrandingString((int)LS_BrandingStringsExternalEx.LS_NA_STR);
				switch (software.SoftwareType)
				{
					case SoftwareType.AllApplications: // General application
						// An empty version matches AppVersion values that are either NULL or '',
						// so rows stored either way are included; a non-empty version must match
						// exactly.
						if (String.IsNullOrEmpty(software.SoftwareVersion))
						{
							filter += " and ([AppsInstalled].[AppVersion] is null or [AppsInstalled].[AppVersion]='') ";
						}
						else
						{
							// Each clause begins with " and " so the combined filter string can
							// follow other conditions once it is placed in the template.
							filter += string.Format(" and ([AppsInstalled].[AppVersion]='{0}') ", UtilMethods.Deque(software.SoftwareVersion));
						}

						if (String.IsNullOrEmpty(software.SoftwarePublisher))
						{
							filter += " and ([AppsInstalled].[AppPublisher] is null or [AppsInstalled].[AppPublisher]='') ";
						}
						else
						{
							filter += string.Format(" and ([AppsInstalled].[AppPublisher]='{0}') ", UtilMethods.Deque(software.SoftwarePublisher));
						}
						// The branding string, the display name passed through Deque, and the
						// filter fill format arguments 0, 1 and 2 of the template.
						query = String.Format(InternalStrings.QRY_GetAffectedByGeneralApp, BrandingString, UtilMethods.Deque(software.SoftwareDisplayName), filter);
						break;
					// Builds the same version and publisher filter as the general case; only the
					// query template differs.
					case SoftwareType.UnauthorizedApp:
						if (String.IsNullOrEmpty(software.SoftwareVersion))
						{
							filter += " and ([AppsInstalled].[AppVersion] is null or [AppsInstalled].[AppVersion]='') ";
						}
						else
						{
							filter += string.Format(" and ([AppsInstalled].[AppVersion]='{0}') ", UtilMethods.Deque(software.SoftwareVersion));
						}

						if (String.IsNullOrEmpty(software.SoftwarePublisher))
						{
							filter += " and ([AppsInstalled].[AppPublisher] is null or [AppsInstalled].[AppPublisher]='') ";
						}
						else
						{
							filter += string.Format(" and ([AppsInstalled].[AppPublisher]='{0}') ", UtilMethods.Deque(software.SoftwarePublisher));
						}
						query = String.Format(InternalStrings.QRY_GetAffectedByUnauthorizedApp, BrandingString, UtilMethods.Deque(software.SoftwareDisplayName), filter);
						break;

					// Each remaining category calls its own loader and returns at once, skipping
					// the shared query, the combo box setup and the grid binding below.
					case SoftwareType.AntivirusApp: // Antivirus application
						LoadAffectedComputersAntivirus(software);
						return;

					case SoftwareType.AntispywareApp: // Antispyware application
						LoadAffectedComputersAntispyware(software);
						return;

					case SoftwareType.FirewallApp: // Firewall application
						LoadAffectedComputersFirewall(software);
						return;

					case SoftwareType.AntiphishingApp: // Antiphishing application
						LoadAffectedComputersAntiphishing(software);
						return;

					case SoftwareType.VPNClient: // VPN application
						LoadAffectedComputersVPNClient(software);
						return;

					case SoftwareType.BackupApp: // Backup application
						LoadAffectedComputersBackupClient(software);
						return;

					case SoftwareType.WebBrowserApp: // Web browser application
						LoadAffectedComputersWebBrowser(software);
						return;

					case SoftwareType.PeerToPeerApp: // Peer to peer application
						LoadAffectedComputersP2P(software);
						return;

					case SoftwareType.InstantMessengerApp: // Instant messenger application
						LoadAffectedComputersInstantMessenger(software);
						return;

					case SoftwareType.DiskEncryptionApp: // Disk encryption application
						LoadAffectedComputersDiskEncryption(software);
						return;

					case SoftwareType.PatchManagementApp: // Patch management application
						LoadAffectedComputersPatchManagement(software);
						return;

					case SoftwareType.VirtualMachineApp: // Virtual machine application
						LoadAffectedComputersVirtualMachine(software);
						return;
					case SoftwareType.DataLossPreventionApp: // Data Loss Prevention
						LoadAffectedComputersDataLossPrevention(software);
						return;
					case SoftwareType.DeviceAccessControlApp: // Device Access Control
						LoadAffectedComputersDeviceAccessControl(software);
						return;
					case SoftwareType.HealthAgentApp: // Health Agent
						LoadAffectedComputersHealthAgent(software);
						return;
					case SoftwareType.UrlFilteringApp: // URL Filtering
						LoadAffectedComputersURLFiltering(software);
						return;
				}


				if (!string.IsNullOrEmpty(query))
				{
					DataSet agentSet = this.DBConnection.GetDataSet(query);
					// Clearing the items before adding them prevents duplicate Yes/No/N/A entries
					// when the list is loaded again.
					repositoryItemComboBoxYesNo.Items.Clear();
					repositoryItemComboBoxYesNo.Items.Add(Resources.IDS_YES);
					repositoryItemComboBoxYesNo.Items.Add(Resources.IDS_NO);
					repositoryItemComboBoxYesNo.Items.Add(Resources.IDS_NA);
					// The Unauthorized column is shown only on this query path, and it stays out
					// of the customization form.
					colUnAuthorized.Visible = true;

					// itemIndex numbers the entries in row order, so three returned rows get Index
					// 0, 1 and 2.
					int itemIndex = 0;
					compCache =
						(from DataRow item in agentSet.Tables[0].AsEnumerable()
						 select new CompEntry
						 {
							 Index = itemIndex++,
							 ComputerID = Convert.ToInt32(item["ComputerID"])
							 ,
							 DomainName = Convert.ToString(item["DomainName"]).Trim()
							 ,
							 DisplayName = Convert.ToString(item["DisplayName"]).Trim()
							 ,
							 Unauthorized = Convert.ToInt32(item["Unauthorized"])
						 }).ToList();
				}

				// Setting DataSource to null first makes the grid rebind even when compCache is
				// the same list object it already shows, as happens when no query ran.
				dgvCompList.DataSource = null;
				dgvCompList.DataSource = compCache;	
		
				// Setting Visible raises the panel's VisibleChanged event when the value changes.
				compListPanel.Visible = true;
			}
			catch (Exception ex)
			{
				// Errors are logged with their message only and are not rethrown, so a failure
				// leaves the columns and cache in whatever state the reset steps reached.
				LANDETROLog.LogError("Exception caught: {0}", ex.Message);
			}
		}

		/// <summary>
		/// Maps the stored Unauthorized code to display text: 0 gives N/A, 1 gives Yes, 2 gives No,
		/// and any other value gives an empty string.
		/// </summary>
		private string GetUnauthorizedValue(int Unauthorized)
		{
			string result = "";
			if (Unauthorized == 0)
			{
				result = Resources.IDS_NA;
			}
			else if (Unauthorized == 1)
			{
				result = Resources.IDS_YES; 
			}
			else if (Unauthorized == 2)
			{
				result = Resources.IDS_NO;
			}
			return result;
		}
		#endregion

		#region Event handlers

		/// <summary>
		/// Logs the new visibility, recomputes panel heights, and then notifies subscribers of the
		/// change.
		/// </summary>
		private void compListPanel_VisibleChanged(object sender, EventArgs e)
		{
			try
			{
				LANDETROLog.LogInfo("Comp list is {0}.", compListPanel.Visible ? "visible" : "hidden");
				// Invoke updating of panels sizes.
				UpdateHeight();
				// Invoke notifying of subscribers about panel visibility state.
				OnCompListVisibleChanged();
			}
			catch (Exception ex)
			{
				LANDETROLog.LogError("Exception caught: {0}", ex.Message);
			}
		}

		/// <summary>
		/// Recomputes panel heights whenever the control is resized.
		/// </summary>
		private void Details_SizeChanged(object sender, EventArgs e)
		{
			// Invoke updating of panels sizes.
			UpdateHeight();
		}

		/// <summary>
		/// Exports what printableComponentLink1 is linked to through the shared export helper.
		/// </summary>
		private void exportItemsToFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			//	Use DevExpress export.
			UtilMethods.ExportItems(this.printableComponentLink1);
		}

		private void customizeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Opens the DevExpress column customization form, which lists only columns whose
			// ShowInCustomizationForm is true.
			this.gridViewItemList.ColumnsCustomization();
		}

		private void gridViewItemList_DoubleClick(object sender, EventArgs e)
		{

			//	Open Details panel with information of selected computer.
			try
			{
				// Negative row handles, such as group rows, are skipped, so only real data rows
				// open a computer.
				if (this.gridViewItemList.FocusedRowHandle >= 0)
				{
					int selected = this.gridViewItemList.FocusedRowHandle;
					// The index is read from the hidden index column rather than taken from the
					// row handle, because sorting or filtering the grid reorders row handles while
					// each CompEntry keeps its number; the category lists number from 1.
					int index = Convert.ToInt32(this.gridViewItemList.GetRowCellDisplayText(selected, colComputerIndex.FieldName));
					// If no cached entry matches the index, Find returns null and reading
					// ComputerID throws; the catch below logs this.
					int computerID = compCache.Find(c => c.ItemIndex == index).ComputerID;
					this.compListPanel.Visible = false;
					LANDETROLog.LogInfo("Selecting one node with ID {0}", computerID);
					List<NodeToSelect> nodes = new List<NodeToSelect>
                    {
                        new NodeToSelect(EntityType.Computer, computerID)
                    };
					// Selects exactly one computer node in the framework's computer tree, after
					// the list has been hidden.
					this.TopParent.Framework.ComputersTree.ApplySelection(new SelectNodesEventArgs(nodes));
				}
			}
			catch (Exception ex)
			{
				LANDETROLog.LogError("Exception caught: {0}", ex.Message);
			}
		}

		private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Unlike the double-click handler, this handler has no try/catch, so exceptions from
			// the lookup reach the caller.
			if (this.gridViewItemList.FocusedRowHandle >= 0)
			{
				int selected = this.gridViewItemList.FocusedRowHandle;
				int index = Convert.ToInt32(this.gridViewItemList.GetRowCellDisplayText(selected, colComputerIndex.FieldName));
				int computerID = compCache.Find(c => c.ItemIndex == index).ComputerID;
				// The dialog opens only when the looked-up computer ID is positive.
				if (computerID > 0)
				{
					dlgComputerGroupProperties props = new dlgComputerGroupProperties((uint)computerID, 0, 0);
					// ShowDialog is modal and returns only after the properties dialog closes.
					props.ShowDialog();
				}
			}
		}
		#endregion

		#region Cleanup
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
		protected override void Dispose(
		  bool disposing
		)
		{
            //  Clean up any components being used.
			if (disposing)
				if (components != null)
					components.Dispose();

			// The base class is disposed whether or not disposing is true.
			base.Dispose(disposing);
		}

		#endregion

		#endregion

	}
}
