/*
 * Event handlers for a wizard that gathers computers (typed by hand, read from a text file, or
 * checked in a domain tree) and grouping attributes, then reports the result of storing them. Slow
 * work runs on BackgroundWorker instances: a click handler starts a worker and then blocks on a
 * modal ThreadProgressDlg, and the matching RunWorkerCompleted handler rebinds the grid and closes
 * that dialog. Shared lists (manuallyComputerList, importedComputerList, listAttributes) and the
 * attribute in currentAttribute are changed here, and after each change btnNext is enabled again
 * from whichever list the current page depends on. In WizardMode.Attributes the form loads the
 * tree's current selection into lvTarget when it is shown, and closing the form asks the workers
 * in retrievingPool to cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CommonUtils;
using CrmiModuleLib;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList.Nodes;
using CalvaTro;
using ManagedCoreOP.Utils;
using ManagedCoreOP.Utils.ModulesCommunication;
using ManagedCoreUI;
using PlatformServicesLib;
using Logging;
using UILibraryWithoutDependencies.Devexpress;

namespace computergroupproperties
{
	public partial class AddMoreComputersWizard : Form
	{
		/// <summary>
		/// Runs on the UI thread once the database worker finishes, whatever the outcome. It asks
		/// the licensing module to refresh, reloads the computer tree, and turns Next into Finish
		/// with Cancel disabled. The success text only appears when the worker's result is a boxed
		/// true; any other result leaves the previous step description in place.
		/// </summary>
		private void workerAddItemsToDatabase_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			try
			{
				var moduleToCall = new moduleType
				{
					call = new callType
					{
						caller = "AddMoreComputersDlg",
						module = Mod_Config_General_Licensing.Path,
						method = "Refresh",

					}
				};

				// The request carries the serialized moduleType built above, which names the
				// licensing module's Refresh method.
				Framework.SendRequest("AddMoreComputersDlg", Mod_Config_General_Licensing.Path, null, false, true, moduleToCall.Save());
                Framework.ComputersTree.ReloadFromDB();
				btnNext.Text = Properties.Resources.IDS_CaptionFinish;
				btnNext.Enabled = true;
				btnCancel.Enabled = false;
				UpdateProgressBarSpecific(100);
                if (e.Result is bool && (bool)e.Result)
                {
                    if (Mode == WizardMode.Attributes)
                    {
                        UpdateStepDescription(Properties.Resources.IDS_SuccesfullAddedAttributesForCurrentSelection);
                    }
                    else
                    {
                        // The count decides the message: with InsertedComputersCount = 3 the
                        // formatted resource receives 3, and with 0 the "no computers added"
                        // resource is shown instead.
                        UpdateStepDescription(InsertedComputersCount > 0 ? string.Format(Properties.Resources.IDS_SuccesfullAddedComputers, InsertedComputersCount) : Properties.Resources.IDS_NonComputersAddedToDatabase);
                    }
                }
				// This runs after the description update, so the attributes are reloaded on
				// success and on failure alike, unless an earlier call threw.
				Framework.ComputersTree.ReloadAttributes();
			}
			catch(Exception exc)
			{
				Log.Error(exc);
			}
		}


		/// <summary>
		/// Adds one typed name to manuallyComputerList after three checks in order: not blank,
		/// valid as a computer name or IP address, and not already listed. Each failure shows a
		/// warning and leaves the list unchanged. Next is recalculated at the end on every path, so
		/// it reflects the list even after a rejected entry.
		/// </summary>
		private void btnAddComputer_Click(object sender, EventArgs e)
		{
			try
			{
				if (!string.IsNullOrEmpty(edComputerName.Text.Trim()))
				{
					if (GlobalMethods.IsValidComputerName(edComputerName.Text.Trim()) ||
						GlobalMethods.IsValidIP(edComputerName.Text.Trim()))
					{
						// The comparison is case-insensitive on the trimmed text: typing "PC01"
						// when "pc01" is listed counts as a duplicate. Stored names have already
						// passed through StadardizeComputerName, so the check is against those
						// stored forms.
						if (manuallyComputerList.Find(p => (p.Name.ToLower() == edComputerName.Text.Trim().ToLower())) == null)
						{
							var item = new ImportedComputer { Name = UsefulMethods.StadardizeComputerName(edComputerName.Text) };
							// Clearing the text box also raises edComputerName_TextChanged, which
							// leaves the button disabled for empty text.
							btnAddComputer.Enabled = false;
							edComputerName.Text = string.Empty;
							manuallyComputerList.Add(item);
							dgvManualComputers.RefreshDataSource();
							btnExportComputers.Enabled = gridViewManualComputers.RowCount > 0;
						}
						else
						{
							MessageBox.Show(string.Format(Properties.Resources.IDS_AlreadyExistsComputer, edComputerName.Text.Trim()), messageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
					}
					else
					{
						MessageBox.Show(Properties.Resources.IDS_InvalidComputerName, messageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						edComputerName.Focus();
					}
				}
				else
				{
					MessageBox.Show(Properties.Resources.IDS_InvalidComputerName, messageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					edComputerName.Focus();
				}
				btnNext.Enabled = manuallyComputerList.Count > 0;
			}
			catch (Exception exc)
			{
				Log.Error(exc);
			}
		}

		/// <summary>
		/// Whitespace counts as empty here, so a name made only of spaces cannot be added through
		/// the button or the Enter key.
		/// </summary>
		private void edComputerName_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if (!string.IsNullOrEmpty(edComputerName.Text.Trim()))
				{
					btnAddComputer.Enabled = true;
				}
				else
				{
					btnAddComputer.Enabled = false;
				}
			}
			catch (Exception exc)
			{
				Log.Error(exc);
			}
		}
		
		/// <summary>
		/// Loads a text file into the manual list's page. The worker is started before busyDlg is
		/// created. That order is fine because a RunWorkerCompleted event is raised on the UI
		/// thread and can only run once ShowDialog is pumping messages, and by then busyDlg is
		/// assigned. ShowDialog returns only after the dialog is closed.
		/// </summary>
		private void btnImportComputers_Click(object sender, EventArgs e)
		{
			using (var dlg = new OpenFileDialog { Filter = Properties.Resources.IDS_TextFilter })
			{
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					edFileName.Text = dlg.FileName;
					dgvManualComputers.Enabled = false;
					dgvManualComputers.DataSource = null;

					Log.Info("Starting the worker thread on which the actual changes will be made...");
					workerImportComputersFromFile.RunWorkerAsync(dlg.FileName);
					Log.Info("Worker thread started. Showing the busy\\working dialog...");
					busyDlg = new ThreadProgressDlg {Description = Properties.Resources.IDS_ImportingComputersFromFile};
					busyDlg.ShowDialog();
				}
			}
			// Runs after the modal dialog returns, so it sees the list as the import left it.
			btnNext.Enabled = manuallyComputerList.Count > 0;
		}
		
		private void btnRemoveComputers_Click(object sender, EventArgs e)
		{
			try
			{
				gridViewManualComputers.DeleteSelectedRows();
				// Export follows the grid's row count, while Next follows manuallyComputerList.
				btnExportComputers.Enabled = gridViewManualComputers.RowCount > 0;
				btnNext.Enabled = manuallyComputerList.Count > 0;
			}
			catch (Exception exc)
			{
				Log.Error(exc);
			}
		}
		
		private void gridViewFileComputers_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
		{
			// Remove stays enabled as long as at least one row of the manual computers grid is
			// selected.
			btnRemoveComputers.Enabled = gridViewManualComputers.GetSelectedRows().Length != 0;
		}

		/// <summary>
		/// Writes one name per line from manuallyComputerList. The loader below reads that same
		/// layout, so an exported file can be imported again. An existing file at the chosen path
		/// is overwritten.
		/// </summary>
		private void btnExportComputers_Click(object sender, EventArgs e)
		{
			using (var dlg = new SaveFileDialog { Filter = Properties.Resources.IDS_TextFilter })
			{
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					using (TextWriter outData = new StreamWriter(dlg.FileName))
					{
						for (int i = 0; i < manuallyComputerList.Count; i++)
						{
							outData.WriteLine(manuallyComputerList[i].Name);
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Inserts a new attribute into listAttributes through a dialog instance that is created
		/// lazily and then reused. Each call resets the dialog's mode, title and attribute list,
		/// because btnEditAttribute_Click changes some of these on the same instance.
		/// </summary>
		private void btnAddAttribute_Click(object sender, EventArgs e)
		{
			try
			{
				if (dlgNewAttribute == null)
				{
					dlgNewAttribute = new dlgAddGroupingAttribute();
				}
				dlgNewAttribute.DialogDescription = Properties.Resources.IDS_AddAttributeDlgDescriptionSelectedComputers;
				dlgNewAttribute.editOperation = GroupingAttributeOperation.Insert;
				dlgNewAttribute.AttributeExists = AttributeExistsDelete;
				dlgNewAttribute.DialogTitle = Properties.Resources.IDS_NewAttributeTitle;
				dlgNewAttribute.listComputerGrouppingAttributes = listAttributes;
				dlgNewAttribute.Framework = Framework;

				if (dlgNewAttribute.ShowDialog() == DialogResult.OK)
				{
					// A new attribute has a ComputerSettingsID of -1 and is marked as a
					// non-inherited Insert, so the apply step treats it as new.
					var grouppingAttribute = new ComputerGrouppingAttribute
					{
						ComputerSettingsID = -1,
						EditOperation = GroupingAttributeOperation.Insert,
						Inherited = false,
						InheritedFrom = string.Empty,
						InheritedText = Properties.Resources.IDS_No,
						Name = dlgNewAttribute.AttributeName,
						Value = dlgNewAttribute.AttributeValue
					};
					listAttributes.Add(grouppingAttribute);
					// The grid's view state is captured before the data source refresh and
					// restored after it, using the Name column as the key.
					var gridState = new GridControlState(new GridControlState.ViewDescriptor(string.Empty, "Name"));
					gridState.SaveViewInfo(gridViewAttributes);
					dgvAttributes.BeginUpdate();
					dgvAttributes.RefreshDataSource();
					dgvAttributes.EndUpdate();
                    gridState.LoadViewInfo(gridViewAttributes);
				}
				btnNext.Enabled = gridViewAttributes.RowCount > 0;
			}
			catch (Exception exc)
			{
				Log.Error(exc);
			}
		}
		
		private void gridViewAttributes_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
		{
			try
			{
				btnRemoveAttribute.Enabled = gridViewAttributes.SelectedRowsCount > 0;
				// Edit needs exactly one selected row and a focused handle of zero or more. The
				// grid uses negative handles for rows that are not data rows.
				btnEditAttribute.Enabled = ((gridViewAttributes.SelectedRowsCount == 1) && (gridViewAttributes.FocusedRowHandle >= 0));
			}
			catch (Exception exc)
			{
				Log.Error(exc);
			}
		}
		
		/// <summary>
		/// Edits currentAttribute, which gridViewAttributes_FocusedRowChanged keeps pointing at the
		/// focused row's item. The dialog is prefilled from the focused row's display text.
		/// AttributeExists and the attribute list are not set here, so the dialog keeps whatever
		/// the Add handler last gave it.
		/// </summary>
		private void btnEditAttribute_Click(object sender, EventArgs e)
		{
			try
			{
				if (dlgNewAttribute == null)
				{
					dlgNewAttribute = new dlgAddGroupingAttribute();
				}

				dlgNewAttribute.DialogDescription = Properties.Resources.IDS_AddAttributeDlgDescriptionSelectedComputers;
				dlgNewAttribute.AttributeName = gridViewAttributes.GetRowCellDisplayText(gridViewAttributes.FocusedRowHandle, colAttributeName);
				dlgNewAttribute.AttributeValue = gridViewAttributes.GetRowCellDisplayText(gridViewAttributes.FocusedRowHandle, colAttributeValue);
				dlgNewAttribute.editOperation = GroupingAttributeOperation.Edit;
				dlgNewAttribute.DialogTitle = Properties.Resources.IDS_EditAttributeTitle;
				dlgNewAttribute.Framework = Framework;

				if (dlgNewAttribute.ShowDialog() == DialogResult.OK)
				{
					// The item is only marked as an Edit when the name or value actually changed.
					// Confirming the dialog without changes leaves EditOperation as it was.
					if ((currentAttribute.Name != dlgNewAttribute.AttributeName) || (currentAttribute.Value != dlgNewAttribute.AttributeValue))
					{
						currentAttribute.Name = dlgNewAttribute.AttributeName;
						currentAttribute.Value = dlgNewAttribute.AttributeValue;
						currentAttribute.EditOperation = GroupingAttributeOperation.Edit;
						if (currentAttribute.Inherited)
						{
							// Once an inherited attribute has been edited, it is shown as no
							// longer inherited.
							currentAttribute.InheritedText = Properties.Resources.IDS_No;
						}
						gridViewAttributes.RefreshRow(gridViewAttributes.FocusedRowHandle);
					}
				}
			}
			catch (Exception exc)
			{
				Log.Error(exc);
			}
		}
		
		private void btnRemoveAttribute_Click(object sender, EventArgs e)
		{
			try
			{
				// The wording depends on the selection size: exactly one selected row gets the
				// singular message, and two or more get the plural one.
				if (MessageBox.Show(
					(gridViewAttributes.GetSelectedRows().Length == 1) ?
						Properties.Resources.IDS_DeleteSingleAttributeMessage :
						Properties.Resources.IDS_DeleteAttributeMessage,
					messageBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					gridViewAttributes.DeleteSelectedRows();
					// Next on the attributes page needs at least one attribute left in the grid.
					btnNext.Enabled = gridViewAttributes.RowCount > 0;
				}
			}
			catch (Exception exc)
			{
				Log.Error(exc);
			}
		}
		
		/// <summary>
		/// Finds the focused row's item in listAttributes by matching both name and value. The
		/// first match wins when two items share both. If either cell is null or empty,
		/// currentAttribute keeps its previous value.
		/// </summary>
		private void gridViewAttributes_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			try
			{
				string attributeName = string.Empty;
				string attributeValue = string.Empty;

				if (gridViewAttributes.GetRowCellValue(gridViewAttributes.FocusedRowHandle, colAttributeName) != null)
				{
					attributeName = gridViewAttributes.GetRowCellValue(gridViewAttributes.FocusedRowHandle, colAttributeName).ToString();
				}
				if (gridViewAttributes.GetRowCellValue(gridViewAttributes.FocusedRowHandle, colAttributeValue) != null)
				{
					attributeValue = gridViewAttributes.GetRowCellValue(gridViewAttributes.FocusedRowHandle, colAttributeValue).ToString();
				}

				if (!string.IsNullOrEmpty(attributeName) && (!string.IsNullOrEmpty(attributeValue)))
				{
					currentAttribute = listAttributes.Find(p => ((p.Name == attributeName) && (p.Value == attributeValue)));
				}
			}
			catch (Exception exc)
			{
				Log.Error(exc);
			}
		}

		/// <summary>
		/// Opens the attribute store for one computer when computerID is nonzero, otherwise for the
		/// group, and writes every entry of listAttributes with the given computerType. The
		/// overwrite flag is set before opening so that every SetAttribute call uses it. The method
		/// returns true only if no call threw. After a failure, attributes written before it stay
		/// written and false is returned.
		/// </summary>
		private bool ApplyAttributesChanges( ComputerAttributeConfig computerAttributeConfig, int groupID, long computerID, bool forceOverride, int computerType = 0 )
		{
			bool result = false;
			
			try
			{
				computerAttributeConfig.ShouldOverwriteWhenSettingItem = forceOverride;

				if (computerID != 0)
				{
					computerAttributeConfig.OpenByComputerID(computerID );
				}
				else
				{
					computerAttributeConfig.OpenByComputerGroupID((uint) groupID);
				}
			
				foreach (var grouppingAttribute in listAttributes)
				{
					computerAttributeConfig.SetAttribute(grouppingAttribute.Name, grouppingAttribute.Value, computerType);
				}
				result = true;
			}
			catch(Exception e)
			{
				Log.Error(e);
			}

			return result;
		}


		/// <summary>
		/// Hit-tests the point so that a double-click on a row or cell opens the edit dialog, while
		/// a double-click on headers or empty space does nothing.
		/// </summary>
		private void DoRowDoubleClick(GridView view, Point pt)
		{
			try
			{
				GridHitInfo info = view.CalcHitInfo(pt);
				if (info.InRow || info.InRowCell)
				{
					btnEditAttribute_Click(null, null);
				}
			}
			catch (Exception exc)
			{
				Log.Error(exc);
			}
		}
		
		private void gridViewAttributes_DoubleClick(object sender, EventArgs e)
		{
			try
			{
				var view = (GridView)sender;
				// MousePosition is in screen coordinates, and CalcHitInfo expects grid client
				// coordinates, hence the conversion.
				var pt = view.GridControl.PointToClient(System.Windows.Forms.Control.MousePosition);
				DoRowDoubleClick(view, pt);
			}
			catch (Exception exc)
			{
				Log.Error(exc);
			}
		}
		
		/// <summary>
		/// The argument selects the retrieval mode, and values other than 1 or 2 do nothing. Mode 1
		/// waits 500 ms, retrieves, then retrieves again with the other flag if the Active
		/// Directory cache reports that it needs a recache. Mode 2 first cancels workerAddDomains,
		/// then retrieves, and adds the local domain when the tree ends up empty.
		/// </summary>
		private void workerRetrieveDomains_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				btnRefresh.Enabled = true;
				toolStripMenuItemRetrieveDomains.Enabled = false;
				btnBack.Enabled = false;
				btnNext.Enabled = false;
				var worker = (sender as BackgroundWorker);
				switch ((int) e.Argument)
				{
					case 1:
						Thread.Sleep(500);
						ThreadRetrieveDomains(worker, e, true);
						if (new ActiveDirectoryServiceClass().IsRecacheNeeded())
						{
							ThreadRetrieveDomains(worker, e, false);
						}
						break;
					case 2:
						if (workerAddDomains.IsBusy)
						{
							workerAddDomains.CancelAsync();
						}
						// This loop always sleeps at least once (500 ms) and then polls every 500
						// ms until workerAddDomains no longer has a cancellation pending.
						do
						{
							Thread.Sleep(500);
						}
						while (workerAddDomains.CancellationPending);
						ThreadRetrieveDomains(worker, e, false);
						if (xtraTreeListDomains.Nodes.Count == 0)
						{
							AddLocalDomain();
						}
						break;
				}
			}
			catch(Exception exc)
			{
				Log.Error(exc);
			}
		}
		
		/// <summary>
		/// The progress dialog is detached from its worker before it is closed, and the field is
		/// cleared so that a later run can create a new one. The buttons come back only when none
		/// of the five retrieval workers is busy, and Next also needs at least one checked tree
		/// node.
		/// </summary>
		private void workerRetrieveDomains_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				if (threadProgress != null)
				{
					threadProgress.backgroundWorkerProgress = null;
					threadProgress.Close();
				    threadProgress.RequestClosing = true;
					threadProgress = null;
				}
				btnRefresh.Enabled = (!workerRetrieveDomains.IsBusy && !workerDomains1.IsBusy && !workerDomains2.IsBusy && !workerDomains3.IsBusy && !workerDomains4.IsBusy);
				toolStripMenuItemRetrieveDomains.Enabled = (!workerRetrieveDomains.IsBusy && !workerDomains1.IsBusy && !workerDomains2.IsBusy && !workerDomains3.IsBusy && !workerDomains4.IsBusy);
				btnBack.Enabled = (!workerRetrieveDomains.IsBusy && !workerDomains1.IsBusy && !workerDomains2.IsBusy && !workerDomains3.IsBusy && !workerDomains4.IsBusy);
				btnNext.Enabled = (!workerRetrieveDomains.IsBusy && !workerDomains1.IsBusy && !workerDomains2.IsBusy && !workerDomains3.IsBusy && !workerDomains4.IsBusy && (GetCheckedNodes().Count > 0));
			}
			catch (Exception exc)
			{
				Log.Error(exc);
			}
		}

        /// <summary>
        /// A radio button raises CheckedChanged both when it is checked and when it is unchecked,
        /// so only the newly checked option updates the description labels.
        /// </summary>
        private void rbAddComputersFromAD_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAddComputersFromAD.Checked)
            {
                lblImportOptionDescription.Text = Properties.Resources.IDS_AddComputersFromNetwork;
            	lblDescriptionTitle.Text = rbAddComputersFromAD.Text;
            }
        }


        private void rbAddComputersFromFile_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAddComputersFromFile.Checked)
            {
                lblImportOptionDescription.Text = Properties.Resources.IDS_AddComputersFromFile;
				lblDescriptionTitle.Text = rbAddComputersFromFile.Text;
            }
        }


        private void rbAddComputersManually_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAddComputersManually.Checked)
            {
                lblImportOptionDescription.Text = Properties.Resources.IDS_AddComputersManually;
                lblDescriptionTitle.Text = rbAddComputersManually.Text;
            }
        }

		/// <summary>
		/// Runs on the worker thread with the file path as its argument. It skips blank lines and
		/// adds each line that is valid as a computer name or IP address, after
		/// StadardizeComputerName. Duplicates in the file are kept. If reading throws, the lines
		/// added so far stay in importedComputerList.
		/// </summary>
		private void workerLoadComputersFromFile_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				Thread.Sleep(500);

				// File.OpenText reads the file as UTF-8 text.
				var sr = File.OpenText(e.Argument.ToString());
				string str;
				while ((str = sr.ReadLine()) != null)
				{
					if (!string.IsNullOrEmpty(str.Trim()))
					{
						if (UsefulMethods.IsValidComputerName(str) ||
							UsefulMethods.IsValidIP(str))
						{
							var newComputer = new ImportedComputer
							{
								Name = UsefulMethods.StadardizeComputerName(str),
								ImageIndex = 0
							};
							importedComputerList.Add(newComputer);
						}
					}
				}
				sr.Close();
			}
			catch (Exception exc)
			{
				Log.Error(exc);
			}
		}
		
		private void workerLoadComputersFromFile_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				// The grid is bound only after loading has finished, so the worker never changes a
				// list the grid is already showing. Closing busyDlg lets buttonEdit3_ButtonClick's
				// ShowDialog return.
				dgvImportedComputers.DataSource = importedComputerList;
				busyDlg.Close();
				dgvImportedComputers.Enabled = true;
			}
			catch (Exception exc)
			{
				Log.Error(exc);
			}
		}
		
		
		/// <summary>
		/// Only organizational-unit nodes are considered, and any other node is skipped together
		/// with its subtree. A checked node that is not yet retrieved is added itself without
		/// descending. A checked node that is already retrieved, or a partly checked node, is
		/// searched child by child. Unchecked nodes add nothing.
		/// </summary>
		private void GetCheckedSubNodesForRetrieve(TreeListNode parentNode, List<TreeListNode> list)
		{
			try
			{
				if ((parentNode.Tag is DomainTag) && ((parentNode.Tag as DomainTag).MemberType == GlobalMethods.DomainMember.OrganizationalUnit))
				{
					if (parentNode.CheckState == CheckState.Checked)
					{
						if ((parentNode.Tag as DomainTag).DomainState != GlobalMethods.RetrieveState.Retrieved)
						{
							list.Add(parentNode);
						}
						else
						{
							for (int index = 0; index < parentNode.Nodes.Count; index++)
							{
								GetCheckedSubNodesForRetrieve(parentNode.Nodes[index], list);
							}
						}
					}
					else if (parentNode.CheckState == CheckState.Indeterminate)
					{
						for (int i = 0; i < parentNode.Nodes.Count; i++)
						{
							GetCheckedSubNodesForRetrieve(parentNode.Nodes[i], list);
						}
					}
				}
			}
			catch (Exception exc)
			{
				Log.Error(exc);
			}
		}

		/// <summary>
		/// Applies the same rules to the root nodes, except that any root carrying a DomainTag
		/// qualifies, whatever its member type. For example, a checked root that is not yet
		/// retrieved is returned alone, while a retrieved root yields its qualifying OU
		/// descendants. If an exception occurs, the nodes collected so far are returned.
		/// </summary>
		private List<TreeListNode> GetCheckedNodeForRetrieve()
		{
			Log.Debug(">>");
			var resultList = new List<TreeListNode>();
			try
			{
				for (int index = 0; index < xtraTreeListDomains.Nodes.Count; index++)
				{
					TreeListNode node = xtraTreeListDomains.Nodes[index];
					if (node.Tag is DomainTag)
					{
						if (node.CheckState == CheckState.Checked)
						{
							if ((node.Tag as DomainTag).DomainState != GlobalMethods.RetrieveState.Retrieved)
							{
								resultList.Add(node);
							}
							else
							{
								for (int i = 0; i < node.Nodes.Count; i++)
								{
									GetCheckedSubNodesForRetrieve(node.Nodes[i], resultList);
								}
							}
						}
						else if (node.CheckState == CheckState.Indeterminate)
						{
							for (int i = 0; i < node.Nodes.Count; i++)
							{
								GetCheckedSubNodesForRetrieve(node.Nodes[i], resultList);
							}
						}
					}
				}
			}
			catch (Exception exc)
			{
				Log.Error(exc);
			}
			Log.Debug("<<");

			return resultList;
		}
		
		private void button1_Click(object sender, EventArgs e)
		{
			GetCheckedNodeForRetrieve();
		}
		
		/// <summary>
		/// Skipping attributes disables the attribute grid and its buttons and always allows Next.
		/// </summary>
		private void rbSkipAttributes_CheckedChanged(object sender, EventArgs e)
		{
			if (rbSkipAttributes.Checked)
			{
                dgvAttributes.Enabled = false;
				btnAddAttribute.Enabled = false;
				btnEditAttribute.Enabled = false;
				btnRemoveAttribute.Enabled = false;
				btnNext.Enabled = true;
			}
		}
		
		private void rbAssignAttributes_CheckedChanged(object sender, EventArgs e)
		{
			if (rbAssignAttributes.Checked)
			{
                dgvAttributes.Enabled = true;
				btnAddAttribute.Enabled = true;
				// The selection handler ignores its arguments, so calling it with nulls just
				// recalculates Edit and Remove from the current selection.
				gridViewAttributes_SelectionChanged(null, null);
				btnNext.Enabled = gridViewAttributes.RowCount > 0;
			}
		}

		
		/// <summary>
		/// A confirmation is needed only when the dialog is being cancelled while
		/// workerAddItemsToDatabase is still running. Answering Yes requests cancellation and lets
		/// the form close. Answering No keeps it open. CancelAsync only raises a flag, which the
		/// worker has to check itself.
		/// </summary>
		private void AddMoreComputersWizard_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				if ((DialogResult == DialogResult.Cancel) && workerAddItemsToDatabase.IsBusy)
				{
					if (MessageBox.Show(Properties.Resources.IDS_CancelMessage, messageBoxTitle,
					                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						StopWorkingThreads();
						e.Cancel = false;
						btnCancel.Enabled = false;
						btnCancel.Text = Properties.Resources.IDS_Closing;
						if (workerAddItemsToDatabase.IsBusy)
						{
							workerAddItemsToDatabase.CancelAsync();
						}
					}
					else
					{
						e.Cancel = true;
					}
				}
				else
				{
					StopWorkingThreads();
					e.Cancel = false;
				}
			}
			catch (Exception exc)
			{
				Log.Error(exc);
			}
		}
		
		/// <summary>
		/// Requests cancellation of each busy worker in retrievingPool without waiting for it. An
		/// exception from one entry ends the loop, so later entries are not reached.
		/// </summary>
		private void StopWorkingThreads()
		{
			try
			{
				foreach (var item in retrievingPool)
				{
					if (item.Value.IsBusy)
					{
						item.Value.CancelAsync();
					}
				}
			}
			catch (Exception e)
			{
				Log.Error(e);
			}
		}
		
		/// <summary>
		/// Loads a file into importedComputerList using the same worker-then-modal-dialog sequence
		/// as btnImportComputers_Click. The list is cleared first, so a second load replaces the
		/// earlier contents instead of adding to them.
		/// </summary>
		private void buttonEdit3_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				using (var dlg = new OpenFileDialog { Filter = Properties.Resources.IDS_TextFilter })
				{
					if (dlg.ShowDialog() == DialogResult.OK)
					{
						edFileName.Text = dlg.FileName;
						dgvImportedComputers.Enabled = false;
						dgvImportedComputers.DataSource = null;
						importedComputerList.Clear();

						Log.Info("Starting the worker thread on which the actual changes will be made...");
						workerLoadComputersFromFile.RunWorkerAsync(dlg.FileName);
						Log.Info("Worker thread started. Showing the busy\\working dialog...");
						busyDlg = new ThreadProgressDlg { Description = Properties.Resources.IDS_ImportingComputersFromFile };
						busyDlg.ShowDialog();
					}
				}
				// This runs after the modal dialog closes, which happens in the load worker's
				// completion handler, so the count covers the finished load.
				btnNext.Enabled = importedComputerList.Count > 0;
			}
			catch (Exception exc)
			{
				Log.Error(exc);
			}
		}


		/// <summary>
		/// When called from a worker thread, the call is passed to the list view's thread through
		/// Invoke. Invoke waits for it, and the call runs again there and takes the direct-add
		/// branch.
		/// </summary>
		private void AddListViewItem(ListViewItem item)
		{
			Application.DoEvents();
			if (lvTarget.InvokeRequired)
			{
				lvTarget.Invoke(new AddListViewItemDelegate(AddListViewItem), new object[] { item });
			}
			else
			{
				lvTarget.Items.Add(item);
			}
			Application.DoEvents();
		}

		/// <summary>
		/// Reads the computer tree's current selection, keeps it in currentRawSelection, and adds
		/// one lvTarget item per entity. An item's text is its name, or its IP address when the
		/// name is empty. Entity types without a case keep the item's default image index of -1.
		/// The returned collection is a view over lvTarget's items.
		/// </summary>
		private ListView.ListViewItemCollection AddCurrentSelectionToTarget()
		{
			Log.Debug(">>");
			ListView.ListViewItemCollection result = new ListView.ListViewItemCollection(lvTarget);

			try
			{
				currentRawSelection = Framework.ComputersTree.GetCurrentRawSelection(FrameworkLib.Utils.Enums.SelectionProcessingLevel.ReplaceOCGroupAndRemoveLhDuplicate).ConvertAll(entity => (CalvaTro.ComputerTreeTypes.ITargetEntity)entity);
				if ((currentRawSelection != null) && ( currentRawSelection.Count > 0 ))
				{
					for (int i = 0; i < currentRawSelection.Count; i++)
					{
						var item = new ListViewItem();
						item.Text = string.IsNullOrEmpty(currentRawSelection[i].Name) ? currentRawSelection[i].ComputerIP : currentRawSelection[i].Name;
						switch ((HubBetweenProducts.EntityType)currentRawSelection[i].Type)
						{
							case HubBetweenProducts.EntityType.Computer:
								item.ImageIndex = 2;
								break;

							case HubBetweenProducts.EntityType.EntireNetwork:
								item.ImageIndex = 0;
								break;
							
							case HubBetweenProducts.EntityType.Group:
								item.ImageIndex = 1;
								break;

							case HubBetweenProducts.EntityType.LocalDomain:
								item.ImageIndex = 1;
								item.Text = Properties.Resources.IDS_LocalDomain;
								break;

							case HubBetweenProducts.EntityType.MobileDeviceGroup:
								item.ImageIndex = 4;
								break;

							case HubBetweenProducts.EntityType.OtherMobileDevicesGroup:
								item.ImageIndex = 4;
								break;

							case HubBetweenProducts.EntityType.MobileDevices:
								item.ImageIndex = 3;
								break;
						}
						item.Tag = currentRawSelection[i];
						AddListViewItem(item);
					}
				}
				else
				{
					Log.Warn("No computer selected in left tree");
				}
			}
			catch (Exception e)
			{
				Log.Error(e);
			}
			Log.Debug("<<");

			return result;
		}

		/// <summary>
		/// Only Attributes mode preloads the selection. The selection radio buttons are hidden,
		/// double buffering is turned on through reflection because the property is not public, and
		/// BeginUpdate pauses list view drawing until the completion handler calls EndUpdate. The
		/// progress dialog is reused if one exists.
		/// </summary>
		private void AddMoreComputersWizard_Shown(object sender, EventArgs e)
		{
			try
			{
				if (Mode == WizardMode.Attributes)
				{
					rbSkipAttributes.Visible = false;
					rbAssignAttributes.Visible = false;
					pnlAttributesCheckBoxes.Height = 14;
					typeof(ListView).GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(lvTarget, true, null);

					lvTarget.BeginUpdate();
					if (progressWithouthCancel == null)
					{
						progressWithouthCancel = new ThreadProgressDlg();
					}
					progressWithouthCancel.Description = Properties.Resources.IDS_LoadingCurrentSelection;
					workerAddCurrentSelection.RunWorkerAsync();
					progressWithouthCancel.ShowDialog();
				}
			}
			catch (Exception exc)
			{
				Log.Error(exc);
			}
		}
		
		private void workerAddCurrentSelection_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				// The returned collection is not needed here, because the items are added to
				// lvTarget as a side effect.
				AddCurrentSelectionToTarget();
			}
			catch (Exception exc)
			{
				Log.Error(exc);
			}
		}
		
		private void workerAddCurrentSelection_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				lvTarget.EndUpdate();
				if (progressWithouthCancel != null)
				{
					progressWithouthCancel.Close();
				}
			}
			catch (Exception exc)
			{
				Log.Error(exc);
			}
		}
		
		private void btnBrowseHide_Click(object sender, EventArgs e)
		{
			try
			{
				// Builds the event arguments for edFileName's first button, so this button goes
				// through the same file-loading path as the editor's own button.
				ButtonPressedEventArgs args = new ButtonPressedEventArgs(edFileName.Properties.Buttons[0]);
				buttonEdit3_ButtonClick(edFileName, args);
			}
			catch (Exception exc)
			{
				Log.Error(exc);
			}
		}


		private void edComputerName_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter adds a computer only while the Add button is enabled, that is, when the text
			// is not blank.
			if ((e.KeyCode == Keys.Return) && (btnAddComputer.Enabled))
			{
				btnAddComputer_Click(null, null);
			}
		}

		/// <summary>
		/// Disposes the designer's components container before the base form disposal.
		/// </summary>
		protected override void  Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			} base.Dispose(disposing);
		}
	}
}
