/*
 * Shows software categories and the software in them as a two-level tree, and lets the user add,
 * edit, remove, import, move and copy entries. OnLoad and the "Refresh" request go through
 * LoadData, which clears the tree, locks the controls and starts workerLoad. On the worker thread
 * the shared categoriesManager loads, and every node is created on the UI thread through Invoke.
 * RunWorkerCompleted then ends the unbound load and unlocks the controls. Every edit dialog is
 * handed the same categoriesManager, and after most edits RefreshTree rebuilds the tree from the
 * manager's in-memory Categories without loading again. Each node's Tag holds the SoftwareCategory
 * (level 0) or Software (level 1) object that the handlers cast back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Branding;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using CalvaTro;
using CalvaTro.UI;
using ManagedCoreOP;
using Logging;
using ManagedCoreUI;
using SoftwareCategoriesManager.Properties;

namespace SoftwareCategoriesManager
{
    /// <summary>
    /// A host page: the framework calls OnLoad, OnSelect, OnRequest and OnContextHelp, and the
    /// designer code wires the tree, menus, buttons and worker events to the handlers below.
    /// </summary>
    [PagePart]
    public class ManagerMainForm : PageControl
    {
        /// <summary>
        /// Lets AddCategoryNodeToTree call itself through Control.Invoke when a worker thread
        /// reaches it.
        /// </summary>
        private delegate TreeListNode AddCategoryNodeToTreeDelegate(SoftwareCategory category, TreeListNode parentNode);

        /// <summary>
        /// Lets AddSoftwareNodeToTree marshal itself to the UI thread in the same way.
        /// </summary>
        private delegate TreeListNode AddSoftwareNodeToTreeDelegate(Software software, TreeListNode parentNode);

        /// <summary>
        /// Lets LoadData re-run itself on the UI thread when a non-UI caller reaches it.
        /// </summary>
        private delegate void LoadDataDelegate();

        /// <summary>
        /// Help topic key that HelpLauncher gets both from OnContextHelp and from autoLinkLabel1.
        /// </summary>
        private const string Config_SoftwareCategories_TopicID = "Config_SoftwareCategories_TopicID";

        /// <summary>
        /// Logger named after this class, found through reflection; each handler catches its
        /// exceptions and writes them here instead of letting them reach the host.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private IContainer components;

        private ActionsNavigationPanel navActions;
        private Panel panelContentMain;
        private ActionLinkLabel commonTaskNewScheduledScan;
        private ImageList imageListMain;
        private bralavio.PageHeaderEx pageHeaderSoftwareCategoryManager;
        private Panel panelMoreInfo;
        private PictureBox pictureBoxInfo;
        private ActionsNavigationPanel navCommonTasks;
        private ActionLinkLabel commonTaskSoftwareInventory;
        private ContextMenuStrip contextMenuNode;
        private ToolStripMenuItem mniAddANewApplication;
        private ContextMenuStrip contextMenuSoftwareCategories;
        private ToolStripMenuItem mniNew;
        private ImageList imageList1;
        private DevExpress.Utils.ToolTipController gridExportToolTip;
        private DevExpress.XtraPrinting.PrintingSystem printingSystemListItems;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private ImageList imageListTypes;
        private AutoLinkLabel autoLinkLabel1;
        private DevExpress.XtraBars.PopupMenu popupMenuNew;
        private DevExpress.XtraBars.BarButtonItem barBtnNewCategory;
        private DevExpress.XtraBars.BarButtonItem barBtnNewApplication;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private TableLayoutPanel tableLayoutPanel1;
        private AutoLinkLabel autoLinkLabel2;
        private AutoLinkLabel autoLinkInfo1;
        private ActionLinkLabel actionNewCategory;
        private ActionLinkLabel actionNewApplication;
        private ActionLinkLabel actionImport;
        private ActionLinkLabel actionEdit;
        private ActionLinkLabel actionRemove;
        private ActionLinkLabel actionLinkLabel1;
        private DevExpress.XtraBars.BarButtonItem barBtnImport;
        private BackgroundWorker workerLoad;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel;
        private ToolStripMenuItem mniNewCategory;
        private ToolStripMenuItem mniNewSoftware;
        private ToolStripMenuItem mniImport;
        private ToolStripMenuItem mniEdit;
        private ToolStripMenuItem mniRemove;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem expandAllToolStripMenuItem;
        private ToolStripMenuItem collapseAllToolStripMenuItem;
        private Panel container;
        private FlowLayoutPanel panelGridHeader;
        private Panel upperLeftPanel;
        private Panel upperRightPanel;
        private TreeList treeListCategories;
        private TreeListColumn colSoftwareName;
        private TreeListColumn colSoftwarePublisher;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private SimpleButton btnClear;
        private SimpleButton btnFind;
        private MRUEdit mruEditFindText;
        private DropDownButton dropDownBtnNew;
        private SimpleButton btnEditSoftwareCategory;
        private SimpleButton btnDeleteSoftwareCategory;

        /// <summary>
        /// The single in-memory model behind the tree. Dialogs get it through their Manager
        /// property, and tree node Tags point at the objects it holds, so a change made through
        /// either one is seen by the other.
        /// </summary>
        private readonly CategoriesManager categoriesManager = new CategoriesManager();

        /// <summary>
        /// Turns the tree, search and edit controls on or off together: off while loading, and back
        /// on only when loading produced nodes.
        /// </summary>
        private void SetControlsStatus(bool status)
        {
            treeListCategories.Enabled = status;
            mruEditFindText.Enabled = status;
            btnFind.Enabled = status;
            dropDownBtnNew.Enabled = status;
            btnEditSoftwareCategory.Enabled = status;
            btnDeleteSoftwareCategory.Enabled = status;
        }


        /// <summary>
        /// Starts an asynchronous reload. BeginUnboundLoad here is paired with EndUnboundLoad in
        /// workerLoad_RunWorkerCompleted, so the pair must stay split across the two methods.
        /// </summary>
        private void LoadData()
        {
            if (treeListCategories.InvokeRequired)
            {
                // Invoke blocks until LoadData has run on the UI thread, so all tree work below
                // happens on that thread.
                treeListCategories.Invoke(new LoadDataDelegate(LoadData));
            }
            else
            {
                try
                {
                    // A second call during a running load does nothing; without this,
                    // RunWorkerAsync would throw on a busy worker and the tree would be cleared
                    // while nodes are still being appended.
                    if (workerLoad.IsBusy)
                    {
                        return;
                    }
                    progressPanel.Description = Resources.IDS_LoadingSoftwareCategories;
                    treeListCategories.ClearNodes();
                    treeListCategories.BeginUnboundLoad();
                    SetControlsStatus(false);
                    workerLoad.RunWorkerAsync();
                    progressPanel.Visible = true;
                }
                catch (Exception exc)
                {
                    Log.Error(exc);
                }
            }
        }


        /// <summary>
        /// Runs on the worker thread: reloads the manager, then builds nodes through
        /// AddCategoriesToTreeList, whose node methods marshal each append to the UI thread.
        /// </summary>
        private void workerLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                categoriesManager.Load("");
                AddCategoriesToTreeList();
            }
            catch (Exception exc)
            {
                Log.Error(exc);
            }
        }


        /// <summary>
        /// When the load yields no nodes, the controls stay disabled from LoadData. Otherwise the
        /// SelectionChanged handler runs once by hand so that the edit and remove actions match
        /// whatever node is selected after loading.
        /// </summary>
        private void workerLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (treeListCategories.Nodes.Count > 0)
                {
                    SetControlsStatus(true);
                    treeListCategories_SelectionChanged(treeListCategories, null);
                }
                treeListCategories.ExpandAll();
                treeListCategories.EndUnboundLoad();
                progressPanel.Visible = false;
            }
            catch (Exception exc)
            {
                Log.Error(exc);
            }
        }

        public ManagerMainForm()
        {
            InitializeComponent();
        }


        public override void OnLoad()
        {
            try
            {
                LoadData();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Accepts requests from other host pages and always returns null. "AddSoftwareToCategory"
        /// takes an optional name in list[0] and publisher in list[1]; "Refresh" reloads
        /// everything. Any other method is ignored.
        /// </summary>
        public override object OnRequest(string senderId, string method, params object[] list)
        {
            try
            {
                if (method == "AddSoftwareToCategory")
                {
                    // Pumps messages until a running load finishes, so the add dialog and the
                    // RefreshTree that follows work on a fully loaded manager and a tree that is
                    // no longer in an unbound load.
                    while (workerLoad.IsBusy)
                    {
                        Application.DoEvents();
                    }
                    var softName = string.Empty;
                    var softPublisher = string.Empty;
                    if (list.Length > 0)
                    {
                        softName = list[0].ToString();
                    }

                    if (list.Length > 1)
                    {
                        // A null publisher becomes empty. For example, list {"App", null} gives
                        // Software("App", "") marked StateType.New, which is then opened in the
                        // add dialog.
                        softPublisher = list[1] == null ? string.Empty : list[1].ToString();
                    }

                    var software = new Software(softName, softPublisher);
                    software.State = Utils.StateType.New;
                    AddNewApplication(software);
                }
                else if (method == "Refresh")
                {
                    LoadData();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return null;
        }

        public override void OnSelect()
        {
            try
            {
                // Clears the host status bar text before the base selection handling runs.
                base.Framework.SetStatusBar(string.Empty, -1, false);
                base.OnSelect();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// F1 help for this page: opens the help topic and reports the request as handled by
        /// returning true.
        /// </summary>
        public override bool OnContextHelp()
        {
            HelpLauncher.Launch(this, Config_SoftwareCategories_TopicID);  
            return true;
        }

        /// <summary>
        /// Drives the tree's find filter from the search box. A null value, such as the one
        /// btnClear_Click sets, maps to an empty filter, which shows all nodes again.
        /// </summary>
        private void mruEditFindText_EditValueChanged(object sender, EventArgs e)
        {
            if (mruEditFindText.EditValue == null)
            {
                treeListCategories.FindFilterText = string.Empty;
            }
            else
            {
                treeListCategories.FindFilterText = mruEditFindText.EditValue.ToString();
            }
        }

        private void treeListCategories_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            try
            {
                 // Node is "Category", bold FontStyle for such nodes
                if (e.Node.Level == 0)
                {
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }
            }
            catch (Exception exc)
            {
                Log.Error(exc);
            }
        }


        /// <summary>
        /// Decides whether the dragged node can be dropped under the mouse. The target category is
        /// the hovered node if it is a root, or else its parent. A move is allowed only when no
        /// software in that category has the same name, compared case-insensitively, and the node
        /// is not dropped on itself. For example, dragging "Notepad" onto a category that holds
        /// "notepad" gives None.
        /// </summary>
        private DragDropEffects GetDragDropEffect(TreeList tl, TreeListNode dragNode)
        {
            // Reads the live cursor position because CalcNodeDragImageIndex has no drag event
            // arguments to supply a point.
            var p = tl.PointToClient(Cursor.Position);
            var dropNode = tl.CalcHitInfo(p).Node;
            if (dragNode != null && dropNode != null && dragNode != dropNode)
            {
                var destCategory = dropNode.ParentNode == null
                    ? (SoftwareCategory) dropNode.Tag
                    : (SoftwareCategory) dropNode.ParentNode.Tag;

                var sourceSoft = (Software) dragNode.Tag;
                var softwares = destCategory.SoftwaresList.ToList();

                var tempSoft = softwares.Find(
                    s => s.Name.ToLower() == sourceSoft.Name.ToLower());

                if (tempSoft == null)
                {
                    return DragDropEffects.Move;
                }
            }
            return DragDropEffects.None;
        }


        /// <summary>
        /// Sets the drop cursor on every drag move. Any exception is logged, and e.Effect is then
        /// left without a value assigned here.
        /// </summary>
        private void treeListCategories_DragOver(object sender, DragEventArgs e)
        {
            try
            {
                var dragNode = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
                e.Effect = GetDragDropEffect(sender as TreeList, dragNode);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }


        /// <summary>
        /// Completes a drop. With Ctrl held the software is cloned into the target category;
        /// otherwise it is moved there. Either way the manager is updated before the tree, and the
        /// node's icon takes the target category's image index.
        /// </summary>
        private void treeListCategories_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                var tl = sender as TreeList;
                var pt = tl.PointToClient(new Point(e.X, e.Y));
                var dragNode = e.Data.GetData(typeof (TreeListNode)) as TreeListNode;
                var dropNode = tl.CalcHitInfo(pt).Node;
                var destCategory = dropNode.ParentNode == null ? dropNode : dropNode.ParentNode;
                
                // KeyState bit 8 is the Ctrl key in Windows Forms drag arguments.
                if ((e.KeyState & 8) == 8) //Ctrl key
                {
                    // A clone is added so that the two categories hold separate Software objects
                    // and later edits to one copy do not change the other.
                    var destSoft = ((Software) dragNode.Tag).Clone() as Software;

                    var ctgDest = (SoftwareCategory)destCategory.Tag;

                    categoriesManager.AddSoftware(destSoft, ctgDest);

                    var newNode = treeListCategories.AppendNode(destSoft, destCategory);
                    newNode.SetValue(colSoftwareName, destSoft.Name);
                    newNode.SetValue(colSoftwarePublisher, destSoft.Publisher);
                    newNode.SelectImageIndex = newNode.StateImageIndex = newNode.ImageIndex = destCategory.ImageIndex;
                    newNode.Tag = destSoft;

                    destCategory.ExpandAll();

                }
                else
                {
                    // The source category comes from the dragged node's current parent, so
                    // MoveSoftware must run before MoveNode changes that parent.
                    categoriesManager.MoveSoftware((Software)dragNode.Tag, (SoftwareCategory)dragNode.ParentNode.Tag, (SoftwareCategory)destCategory.Tag);
                    tl.MoveNode(dragNode, destCategory);
                    dragNode.SelectImageIndex = dragNode.StateImageIndex = dragNode.ImageIndex = destCategory.ImageIndex;
                }
                e.Effect = DragDropEffects.None;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Hides the drag image (index -1) while the hovered target would refuse the focused node,
        /// so the user sees a refusal before releasing.
        /// </summary>
        private void treeListCategories_CalcNodeDragImageIndex(object sender, CalcNodeDragImageIndexEventArgs e)
        {
            try
            {
                var tl = sender as TreeList;
                var effect = GetDragDropEffect(tl, tl.FocusedNode);
                if (effect == DragDropEffects.None)
                    e.ImageIndex = -1;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Enables edit and remove for a single node. Software nodes are always allowed. Category
        /// nodes are allowed unless their Tag is a category with IsDefault == 1, so default
        /// categories cannot be edited or deleted. A null node disables everything.
        /// </summary>
        private void SetActionsStatus(TreeListNode node)
        {
            try
            {
                var setEnabled = node != null && (node.Level != 0 || node.Tag == null ||
                              ((SoftwareCategory) node.Tag).IsDefault != 1);
                btnEditSoftwareCategory.Enabled = setEnabled;
                btnDeleteSoftwareCategory.Enabled = setEnabled;
                actionEdit.Enabled = setEnabled;
                actionRemove.Enabled = setEnabled;
                mniEdit.Enabled = setEnabled;
                mniRemove.Enabled = setEnabled;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// With exactly one selected node, its rules come from SetActionsStatus. With zero or
        /// several, edit is off, and delete stays on only if no selected node is null or a default
        /// category; an empty selection leaves delete enabled.
        /// </summary>
        private void treeListCategories_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (treeListCategories.Selection.Count == 1)
                {
                    SetActionsStatus(treeListCategories.Selection[0]);
                }
                else
                {
                    btnEditSoftwareCategory.Enabled = false;
                    // Starts as allowed and is switched off by the first node that fails the same
                    // test SetActionsStatus uses.
                    btnDeleteSoftwareCategory.Enabled = true;

                    foreach (TreeListNode node in treeListCategories.Selection)
                    {
                        if (node != null && (node.Level != 0 || node.Tag == null  || ((SoftwareCategory) node.Tag).IsDefault != 1))
                            continue;

                        btnDeleteSoftwareCategory.Enabled = false;
                        break;
                    }
                    actionEdit.Enabled = mniEdit.Enabled = false;
                    actionRemove.Enabled = mniRemove.Enabled = btnDeleteSoftwareCategory.Enabled;
                }


            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Opens the editor for the node under the mouse, not the selected one, so a double-click
        /// on empty space does nothing.
        /// </summary>
        private void treeListCategories_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (treeListCategories.Selection.Count == 1)
                {
                    var clickP = treeListCategories.PointToClient(MousePosition);
                    var sender2Node = treeListCategories.CalcHitInfo(clickP).Node;
                    if (sender2Node != null)
                    {
                        ModifyNode(sender2Node);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Delete and Enter follow the enabled state of the delete and edit buttons, so the
        /// keyboard obeys the same default-category rules as the buttons.
        /// </summary>
        private void treeListCategories_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Delete && btnDeleteSoftwareCategory.Enabled)
                {
                    RemoveCurrentSelection();
                }
                else if (e.KeyCode == Keys.Return && btnEditSoftwareCategory.Enabled && treeListCategories.Selection.Count > 0)
                {
                    ModifyNode(treeListCategories.Selection[0]);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Rebuilds the tree synchronously on the UI thread from the manager's current Categories,
        /// without reloading, then recomputes the action states from the first selected node if
        /// any.
        /// </summary>
        private void RefreshTree()
        {
            try
            {
                treeListCategories.BeginUnboundLoad();
                treeListCategories.ClearNodes();
                AddCategoriesToTreeList();
                treeListCategories.ExpandAll();
                treeListCategories.EndUnboundLoad();
                if (treeListCategories.Selection.Count > 0)
                {
                    SetActionsStatus(treeListCategories.Selection[0]);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// After OK, the new category is registered in the manager and appended as a root node, and
        /// it becomes the only selected, focused node so that the edit and remove actions update to
        /// it.
        /// </summary>
        private void AddNewCategory()
        {
            var addCatDialog = new AddCategoryForm();
            addCatDialog.Manager = categoriesManager;
            if (addCatDialog.ShowDialog() == DialogResult.OK)
            {
                categoriesManager.AddCategory(addCatDialog.Category);
                var newNode = AddCategoryNodeToTree(addCatDialog.Category, null);
                treeListCategories.Selection.Clear();
                treeListCategories.FocusedNode = newNode;
                treeListCategories.Selection.Add(newNode);
            }
        }

        /// <summary>
        /// software is null for a blank entry, or prefilled when it arrives through OnRequest.
        /// After OK, SaveNewCategoriesSoftwares is called; after Cancel, SaveNewCategories is still
        /// called on the shared manager. The tree is rebuilt either way.
        /// </summary>
        private void AddNewApplication(Software software)
        {
            var addSoftDialog = new AddSoftwareForm();
            addSoftDialog.Manager = categoriesManager;
            addSoftDialog.Software = software;
            addSoftDialog.Init();
            if (addSoftDialog.ShowDialog() == DialogResult.OK)
            {
                categoriesManager.SaveNewCategoriesSoftwares();
                RefreshTree();
            }
            else
            {
                categoriesManager.SaveNewCategories();
                RefreshTree();
            }
        }

        /// <summary>
        /// Edits a software entry in place with its parent category passed as context; the tree is
        /// rebuilt only when the dialog returns OK.
        /// </summary>
        private void ModifyApplication(TreeListNode node)
        {
            var modifySoftDialog = new AddSoftwareForm();
            modifySoftDialog.Manager = categoriesManager;
            modifySoftDialog.Software = (Software) node.Tag;
            modifySoftDialog.Category = (SoftwareCategory) node.ParentNode.Tag;
            modifySoftDialog.Init();
            if (modifySoftDialog.ShowDialog() == DialogResult.OK)
            {
                RefreshTree();
            }
        }

        /// <summary>
        /// Only categories with IsDefault == 0 open the dialog; any other value does nothing. The
        /// dialog edits a clone, so Cancel leaves the original object unchanged. On OK the manager
        /// gets both the original and the edited copy, and the node then shows and holds the edited
        /// copy.
        /// </summary>
        private void ModifyCategory(TreeListNode node)
        {
            var modifyCatDialog = new AddCategoryForm();
            if (((SoftwareCategory) node.Tag).IsDefault == 0)
            {
                modifyCatDialog.Manager = categoriesManager;
                modifyCatDialog.Category = (SoftwareCategory) ((SoftwareCategory) node.Tag).Clone();
                modifyCatDialog.Text = Resources.IDS_EditSoftwareCategoryDialog;
                if (modifyCatDialog.ShowDialog() == DialogResult.OK)
                {
                    categoriesManager.SaveCategoryChanges((SoftwareCategory) node.Tag, modifyCatDialog.Category);
                    node.SetValue(colSoftwareName, modifyCatDialog.Category.Name);
                    node.Tag = modifyCatDialog.Category;
                }
            }

        }

        /// <summary>
        /// Routes by depth: level 0 is a category and level 1 is software. Deeper levels are
        /// ignored.
        /// </summary>
        private void ModifyNode(TreeListNode node)
        {
            if (node.Level == 0)
            {
                ModifyCategory(node);
            }
            else if (node.Level == 1)
            {
                ModifyApplication(node);
            }
        }

        /// <summary>
        /// When called from the worker, this re-enters itself through Invoke and returns the node
        /// created on the UI thread. The category type maps to an index in imageListTypes, the
        /// tree's SelectImageList, and that index is used for all three image slots.
        /// </summary>
        private TreeListNode AddCategoryNodeToTree(SoftwareCategory category, TreeListNode parentNode)
        {
            if (treeListCategories.InvokeRequired)
            {
                return
                    (TreeListNode) treeListCategories.Invoke(new AddCategoryNodeToTreeDelegate(AddCategoryNodeToTree),
                        new object[] {category, parentNode});
            }
            var node = treeListCategories.AppendNode(category, parentNode);
            node.SetValue(colSoftwareName, category.DisplayName);
            
            var typeIndex = node.SelectImageIndex = node.StateImageIndex = node.ImageIndex = Utils.ConvertSoftwareTypeToInt(category.Type);
            node.Tag = category;
            return node;
        }

        /// <summary>
        /// Software nodes inherit their parent category's image index, so every software under a
        /// category shows that category's type icon.
        /// </summary>
        private TreeListNode AddSoftwareNodeToTree(Software software, TreeListNode parentNode)
        {
            if (treeListCategories.InvokeRequired)
            {
                return
                    (TreeListNode)treeListCategories.Invoke(new AddSoftwareNodeToTreeDelegate(AddSoftwareNodeToTree),
                        new object[] { software, parentNode });
            }
            var node = treeListCategories.AppendNode(software, parentNode);
            try
            {
                node.SetValue(colSoftwareName, software.Name);
                node.SetValue(colSoftwarePublisher, software.Publisher);
                node.SelectImageIndex = node.StateImageIndex = node.ImageIndex = parentNode.ImageIndex;
                node.Tag = software;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return node;
        }

        /// <summary>
        /// Walks every category and its SoftwaresList (skipped when null), appending a root node
        /// and then its children. It is called from both the worker and RefreshTree; DoEvents after
        /// each append lets the UI process messages during long builds.
        /// </summary>
        private void AddCategoriesToTreeList()
        {
            try
            {
                foreach (var ctg in categoriesManager.Categories)
                {
                    var catNode = AddCategoryNodeToTree(ctg, null);
                    Application.DoEvents();
                    if (ctg.SoftwaresList != null)
                    {
                        foreach (var soft in ctg.SoftwaresList)
                        {
                            AddSoftwareNodeToTree(soft, catNode);
                            Application.DoEvents();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Deletes from the manager first and then from the tree. Software is removed from the
        /// category taken from its parent node's Tag, so this must happen while the node is still
        /// attached.
        /// </summary>
        private void RemoveNode(TreeListNode node)
        {
            if (node == null)
            {
                return;
            }
            try
            {
                if (node.Level == 0) {
                    categoriesManager.DeleteCategory((SoftwareCategory) node.Tag);
                    treeListCategories.Nodes.Remove(node);
                }
                else if (node.Level == 1) {
                    categoriesManager.DeleteSoftware((SoftwareCategory) node.ParentNode.Tag, (Software) node.Tag);
                    node.ParentNode.Nodes.Remove(node);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Asks for confirmation, using a message box captioned with the branded product string,
        /// then removes every selected node.
        /// </summary>
        private void RemoveCurrentSelection()
        {
            IBranding bp = BrandingFactory.Make();
            var caption = bp.GetString(BrandingID.AntiMalwareMain);

            if (
                MessageBox.Show(
                    Resources.IDS_DeleteMultiSelectConfirmation,
                    caption,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes
                )
            {
                try
                {
                    // To avoid collection changed error
                    IList<TreeListNode> list = new List<TreeListNode>();
                    // The selection is copied and cleared before removal because removing nodes
                    // changes the Selection collection during enumeration.
                    foreach (TreeListNode node in treeListCategories.Selection)
                    {
                        list.Add(node);
                    }
                    treeListCategories.Selection.Clear();

                    foreach (TreeListNode node in list)
                    {
                        RemoveNode(node);
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(ex);
                }
            }
        }

        private void barBtnNewCategory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddNewCategory();
        }

        private void barBtnNewApplication_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddNewApplication(null);
        }

        private void btnAddSoftwareCategory_Click(object sender, EventArgs e)
        {
            this.AddNewCategory();
        }

        /// <summary>
        /// Edits only the first selected node even when several are selected; the edit button is
        /// normally disabled in that case.
        /// </summary>
        private void btnEditSoftwareCategory_Click(object sender, EventArgs e)
        {
            if (treeListCategories.Selection.Count > 0)
            {
                ModifyNode(treeListCategories.Selection[0]);
            }
        }

        private void btnDeleteSoftwareCategory_Click(object sender, EventArgs e)
        {
            RemoveCurrentSelection();
        }

        private void actionNewCategory_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddNewCategory();
        }

        private void actionNewApplication_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddNewApplication(null);
        }

        private void actionEdit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (treeListCategories.Selection.Count > 0)
            {
                ModifyNode(treeListCategories.Selection[0]);
            }
        }

        private void actionRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            RemoveCurrentSelection();
        }

        private void mniNewCategory_Click(object sender, EventArgs e)
        {
            AddNewCategory();
        }

        private void mniNewSoftware_Click(object sender, EventArgs e)
        {
            AddNewApplication(null);
        }


        private void mniEdit_Click(object sender, EventArgs e)
        {
            if (treeListCategories.Selection.Count > 0)
            {
                ModifyNode(treeListCategories.Selection[0]);
            }
        }

        private void mniRemove_Click(object sender, EventArgs e)
        {
            RemoveCurrentSelection();
        }

        /// <summary>
        /// Import mirrors AddNewApplication: on OK it only rebuilds, and on Cancel it calls
        /// SaveNewCategories and then rebuilds.
        /// </summary>
        private void ImportSoftwaresForm()
        {
            var importDialog = new ImportSoftwaresForm();
            importDialog.Manager = categoriesManager;
            importDialog.Init();
            if (importDialog.ShowDialog() == DialogResult.OK)
            {
                RefreshTree();
            }
            else
            {
                categoriesManager.SaveNewCategories();
                RefreshTree();
            }
        }

        private void barBtnImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ImportSoftwaresForm();
        }

        /// <summary>
        /// Asks the framework to open the software analysis module page;
        /// commonTaskSoftwareInventory sends the same request.
        /// </summary>
        private void autoLinkInfo1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Framework.SendRequest(Commons.MODULE_ID, ManagedCoreOP.Utils.Mod_Analyze_Software.Path, null, true, null);
        }

        private void autoLinkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Framework.SendRequest(Commons.MODULE_ID, "idReporterFramework", null, true, null);
        }

        private void commonTaskSoftwareInventory_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Framework.SendRequest(Commons.MODULE_ID, ManagedCoreOP.Utils.Mod_Analyze_Software.Path, null, true, null);
        }

        private void mniImport_Click(object sender, EventArgs e)
        {
            ImportSoftwaresForm();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            mruEditFindText.EditValue = null;
        }

        private void expandAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeListCategories.ExpandAll();
        }

        private void collapseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeListCategories.CollapseAll();
        }

        /// <summary>
        /// Root category nodes stay visible during find filtering even with no match, and Handled
        /// stops the default test for them, so only software rows are filtered by the search text.
        /// </summary>
        private void treeListCategories_FilterNode(object sender, FilterNodeEventArgs e)
        {
            try
            {
                // Show categories (nodes of root, level 0) even when NO MATCH
                if (e.Node.Level == 0)
                {
                    e.Node.Visible = true;
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        private void treeListCategories_CustomDrawFooterCell(object sender, CustomDrawFooterCellEventArgs e)
        {
        }

        /// <summary>
        /// Footer count for the name column: counts visible software rows, either directly (level
        /// 1) or through each visible category's visible children. For example, one visible
        /// category with children a, b shown and c filtered out gives 2.
        /// </summary>
        private void treeListCategories_GetCustomSummaryValue(object sender, GetCustomSummaryValueEventArgs e)
        {
            try
            {
                if (e.Column == colSoftwareName)
                {
                    int nodesCount = 0;
                    foreach (TreeListNode treeListNode in e.Nodes)
                    {
                        if (treeListNode.Visible)
                        {
                            if (treeListNode.Level == 1)
                            {
                                nodesCount++;
                            }
                            else if (treeListNode.Level == 0)
                            {
                                foreach (TreeListNode node in treeListNode.Nodes)
                                {
                                    if (!node.Visible) continue;
                                    nodesCount++;
                                }
                            }
                        }
                    }
                    e.CustomValue = nodesCount;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        #region ButtonsAutoResizing/PanelCreation        
        /// <summary>
        /// Sizes the right header panel to the tree width minus the search panel, with 15 pixels
        /// kept for borders and scrollbars, but never narrower than the button span plus twice its
        /// right margin. For example, with buttons from x=10 to 250 in a 300-wide panel, the margin
        /// is 50, so the minimum is 240 + 100 = 340 and the width becomes 340.
        /// </summary>
        private void panelContentMain_SizeChanged(object sender, EventArgs e)
        {
            upperRightPanel.Width = this.treeListCategories.Width - upperLeftPanel.Width - 15; // to avoid borders and scrollbars

            // Check for min widht
            var min = (btnDeleteSoftwareCategory.Right - dropDownBtnNew.Left) + 2 * (upperRightPanel.Width - btnDeleteSoftwareCategory.Right);
            if (upperRightPanel.Width < min)
            {
               upperRightPanel.Width = min;
            }

        }
        #endregion

        private void actionImport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ImportSoftwaresForm();
        }

        private void dropDownBtnNew_ArrowButtonClick(object sender, EventArgs e)
        {
            var p = this.PointToScreen(new Point(0, 0));           
        }

        private void autoLinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            HelpLauncher.Launch(this, Config_SoftwareCategories_TopicID);  
        }

        /// <summary>
        /// Disposes the designer-owned components such as menus, image lists and the bar manager,
        /// then the base page's controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the page's controls. Key wiring: the tree allows multi-select and single-node
        /// drag, has a find panel and a summary footer, uses imageListTypes for node icons, and
        /// attaches every tree handler above. The main part of dropDownBtnNew adds a category,
        /// while its popup offers category, application and import. workerLoad is hooked to DoWork
        /// and RunWorkerCompleted.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new ComponentResourceManager(typeof(ManagerMainForm));
            navActions = new ActionsNavigationPanel();
            actionNewCategory = new ActionLinkLabel();
            actionNewApplication = new ActionLinkLabel();
            actionImport = new ActionLinkLabel();
            actionLinkLabel1 = new ActionLinkLabel();
            actionEdit = new ActionLinkLabel();
            actionRemove = new ActionLinkLabel();
            panelContentMain = new Panel();
            container = new Panel();
            treeListCategories = new TreeList();
            colSoftwareName = new TreeListColumn();
            colSoftwarePublisher = new TreeListColumn();
            contextMenuSoftwareCategories = new ContextMenuStrip(components);
            mniNew = new ToolStripMenuItem();
            mniNewCategory = new ToolStripMenuItem();
            mniNewSoftware = new ToolStripMenuItem();
            mniImport = new ToolStripMenuItem();
            mniEdit = new ToolStripMenuItem();
            mniRemove = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripSeparator();
            expandAllToolStripMenuItem = new ToolStripMenuItem();
            collapseAllToolStripMenuItem = new ToolStripMenuItem();
            repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            imageListTypes = new ImageList(components);
            panelGridHeader = new FlowLayoutPanel();
            upperLeftPanel = new Panel();
            btnClear = new SimpleButton();
            btnFind = new SimpleButton();
            mruEditFindText = new MRUEdit();
            upperRightPanel = new Panel();
            dropDownBtnNew = new DropDownButton();
            popupMenuNew = new DevExpress.XtraBars.PopupMenu(components);
            barBtnNewCategory = new DevExpress.XtraBars.BarButtonItem();
            barBtnNewApplication = new DevExpress.XtraBars.BarButtonItem();
            barBtnImport = new DevExpress.XtraBars.BarButtonItem();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            btnEditSoftwareCategory = new SimpleButton();
            btnDeleteSoftwareCategory = new SimpleButton();
            progressPanel = new DevExpress.XtraWaitForm.ProgressPanel();
            autoLinkLabel1 = new AutoLinkLabel();
            panelMoreInfo = new Panel();
            tableLayoutPanel1 = new TableLayoutPanel();
            autoLinkLabel2 = new AutoLinkLabel();
            autoLinkInfo1 = new AutoLinkLabel();
            pictureBoxInfo = new PictureBox();
            imageListMain = new ImageList(components);
            imageList1 = new ImageList(components);
            gridExportToolTip = new DevExpress.Utils.ToolTipController(components);
            pageHeaderSoftwareCategoryManager = new bralavio.PageHeaderEx();
            navCommonTasks = new ActionsNavigationPanel();
            commonTaskSoftwareInventory = new ActionLinkLabel();
            commonTaskNewScheduledScan = new ActionLinkLabel();
            contextMenuNode = new ContextMenuStrip(components);
            mniAddANewApplication = new ToolStripMenuItem();
            printingSystemListItems = new DevExpress.XtraPrinting.PrintingSystem(components);
            printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(components);
            workerLoad = new BackgroundWorker();
            navigationControl.SuspendLayout();
            panelPageContent.SuspendLayout();
            panelContentMain.SuspendLayout();
            container.SuspendLayout();
            ((ISupportInitialize)treeListCategories).BeginInit();
            contextMenuSoftwareCategories.SuspendLayout();
            ((ISupportInitialize)repositoryItemDateEdit1).BeginInit();
            ((ISupportInitialize)repositoryItemDateEdit1.VistaTimeProperties).BeginInit();
            panelGridHeader.SuspendLayout();
            upperLeftPanel.SuspendLayout();
            ((ISupportInitialize)mruEditFindText.Properties).BeginInit();
            upperRightPanel.SuspendLayout();
            ((ISupportInitialize)popupMenuNew).BeginInit();
            ((ISupportInitialize)barManager1).BeginInit();
            panelMoreInfo.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)pictureBoxInfo).BeginInit();
            contextMenuNode.SuspendLayout();
            ((ISupportInitialize)printingSystemListItems).BeginInit();
            ((ISupportInitialize)printableComponentLink1.ImageCollection).BeginInit();
            SuspendLayout();
            // 
            // navigationControl
            // 
            resources.ApplyResources(navigationControl, "navigationControl");
            navigationControl.Controls.Add(navCommonTasks);
            navigationControl.Controls.Add(navActions);
            navigationControl.Controls.SetChildIndex(panelPlaceHolder, 0);
            navigationControl.Controls.SetChildIndex(navActions, 0);
            navigationControl.Controls.SetChildIndex(navCommonTasks, 0);
            // 
            // panelPageContent
            // 
            panelPageContent.Controls.Add(panelContentMain);
            panelPageContent.Controls.Add(pageHeaderSoftwareCategoryManager);
            resources.ApplyResources(panelPageContent, "panelPageContent");
            // 
            // panelPlaceHolder
            // 
            resources.ApplyResources(panelPlaceHolder, "panelPlaceHolder");
            // 
            // splitter
            // 
            resources.ApplyResources(splitter, "splitter");
            // 
            // navActions
            // 
            navActions.ActionsList.Add(actionNewCategory);
            navActions.ActionsList.Add(actionNewApplication);
            navActions.ActionsList.Add(actionImport);
            navActions.ActionsList.Add(actionLinkLabel1);
            navActions.ActionsList.Add(actionEdit);
            navActions.ActionsList.Add(actionRemove);
            navActions.BackColor = SystemColors.Window;
            resources.ApplyResources(navActions, "navActions");
            navActions.Name = "navActions";
            gridExportToolTip.SetTitle(navActions, resources.GetString("navActions.Title"));
            // 
            // actionNewCategory
            // 
            resources.ApplyResources(actionNewCategory, "actionNewCategory");
            actionNewCategory.LinkBehavior = LinkBehavior.AlwaysUnderline;
            actionNewCategory.LinkColor = Color.RoyalBlue;
            actionNewCategory.Name = "actionNewCategory";
            actionNewCategory.StartsGroup = false;
            actionNewCategory.TabStop = true;
            actionNewCategory.VisitedLinkColor = Color.RoyalBlue;
            actionNewCategory.LinkClicked += actionNewCategory_LinkClicked;
            // 
            // actionNewApplication
            // 
            resources.ApplyResources(actionNewApplication, "actionNewApplication");
            actionNewApplication.LinkBehavior = LinkBehavior.AlwaysUnderline;
            actionNewApplication.LinkColor = Color.RoyalBlue;
            actionNewApplication.Name = "actionNewApplication";
            actionNewApplication.StartsGroup = false;
            actionNewApplication.TabStop = true;
            actionNewApplication.VisitedLinkColor = Color.RoyalBlue;
            actionNewApplication.LinkClicked += actionNewApplication_LinkClicked;
            // 
            // actionImport
            // 
            resources.ApplyResources(actionImport, "actionImport");
            actionImport.LinkBehavior = LinkBehavior.AlwaysUnderline;
            actionImport.LinkColor = Color.RoyalBlue;
            actionImport.Name = "actionImport";
            actionImport.StartsGroup = false;
            actionImport.TabStop = true;
            actionImport.VisitedLinkColor = Color.RoyalBlue;
            actionImport.LinkClicked += actionImport_LinkClicked;
            // 
            // actionLinkLabel1
            // 
            resources.ApplyResources(actionLinkLabel1, "actionLinkLabel1");
            actionLinkLabel1.LinkBehavior = LinkBehavior.AlwaysUnderline;
            actionLinkLabel1.LinkColor = Color.RoyalBlue;
            actionLinkLabel1.Name = "actionLinkLabel1";
            actionLinkLabel1.StartsGroup = false;
            actionLinkLabel1.VisitedLinkColor = Color.RoyalBlue;
            // 
            // actionEdit
            // 
            resources.ApplyResources(actionEdit, "actionEdit");
            actionEdit.LinkBehavior = LinkBehavior.AlwaysUnderline;
            actionEdit.LinkColor = Color.RoyalBlue;
            actionEdit.Name = "actionEdit";
            actionEdit.StartsGroup = false;
            actionEdit.TabStop = true;
            actionEdit.VisitedLinkColor = Color.RoyalBlue;
            actionEdit.LinkClicked += actionEdit_LinkClicked;
            // 
            // actionRemove
            // 
            resources.ApplyResources(actionRemove, "actionRemove");
            actionRemove.LinkBehavior = LinkBehavior.AlwaysUnderline;
            actionRemove.LinkColor = Color.RoyalBlue;
            actionRemove.Name = "actionRemove";
            actionRemove.StartsGroup = false;
            actionRemove.TabStop = true;
            actionRemove.VisitedLinkColor = Color.RoyalBlue;
            actionRemove.LinkClicked += actionRemove_LinkClicked;
            // 
            // panelContentMain
            // 
            resources.ApplyResources(panelContentMain, "panelContentMain");
            panelContentMain.Controls.Add(container);
            panelContentMain.Controls.Add(progressPanel);
            panelContentMain.Controls.Add(autoLinkLabel1);
            panelContentMain.Controls.Add(panelMoreInfo);
            panelContentMain.Name = "panelContentMain";
            panelContentMain.SizeChanged += panelContentMain_SizeChanged;
            // 
            // container
            // 
            resources.ApplyResources(container, "container");
            container.Controls.Add(treeListCategories);
            container.Controls.Add(panelGridHeader);
            container.Name = "container";
            // 
            // treeListCategories
            // 
            treeListCategories.Columns.AddRange(new TreeListColumn[] { colSoftwareName, colSoftwarePublisher });
            treeListCategories.ContextMenuStrip = contextMenuSoftwareCategories;
            resources.ApplyResources(treeListCategories, "treeListCategories");
            treeListCategories.LookAndFeel.SkinName = "Office 2010 Silver";
            treeListCategories.LookAndFeel.UseDefaultLookAndFeel = true;
            treeListCategories.Name = "treeListCategories";
            treeListCategories.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
            treeListCategories.OptionsBehavior.Editable = false;
            treeListCategories.OptionsBehavior.EnableFiltering = true;
            treeListCategories.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.Extended;
            treeListCategories.OptionsFind.AllowFindPanel = true;
            treeListCategories.OptionsFind.ShowClearButton = false;
            treeListCategories.OptionsFind.ShowCloseButton = false;
            treeListCategories.OptionsLayout.AddNewColumns = false;
            treeListCategories.OptionsLayout.StoreAppearance = true;
            treeListCategories.OptionsSelection.EnableAppearanceFocusedCell = false;
            treeListCategories.OptionsSelection.MultiSelect = true;
            treeListCategories.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFullFocus;
            treeListCategories.OptionsView.ShowIndicator = false;
            treeListCategories.OptionsView.ShowSummaryFooter = true;
            treeListCategories.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemDateEdit1 });
            treeListCategories.SelectImageList = imageListTypes;
            treeListCategories.GetCustomSummaryValue += treeListCategories_GetCustomSummaryValue;
            treeListCategories.SelectionChanged += treeListCategories_SelectionChanged;
            treeListCategories.CalcNodeDragImageIndex += treeListCategories_CalcNodeDragImageIndex;
            treeListCategories.CustomDrawNodeCell += treeListCategories_CustomDrawNodeCell;
            treeListCategories.FilterNode += treeListCategories_FilterNode;
            treeListCategories.DragDrop += treeListCategories_DragDrop;
            treeListCategories.DragOver += treeListCategories_DragOver;
            treeListCategories.DoubleClick += treeListCategories_DoubleClick;
            treeListCategories.KeyDown += treeListCategories_KeyDown;
            // 
            // colSoftwareName
            // 
            resources.ApplyResources(colSoftwareName, "colSoftwareName");
            colSoftwareName.FieldName = "Name";
            colSoftwareName.Name = "colSoftwareName";
            colSoftwareName.OptionsFilter.AllowFilter = false;
            // 
            // colSoftwarePublisher
            // 
            resources.ApplyResources(colSoftwarePublisher, "colSoftwarePublisher");
            colSoftwarePublisher.FieldName = "Publisher";
            colSoftwarePublisher.Name = "colSoftwarePublisher";
            colSoftwarePublisher.OptionsFilter.AllowFilter = false;
            // 
            // contextMenuSoftwareCategories
            // 
            contextMenuSoftwareCategories.Items.AddRange(new ToolStripItem[] { mniNew, mniEdit, mniRemove, toolStripMenuItem1, expandAllToolStripMenuItem, collapseAllToolStripMenuItem });
            contextMenuSoftwareCategories.Name = "contextMenuInventory";
            resources.ApplyResources(contextMenuSoftwareCategories, "contextMenuSoftwareCategories");
            // 
            // mniNew
            // 
            mniNew.DropDownItems.AddRange(new ToolStripItem[] { mniNewCategory, mniNewSoftware, mniImport });
            mniNew.Name = "mniNew";
            resources.ApplyResources(mniNew, "mniNew");
            // 
            // mniNewCategory
            // 
            mniNewCategory.Name = "mniNewCategory";
            resources.ApplyResources(mniNewCategory, "mniNewCategory");
            mniNewCategory.Click += mniNewCategory_Click;
            // 
            // mniNewSoftware
            // 
            mniNewSoftware.Name = "mniNewSoftware";
            resources.ApplyResources(mniNewSoftware, "mniNewSoftware");
            mniNewSoftware.Click += mniNewSoftware_Click;
            // 
            // mniImport
            // 
            mniImport.Name = "mniImport";
            resources.ApplyResources(mniImport, "mniImport");
            mniImport.Click += mniImport_Click;
            // 
            // mniEdit
            // 
            mniEdit.Name = "mniEdit";
            resources.ApplyResources(mniEdit, "mniEdit");
            mniEdit.Click += mniEdit_Click;
            // 
            // mniRemove
            // 
            mniRemove.Name = "mniRemove";
            resources.ApplyResources(mniRemove, "mniRemove");
            mniRemove.Click += mniRemove_Click;
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // expandAllToolStripMenuItem
            // 
            expandAllToolStripMenuItem.Name = "expandAllToolStripMenuItem";
            resources.ApplyResources(expandAllToolStripMenuItem, "expandAllToolStripMenuItem");
            expandAllToolStripMenuItem.Click += expandAllToolStripMenuItem_Click;
            // 
            // collapseAllToolStripMenuItem
            // 
            collapseAllToolStripMenuItem.Name = "collapseAllToolStripMenuItem";
            resources.ApplyResources(collapseAllToolStripMenuItem, "collapseAllToolStripMenuItem");
            collapseAllToolStripMenuItem.Click += collapseAllToolStripMenuItem_Click;
            // 
            // repositoryItemDateEdit1
            // 
            resources.ApplyResources(repositoryItemDateEdit1, "repositoryItemDateEdit1");
            repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemDateEdit1.Buttons")) });
            repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            // 
            // imageListTypes
            // 
            imageListTypes.ImageStream = (ImageListStreamer)resources.GetObject("imageListTypes.ImageStream");
            imageListTypes.TransparentColor = Color.Transparent;
            imageListTypes.Images.SetKeyName(0, "General_Application_16x16_modif.png");
            imageListTypes.Images.SetKeyName(1, "Unauthorized_16x16.png");
            imageListTypes.Images.SetKeyName(2, "SecurityApplications16x16.png");
            imageListTypes.Images.SetKeyName(3, "Antispyware_16x16.png");
            imageListTypes.Images.SetKeyName(4, "Firewall_16x16.png");
            imageListTypes.Images.SetKeyName(5, "Antiphishing_new_16x16.png");
            imageListTypes.Images.SetKeyName(6, "VPNClient_16x16.png");
            imageListTypes.Images.SetKeyName(7, "Backup_16x16.png");
            imageListTypes.Images.SetKeyName(8, "WebBrowsers_16x16.png");
            imageListTypes.Images.SetKeyName(9, "PeerToPeer_16x16.png");
            imageListTypes.Images.SetKeyName(10, "PatchManagement_16x16.png");
            imageListTypes.Images.SetKeyName(11, "InstantMessenger_16x16.png");
            imageListTypes.Images.SetKeyName(12, "DeviceAccessControlSoftware_16x16.png");
            imageListTypes.Images.SetKeyName(13, "DataLossPrevention_16x16.png");
            imageListTypes.Images.SetKeyName(14, "DiskEncryption_16x16.png");
            imageListTypes.Images.SetKeyName(15, "UrlFiltering_new2_16x16_modif.png");
            imageListTypes.Images.SetKeyName(16, "VirtualMachine_16x16.png");
            imageListTypes.Images.SetKeyName(17, "HealthCare2_16x16.png");
            imageListTypes.Images.SetKeyName(18, "OperatingSystem_16x16.png");
            // 
            // panelGridHeader
            // 
            resources.ApplyResources(panelGridHeader, "panelGridHeader");
            panelGridHeader.BackColor = Color.FromArgb(233, 237, 241);
            panelGridHeader.Controls.Add(upperLeftPanel);
            panelGridHeader.Controls.Add(upperRightPanel);
            panelGridHeader.Name = "panelGridHeader";
            // 
            // upperLeftPanel
            // 
            upperLeftPanel.Controls.Add(btnClear);
            upperLeftPanel.Controls.Add(btnFind);
            upperLeftPanel.Controls.Add(mruEditFindText);
            resources.ApplyResources(upperLeftPanel, "upperLeftPanel");
            upperLeftPanel.Name = "upperLeftPanel";
            // 
            // btnClear
            // 
            resources.ApplyResources(btnClear, "btnClear");
            btnClear.LookAndFeel.SkinName = "Office 2010 Silver";
            btnClear.LookAndFeel.UseDefaultLookAndFeel = true;
            btnClear.Name = "btnClear";
            btnClear.Click += btnClear_Click;
            // 
            // btnFind
            // 
            resources.ApplyResources(btnFind, "btnFind");
            btnFind.LookAndFeel.SkinName = "Office 2010 Silver";
            btnFind.LookAndFeel.UseDefaultLookAndFeel = true;
            btnFind.Name = "btnFind";
            // 
            // mruEditFindText
            // 
            resources.ApplyResources(mruEditFindText, "mruEditFindText");
            mruEditFindText.Name = "mruEditFindText";
            mruEditFindText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("mruEditFindText.Properties.Buttons")) });
            mruEditFindText.Properties.LookAndFeel.SkinName = "Office 2010 Silver";
            mruEditFindText.Properties.LookAndFeel.UseDefaultLookAndFeel = true;
            mruEditFindText.EditValueChanged += mruEditFindText_EditValueChanged;
            // 
            // upperRightPanel
            // 
            upperRightPanel.Controls.Add(dropDownBtnNew);
            upperRightPanel.Controls.Add(btnEditSoftwareCategory);
            upperRightPanel.Controls.Add(btnDeleteSoftwareCategory);
            resources.ApplyResources(upperRightPanel, "upperRightPanel");
            upperRightPanel.Name = "upperRightPanel";
            // 
            // dropDownBtnNew
            // 
            resources.ApplyResources(dropDownBtnNew, "dropDownBtnNew");
            dropDownBtnNew.DropDownControl = popupMenuNew;
            dropDownBtnNew.LookAndFeel.SkinName = "Office 2010 Silver";
            dropDownBtnNew.LookAndFeel.UseDefaultLookAndFeel = true;
            dropDownBtnNew.Name = "dropDownBtnNew";
            dropDownBtnNew.ArrowButtonClick += dropDownBtnNew_ArrowButtonClick;
            dropDownBtnNew.Click += btnAddSoftwareCategory_Click;
            // 
            // popupMenuNew
            // 
            popupMenuNew.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]
            {
                new DevExpress.XtraBars.LinkPersistInfo(barBtnNewCategory),
                new DevExpress.XtraBars.LinkPersistInfo(barBtnNewApplication),
                new DevExpress.XtraBars.LinkPersistInfo(barBtnImport)
            });
            popupMenuNew.Manager = barManager1;
            popupMenuNew.Name = "popupMenuNew";
            // 
            // barBtnNewCategory
            // 
            resources.ApplyResources(barBtnNewCategory, "barBtnNewCategory");
            barBtnNewCategory.Id = 0;
            barBtnNewCategory.Name = "barBtnNewCategory";
            barBtnNewCategory.ItemClick += barBtnNewCategory_ItemClick;
            // 
            // barBtnNewApplication
            // 
            resources.ApplyResources(barBtnNewApplication, "barBtnNewApplication");
            barBtnNewApplication.Id = 1;
            barBtnNewApplication.Name = "barBtnNewApplication";
            barBtnNewApplication.ItemClick += barBtnNewApplication_ItemClick;
            // 
            // barBtnImport
            // 
            resources.ApplyResources(barBtnImport, "barBtnImport");
            barBtnImport.Id = 2;
            barBtnImport.Name = "barBtnImport";
            barBtnImport.ItemClick += barBtnImport_ItemClick;
            // 
            // barManager1
            // 
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barBtnNewCategory, barBtnNewApplication, barBtnImport });
            barManager1.MaxItemId = 3;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            resources.ApplyResources(barDockControlTop, "barDockControlTop");
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(barDockControlBottom, "barDockControlBottom");
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(barDockControlLeft, "barDockControlLeft");
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            resources.ApplyResources(barDockControlRight, "barDockControlRight");
            // 
            // btnEditSoftwareCategory
            // 
            resources.ApplyResources(btnEditSoftwareCategory, "btnEditSoftwareCategory");
            btnEditSoftwareCategory.Cursor = Cursors.Arrow;
            btnEditSoftwareCategory.LookAndFeel.SkinName = "Office 2010 Silver";
            btnEditSoftwareCategory.LookAndFeel.UseDefaultLookAndFeel = true;
            btnEditSoftwareCategory.Name = "btnEditSoftwareCategory";
            btnEditSoftwareCategory.Click += btnEditSoftwareCategory_Click;
            // 
            // btnDeleteSoftwareCategory
            // 
            resources.ApplyResources(btnDeleteSoftwareCategory, "btnDeleteSoftwareCategory");
            btnDeleteSoftwareCategory.Appearance.BorderColor = (Color)resources.GetObject("btnDeleteSoftwareCategory.Appearance.BorderColor");
            btnDeleteSoftwareCategory.Appearance.Options.UseBorderColor = true;
            btnDeleteSoftwareCategory.Cursor = Cursors.Default;
            btnDeleteSoftwareCategory.LookAndFeel.SkinName = "Office 2010 Silver";
            btnDeleteSoftwareCategory.LookAndFeel.UseDefaultLookAndFeel = true;
            btnDeleteSoftwareCategory.Name = "btnDeleteSoftwareCategory";
            btnDeleteSoftwareCategory.Click += btnDeleteSoftwareCategory_Click;
            // 
            // progressPanel
            // 
            resources.ApplyResources(progressPanel, "progressPanel");
            progressPanel.Appearance.BackColor = (Color)resources.GetObject("progressPanel.Appearance.BackColor");
            progressPanel.Appearance.Options.UseBackColor = true;
            progressPanel.AppearanceCaption.Font = (Font)resources.GetObject("resource.Font");
            progressPanel.AppearanceCaption.Options.UseFont = true;
            progressPanel.AppearanceDescription.Font = (Font)resources.GetObject("resource.Font1");
            progressPanel.AppearanceDescription.Options.UseFont = true;
            progressPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            progressPanel.LookAndFeel.SkinName = "Office 2013";
            progressPanel.LookAndFeel.UseDefaultLookAndFeel = true;
            progressPanel.Name = "progressPanel";
            // 
            // autoLinkLabel1
            // 
            resources.ApplyResources(autoLinkLabel1, "autoLinkLabel1");
            autoLinkLabel1.Name = "autoLinkLabel1";
            autoLinkLabel1.TabStop = true;
            autoLinkLabel1.UseCompatibleTextRendering = true;
            autoLinkLabel1.LinkClicked += autoLinkLabel1_LinkClicked;
            // 
            // panelMoreInfo
            // 
            resources.ApplyResources(panelMoreInfo, "panelMoreInfo");
            panelMoreInfo.BackColor = SystemColors.Window;
            panelMoreInfo.BorderStyle = BorderStyle.FixedSingle;
            panelMoreInfo.Controls.Add(tableLayoutPanel1);
            panelMoreInfo.Controls.Add(pictureBoxInfo);
            panelMoreInfo.Name = "panelMoreInfo";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(autoLinkLabel2, 1, 0);
            tableLayoutPanel1.Controls.Add(autoLinkInfo1, 0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // autoLinkLabel2
            // 
            resources.ApplyResources(autoLinkLabel2, "autoLinkLabel2");
            autoLinkLabel2.Name = "autoLinkLabel2";
            autoLinkLabel2.TabStop = true;
            autoLinkLabel2.UseCompatibleTextRendering = true;
            autoLinkLabel2.LinkClicked += autoLinkLabel2_LinkClicked;
            // 
            // autoLinkInfo1
            // 
            resources.ApplyResources(autoLinkInfo1, "autoLinkInfo1");
            autoLinkInfo1.Name = "autoLinkInfo1";
            autoLinkInfo1.TabStop = true;
            autoLinkInfo1.UseCompatibleTextRendering = true;
            autoLinkInfo1.LinkClicked += autoLinkInfo1_LinkClicked;
            // 
            // pictureBoxInfo
            // 
            resources.ApplyResources(pictureBoxInfo, "pictureBoxInfo");
            pictureBoxInfo.Image = Resources.GenericInfo_16x16;
            pictureBoxInfo.Name = "pictureBoxInfo";
            pictureBoxInfo.TabStop = false;
            // 
            // imageListMain
            // 
            imageListMain.ImageStream = (ImageListStreamer)resources.GetObject("imageListMain.ImageStream");
            imageListMain.TransparentColor = Color.Transparent;
            imageListMain.Images.SetKeyName(0, "7_16x16_16m.ico");
            imageListMain.Images.SetKeyName(1, "10_16x16_16m.ico");
            imageListMain.Images.SetKeyName(2, "upArrow.ico");
            imageListMain.Images.SetKeyName(3, "downArrow.ico");
            imageListMain.Images.SetKeyName(4, "Select Profiles.bmp");
            imageListMain.Images.SetKeyName(5, "Select Profiles Pushed.bmp");
            // 
            // imageList1
            // 
            imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = Color.Magenta;
            imageList1.Images.SetKeyName(0, "");
            imageList1.Images.SetKeyName(1, "");
            imageList1.Images.SetKeyName(2, "");
            // 
            // pageHeaderSoftwareCategoryManager
            // 
            pageHeaderSoftwareCategoryManager.BackColor = Color.Transparent;
            resources.ApplyResources(pageHeaderSoftwareCategoryManager, "pageHeaderSoftwareCategoryManager");
            pageHeaderSoftwareCategoryManager.DescriptionFont = new Font("Microsoft Sans Serif", 8f);
            pageHeaderSoftwareCategoryManager.ImageMain = (Bitmap)resources.GetObject("pageHeaderSoftwareCategoryManager.ImageMain");
            pageHeaderSoftwareCategoryManager.Name = "pageHeaderSoftwareCategoryManager";
            gridExportToolTip.SetTitle(pageHeaderSoftwareCategoryManager, resources.GetString("pageHeaderSoftwareCategoryManager.Title"));
            pageHeaderSoftwareCategoryManager.TitleColor = SystemColors.ControlText;
            pageHeaderSoftwareCategoryManager.TitleFont = new Font("Microsoft Sans Serif", 14f);
            // 
            // navCommonTasks
            // 
            navCommonTasks.ActionsList.Add(commonTaskSoftwareInventory);
            navCommonTasks.BackColor = SystemColors.Window;
            resources.ApplyResources(navCommonTasks, "navCommonTasks");
            navCommonTasks.Name = "navCommonTasks";
            gridExportToolTip.SetTitle(navCommonTasks, resources.GetString("navCommonTasks.Title"));
            // 
            // commonTaskSoftwareInventory
            // 
            resources.ApplyResources(commonTaskSoftwareInventory, "commonTaskSoftwareInventory");
            commonTaskSoftwareInventory.LinkBehavior = LinkBehavior.AlwaysUnderline;
            commonTaskSoftwareInventory.LinkColor = Color.RoyalBlue;
            commonTaskSoftwareInventory.Name = "commonTaskSoftwareInventory";
            commonTaskSoftwareInventory.StartsGroup = false;
            commonTaskSoftwareInventory.TabStop = true;
            commonTaskSoftwareInventory.VisitedLinkColor = Color.RoyalBlue;
            commonTaskSoftwareInventory.LinkClicked += commonTaskSoftwareInventory_LinkClicked;
            // 
            // commonTaskNewScheduledScan
            // 
            resources.ApplyResources(commonTaskNewScheduledScan, "commonTaskNewScheduledScan");
            commonTaskNewScheduledScan.Name = "commonTaskNewScheduledScan";
            commonTaskNewScheduledScan.StartsGroup = false;
            // 
            // contextMenuNode
            // 
            contextMenuNode.Items.AddRange(new ToolStripItem[] { mniAddANewApplication });
            contextMenuNode.Name = "contextMenuNode";
            resources.ApplyResources(contextMenuNode, "contextMenuNode");
            // 
            // mniAddANewApplication
            // 
            mniAddANewApplication.Name = "mniAddANewApplication";
            resources.ApplyResources(mniAddANewApplication, "mniAddANewApplication");
            // 
            // printingSystemListItems
            // 
            printingSystemListItems.Links.AddRange(new object[] { printableComponentLink1 });
            // 
            // printableComponentLink1
            // 
            printableComponentLink1.ImageCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("printableComponentLink1.ImageCollection.ImageStream");
            printableComponentLink1.Owner = null;
            printableComponentLink1.PrintingSystem = printingSystemListItems;
            printableComponentLink1.PrintingSystemBase = printingSystemListItems;
            // 
            // workerLoad
            // 
            workerLoad.DoWork += workerLoad_DoWork;
            workerLoad.RunWorkerCompleted += workerLoad_RunWorkerCompleted;
            // 
            // ManagerMainForm
            // 
            Caption = "Scheduled Scans Operations";
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            ID = "idOperationsDeploy";
            Name = "ManagerMainForm";
            resources.ApplyResources(this, "$this");
            SplitterPosition = 232;
            Controls.SetChildIndex(barDockControlTop, 0);
            Controls.SetChildIndex(barDockControlBottom, 0);
            Controls.SetChildIndex(barDockControlRight, 0);
            Controls.SetChildIndex(barDockControlLeft, 0);
            Controls.SetChildIndex(navigationControl, 0);
            Controls.SetChildIndex(splitter, 0);
            Controls.SetChildIndex(panelPageContent, 0);
            navigationControl.ResumeLayout(false);
            panelPageContent.ResumeLayout(false);
            panelContentMain.ResumeLayout(false);
            container.ResumeLayout(false);
            container.PerformLayout();
            ((ISupportInitialize)treeListCategories).EndInit();
            contextMenuSoftwareCategories.ResumeLayout(false);
            ((ISupportInitialize)repositoryItemDateEdit1.VistaTimeProperties).EndInit();
            ((ISupportInitialize)repositoryItemDateEdit1).EndInit();
            panelGridHeader.ResumeLayout(false);
            upperLeftPanel.ResumeLayout(false);
            ((ISupportInitialize)mruEditFindText.Properties).EndInit();
            upperRightPanel.ResumeLayout(false);
            ((ISupportInitialize)popupMenuNew).EndInit();
            ((ISupportInitialize)barManager1).EndInit();
            panelMoreInfo.ResumeLayout(false);
            panelMoreInfo.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)pictureBoxInfo).EndInit();
            contextMenuNode.ResumeLayout(false);
            ((ISupportInitialize)printingSystemListItems).EndInit();
            ((ISupportInitialize)printableComponentLink1.ImageCollection).EndInit();
            ResumeLayout(false);
        }
    }
}
