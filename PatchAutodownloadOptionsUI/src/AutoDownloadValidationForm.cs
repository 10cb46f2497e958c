/*
 * Loads product records through Manager on a background worker while a modal progress dialog
 * blocks input, binds them to the tree list, and lets the user check leaf products and choose
 * download languages for each leaf. Saving goes through Manager on a second worker, behind the
 * same kind of dialog. The handlers share the Manager instance, the current progressForm, the
 * per-leaf editor cache and the Modified flag, which enables Apply. The flow is: Shown starts the
 * load, NodesReloaded restores saved check states, checking a leaf fills in default languages,
 * closing a leaf's language dropdown updates its checkbox and its ancestors, and Apply or OK
 * saves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ExportOptionsDialogs.Common;

namespace PatchAutodownloadOptionsUI
{
    public partial class AutoDownloadValidationForm : Form
    {
        /// <summary>
        /// A single field serves both the load and the save; each worker's completion handler
        /// closes and disposes whichever dialog is current, so only one operation can run at a
        /// time.
        /// </summary>
        private ProgressForm progressForm;
        private bool _modified = false;
        /// <summary>
        /// Caches one language editor per leaf node, so each leaf's language list is built once and
        /// its checked items persist while the node lives.
        /// </summary>
        private Dictionary<DevExpress.XtraTreeList.Nodes.TreeListNode, DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit> ritems = new Dictionary<DevExpress.XtraTreeList.Nodes.TreeListNode, DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit>();

        /// <summary>
        /// Setting this also enables or disables Apply, so Apply is only clickable while there are
        /// unsaved changes.
        /// </summary>
        public bool Modified
        {
            get { return _modified; }
            set
            {
                this._modified = value;
                buttonApply.Enabled = _modified;
            }
        }
        /// <summary>
        /// Set to true only after a save finishes without error; nothing here resets it.
        /// </summary>
        public bool Saved = false;
        private readonly Manager Manager;
        private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public AutoDownloadValidationForm()
        {
            InitializeComponent();
            // Manager is created after InitializeComponent and holds no product data until Load
            // runs on the load worker.
            Manager = new Manager();
        }
        private void ApplyChanges()
        {
            // Cleared before saving so Apply stays disabled during the save; the completion
            // handler sets it back to true if the save fails.
            Modified = false;
            progressForm = new ProgressForm();
            progressForm.SetCaption(Properties.Resources.IDS_PleaseWait);
            progressForm.SetDescription(Properties.Resources.IDS_SaveChanges);

            // The worker starts before ShowDialog, which blocks here until the completion handler
            // closes the dialog.
            workerApplyChanges.RunWorkerAsync();
            progressForm.ShowDialog();
        }
        private void workerApplyChanges_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread; any exception ends up in e.Error for the completion
            // handler rather than being thrown here.
            Manager.Save();
        }
        private void workerApplyChanges_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the error is only logged and Modified is restored, so the user can try
            // Apply again.
            if (e.Error != null)
            {
                Log.Error(e.Error);
                Modified = true;
            }
            else
            {
                Saved = true;
            }
            progressForm.Close();
            progressForm.Dispose();
        }
        private void buttonApply_Click(object sender, EventArgs e)
        {
            ApplyChanges();
        }
        private void PatchAutoDownloadOptionsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel and other results discard edits; only OK with pending changes saves, and
            // ApplyChanges blocks until the save finishes, so the form closes afterwards.
            if (DialogResult == System.Windows.Forms.DialogResult.OK && _modified)
            {
                ApplyChanges();
            }
        }

        /// <summary>
        /// Recurses down to the leaves and syncs each leaf's record with its checkbox: it loads
        /// supported languages if they are missing, picks default languages when the leaf is
        /// checked and has none, clears them when it is unchecked, and copies Checked into the
        /// record. A leaf that already has languages keeps them when it is checked.
        /// </summary>
        private void NodeCheckStatusChanged(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            if (node.HasChildren)
            {
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode childNode in node.Nodes)
                {
                    NodeCheckStatusChanged(childNode);
                }
            }
            else
            {
                DataSourceTreeItem record = treeListProducts.GetDataRecordByNode(node) as DataSourceTreeItem;

                if (record.SupportedLanguages == null || record.SupportedLanguages.Count == 0)
                {
                    record.SupportedLanguages = Manager.GetSupportedLanguages(record.Product, record.Vendor, record.Version);
                }
                if (node.Checked)
                {
                    if (string.IsNullOrEmpty(record.DownloadLanguages))
                    {
                        // Example: culture "fr" with supported {"en-US","de"} gives enUS = "en-US"
                        // and curLang = null, so the result is "en-US"; with neither found the
                        // result is empty.
                        if (Manager.CurrentCulture != "en")
                        {
                            var enUS = record.SupportedLanguages.Find(p => p == "en" || p == "en-US");
                            var curLang = record.SupportedLanguages.Find(p => p == Manager.CurrentCulture);

                            // With culture "de" and both found, the result is "en-US;de" or "en;de".
                            if (!string.IsNullOrEmpty(enUS) && !string.IsNullOrEmpty(curLang))
                            {
                                record.DownloadLanguages = string.Format("{0};{1}", enUS, Manager.CurrentCulture);
                            }
                            else if (string.IsNullOrEmpty(enUS) && string.IsNullOrEmpty(curLang))
                            {
                                record.DownloadLanguages = string.Empty;
                            }
                            else if (!string.IsNullOrEmpty(enUS) && string.IsNullOrEmpty(curLang))
                            {
                                record.DownloadLanguages = enUS;
                            }
                            else if (string.IsNullOrEmpty(enUS) && !string.IsNullOrEmpty(curLang))
                            {
                                record.DownloadLanguages = curLang;
                            }     
                        }
                        else
                        {
                            // With culture "en" only English is chosen; if neither "en" nor
                            // "en-US" is supported, Find returns null and formatting it gives an
                            // empty string.
                            record.DownloadLanguages = string.Format("{0}", record.SupportedLanguages.Find(p => p == "en" || p == "en-US"));
                        }
                    }
                }
                else
                {
                    record.DownloadLanguages = string.Empty;
                }
                record.Checked = node.Checked;
            }
            // Refreshes parent nodes as well as leaves, since the recursion reaches this line at
            // every level.
            treeListProducts.RefreshNode(node);
        }
        /// <summary>
        /// Called by the tree after a checkbox changes and directly from the dropdown CloseUp
        /// handler; it marks the form modified, syncs every leaf under the node, and then recounts
        /// the checked items for the label.
        /// </summary>
        private void treeListProducts_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            // Batches the per-leaf refreshes so the tree redraws once, at EndUpdate.
            treeListProducts.BeginUpdate();
            if (e.Node.HasChildren)
            {
                Modified = true;
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in e.Node.Nodes)
                {
                    NodeCheckStatusChanged(node);
                }
            }
            else
            {
                Modified = true;
                NodeCheckStatusChanged(e.Node);
            }

            treeListProducts.EndUpdate();
            lblCheckedCount.Text = string.Format(Properties.Resources.IDS_CheckedCount, Manager.CheckedItemsCount);
        }
        /// <summary>
        /// Fills a leaf's editor with its supported language codes as keys and their English names
        /// as captions, sorted by caption. Example: {"fr","de"} with names "French" and "German"
        /// lists fr first. A duplicate code makes Add throw; the exception is logged and the
        /// remaining languages are not added.
        /// </summary>
        private void PopulateRitem(DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit ritem, DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            try
            {
                object obj = treeListProducts.GetDataRecordByNode(node);
                if ((obj as DataSourceTreeItem).SupportedLanguages == null || (obj as DataSourceTreeItem).SupportedLanguages.Count == 0)
                {
                    (obj as DataSourceTreeItem).SupportedLanguages = Manager.GetSupportedLanguages((obj as DataSourceTreeItem).Product, (obj as DataSourceTreeItem).Vendor, (obj as DataSourceTreeItem).Version);
                }
                Dictionary<string, string> captionNames = new Dictionary<string, string>();
                foreach (string supportedLanguage in (obj as DataSourceTreeItem).SupportedLanguages)
                {
                    // Only the name lookup uses the dash form; the item key keeps the code as it
                    // is stored, underscore included.
                    string languageEnglishCaption = Manager.GetLanguageEnglishName(supportedLanguage.Replace("_", "-") /*as lang key in lcid is en-US, not en_US*/);
                    captionNames.Add(supportedLanguage, languageEnglishCaption);
                }
                foreach (var x in captionNames.OrderBy(x => x.Value).ToDictionary(x => x.Key, x => x.Value))
                {
                    //add item to combobox with culture key, and the english caption
                    ritem.Items.Add(x.Key, x.Value, System.Windows.Forms.CheckState.Unchecked, true);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

        }

        /// <summary>
        /// Supplies the cell editor for the languages column only: each leaf gets its own cached
        /// checked-combo editor, created on first request, and parent rows get the plain text
        /// editor.
        /// </summary>
        private void treeListProducts_CustomNodeCellEdit(object sender, DevExpress.XtraTreeList.GetCustomNodeCellEditEventArgs e)
        {
            try
            {
                if (e.Column == colLanguages)
                {
                    //leaf
                    if (!e.Node.HasChildren)
                    {
                        if (ritems.ContainsKey(e.Node))
                        {
                            e.RepositoryItem = ritems[e.Node];
                        }
                        else
                        {
                            DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit ritem2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
                            // With this separator, the editor's value is the checked keys joined
                            // by ';', which the CloseUp handler stores as DownloadLanguages.
                            ritem2.SeparatorChar = ';';
                            PopulateRitem(ritem2, e.Node);
                            ritems.Add(e.Node, ritem2);

                            // The handler is attached once, when the editor is created, and the
                            // editor is registered with the tree so the tree can use it.
                            ritem2.CloseUp += repositoryItemCheckedComboBoxEdit_CloseUp;
                            this.treeListProducts.RepositoryItems.Add(ritem2);
                            e.RepositoryItem = ritem2;
                        }
                    }
                    //node
                    else
                    {
                        e.RepositoryItem = repositoryItemTextEdit;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }
        private void treeListProducts_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Parent rows show text only; cancelling here keeps their language cell from being
            // edited.
            if (treeListProducts.FocusedNode.HasChildren)
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Derives a parent's check state from its direct children, then walks up through every
        /// ancestor. Example: three children with two checked give counter 2, so Indeterminate; all
        /// checked gives Checked; none checked gives Unchecked, unless a child is Indeterminate. A
        /// leaf passed in is left as it is, and only its ancestors are updated.
        /// </summary>
        private void SetParentCheckStatus(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            if (node.HasChildren)
            {
                CheckState resultStatus = CheckState.Unchecked;
                int counter = 0;
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode subNode in node.Nodes)
                {
                    if (subNode.CheckState == CheckState.Checked)
                    {
                        counter++;
                    }
                    //if any of children has indeterminate status, set resultStatus to indeterminate. Also break the loop.
                    else if (subNode.CheckState == CheckState.Indeterminate)
                    {
                        resultStatus = CheckState.Indeterminate;
                        // Stopping early can undercount checked children, but the result is
                        // Indeterminate whether counter is zero or not.
                        break;
                    }
                }
                //if all children are checked, set resultStatus to checked
                if (counter == node.Nodes.Count)
                {
                    node.CheckState = CheckState.Checked;
                }
                else
                {
                    //resultStatus may be equal to CheckState.Indeterminate
                    node.CheckState = counter == 0 ? resultStatus : CheckState.Indeterminate;
                }
            }
            if (node.ParentNode != null)
            {
                //recursion call
                SetParentCheckStatus(node.ParentNode);
            }
        }
        /// <summary>
        /// Applies the language selection when a leaf's dropdown closes: a non-empty selection
        /// checks the leaf and an empty one unchecks it. AfterCheckNode is reused for the rest, and
        /// because DownloadLanguages is already set, a checked leaf keeps the chosen languages
        /// instead of getting defaults.
        /// </summary>
        private void repositoryItemCheckedComboBoxEdit_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            DataSourceTreeItem item = treeListProducts.GetDataRecordByNode(treeListProducts.FocusedNode) as DataSourceTreeItem;
            string downloadLanguage = item.DownloadLanguages;
            // The value is the ';'-joined keys of the checked items, or empty when nothing is
            // checked.
            downloadLanguage = e.Value == null ? string.Empty : e.Value.ToString();

            // Nothing changes, Modified included, when the selection matches what is stored.
            if (item.DownloadLanguages != downloadLanguage)
            {
                item.DownloadLanguages = downloadLanguage;

                treeListProducts.FocusedNode.Checked = !string.IsNullOrEmpty(downloadLanguage);
                DevExpress.XtraTreeList.NodeEventArgs ee = new DevExpress.XtraTreeList.NodeEventArgs(treeListProducts.FocusedNode);
                treeListProducts_AfterCheckNode(treeListProducts, ee);
                // The ancestors are recomputed here, since this path sets the leaf's checkbox in
                // code and then calls the check handler directly.
                SetParentCheckStatus(treeListProducts.FocusedNode.ParentNode);
            }
        }
        private void workerLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            Manager.Load();
        }

        private void AutoDownloadValidationForm_Shown(object sender, EventArgs e)
        {
            progressForm = new ProgressForm();
            progressForm.SetCaption(Properties.Resources.IDS_PleaseWait);
            progressForm.SetDescription(Properties.Resources.IDS_Loading);

            // Clears the binding so the tree is empty while Manager loads on the worker.
            treeListProducts.DataSource = null;

            workerLoad.RunWorkerAsync();
            progressForm.ShowDialog();
        }

        private void workerLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On a load error the tree stays unbound and empty; the error is only logged.
            if (e.Error != null)
            {
                Log.Error(e.Error);
                progressForm.Close();
                progressForm.Dispose();
                return;
            }
            // Binding the data source reloads the nodes, and NodesReloaded then restores the check
            // states.
            treeListProducts.DataSource = Manager.TreeListDataSource;
            // On a first run, with no auto-download products and no saved option changes, every
            // product is checked by default, which also sets Modified and enables Apply.
            if (Manager.AutoDownloadProducts.Count == 0 && !Manager.OptionsModified)
            {
                buttonCheckAll_Click(null, null);
            }
            progressForm.Close();
            progressForm.Dispose();
        }

        /// <summary>
        /// Restores the tree from records already marked Checked: each one gets fresh supported
        /// languages and its node's checkbox, and each parent's Tag ends up holding the number of
        /// its checked children found here. Parent states are computed after EndUpdate, once all
        /// leaves are set.
        /// </summary>
        private void treeListProducts_NodesReloaded(object sender, EventArgs e)
        {
            if (Manager.TreeListDataSource != null)
            {
                treeListProducts.BeginUpdate();
                List<DevExpress.XtraTreeList.Nodes.TreeListNode> parentNodes = new List<DevExpress.XtraTreeList.Nodes.TreeListNode>();
                //set checked status for products
                foreach (DataSourceTreeItem item in Manager.TreeListDataSource.ToList().FindAll(p => p.Checked).ToList())
                {
                    item.SupportedLanguages = Manager.GetSupportedLanguages(item.Product, item.Vendor, item.Version);
                    DevExpress.XtraTreeList.Nodes.TreeListNode node = treeListProducts.FindNodeByKeyID(item.ID);
                    node.Checked = item.Checked;

                    //node parent colection
                    if (parentNodes.Find(p => p == node.ParentNode) == null)
                    {
                        parentNodes.Add(node.ParentNode);
                        node.ParentNode.Tag = 1;
                    }
                    else
                    {
                        node.ParentNode.Tag = (int)node.ParentNode.Tag + 1;
                    }
                }
                treeListProducts.EndUpdate();
                //only parent node check status may be set
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in parentNodes)
                {
                    SetParentCheckStatus(node);
                }
                lblCheckedCount.Text = string.Format(Properties.Resources.IDS_CheckedCount, Manager.CheckedItemsCount);
            }
        }

        /// <summary>
        /// Sets every leaf under the node and syncs each one, so checking gives default languages
        /// and unchecking clears them.
        /// </summary>
        private void CheckAllChildren(DevExpress.XtraTreeList.Nodes.TreeListNode node, bool checkStatus)
        {
            if (node.HasChildren)
            {
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode child in node.Nodes)
                {
                    CheckAllChildren(child, checkStatus);
                }
            }
            else
            {
                node.Checked = checkStatus;
                NodeCheckStatusChanged(node);
            }
        }

        private void buttonCheckAll_Click(object sender, EventArgs e)
        {
            // CheckAll only sets the checkboxes; the loop below is what updates the records and
            // their languages.
            treeListProducts.CheckAll();
            Modified = true;
            foreach (var node in treeListProducts.Nodes)
            {
                CheckAllChildren((DevExpress.XtraTreeList.Nodes.TreeListNode)node, true);
            }
            lblCheckedCount.Text = string.Format(Properties.Resources.IDS_CheckedCount, Manager.CheckedItemsCount);
        }
        private void buttonClear_Click(object sender, EventArgs e)
        {
            // The count is read before unchecking, so Clear marks the form modified only when
            // something was checked.
            if (Manager.CheckedItemsCount > 0)
            {
                Modified = true;
            }
            treeListProducts.UncheckAll();
            foreach (var node in treeListProducts.Nodes)
            {
                CheckAllChildren((DevExpress.XtraTreeList.Nodes.TreeListNode)node, false);
            }
            lblCheckedCount.Text = string.Format(Properties.Resources.IDS_CheckedCount, Manager.CheckedItemsCount);
        }

        private void treeListProducts_FilterNode(object sender, DevExpress.XtraTreeList.FilterNodeEventArgs e)
        {
        }
        /// <summary>
        /// Climbs to the root and reports whether any visible column value of the root contains the
        /// find-panel text, ignoring case. Example: a root named "Sample Tool" matches "tool".
        /// Empty find text matches any root with a non-null value.
        /// </summary>
        private bool IsNodeVisible(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            if (node.ParentNode == null)
            {
                foreach (DevExpress.XtraTreeList.Columns.TreeListColumn column in node.TreeList.VisibleColumns)
                {
                    object val = node[column.FieldName];
                    if (val != null)
                    {
                        if (val.ToString().ToUpper().Contains(node.TreeList.FindFilterText.ToUpper()))
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            else
            {
                return IsNodeVisible(node.ParentNode);
            }
        }
    }
}
