/*
 * Shows a selected patch and, on demand, the computers it affects, and reports the heights this
 * needs to its host. Setting SelectedPatch fills the patch view and recalculates heights. The
 * view's link either hides the computer list or queries the scan results database through
 * TopParent and binds the returned rows to the grid. Every change of the list panel's visibility
 * recalculates the heights and raises CompListVisibleChanged, so affectedCompListVisible must be
 * set before the panel's Visible. TopParent has to be set before the link is used, because the
 * query takes its connection from it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AnalyzeCatPatches.Panels.DetailViews;
using AnalyzeCatPatches.Properties;
using AnalyzeCatPatches.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using NorveRio;

namespace AnalyzeCatPatches.Panels
{
    /// <summary>
    /// The bottom pane of the page: the selected patch's view and, on its link, the selected
    /// computers on which the patch is missing or installed (as its category says). The pane
    /// reports the heights it needs, which grow by the computer list while that is shown.
    /// </summary>
    internal class Details : UserControl
    {
        private IPatch selectedPatch;
        private bool affectedCompListVisible;
        private int minimumHeightRequired;
        private int heightRequired;
        /// <summary>
        /// Replaced by every ShowComputers call and used as the grid's data source.
        /// </summary>
        private List<CompEntry> compCache = new List<CompEntry>();

        public event EventHandler MinimumHeightChanged;
        public event EventHandler HeightChanged;
        public event EventHandler CompListVisibleChanged;

        public Details()
        {
            InitializeComponent();
        }

        public Patches TopParent
        {
            get { return patchView.TopParent; }
            set { patchView.TopParent = value; }
        }

        /// <summary>
        /// Several selected computers offer the computer list link.
        /// </summary>
        public bool MultiCompSelection
        {
            set { patchView.ViewCompsLinksVisible = value; }
        }

        public IPatch SelectedPatch
        {
            get
            {
                return selectedPatch;
            }
            set
            {
                // Only the same instance is skipped. A different object with equal contents still
                // reloads the view and recalculates heights.
                if (Object.ReferenceEquals(selectedPatch, value))
                {
                    return;
                }
                selectedPatch = value;
                // An IPatch that is not a PatchInfo leaves the view with no patch.
                patchView.Patch = value as PatchInfo;
                UpdateHeight();
            }
        }

        /// <summary>
        /// Whether the computer list is shown; hiding it also turns the link back to its view text.
        /// </summary>
        public bool AffectedCompListVisible
        {
            get
            {
                return affectedCompListVisible;
            }
            set
            {
                // The field is set before Visible because the VisibleChanged handler calls
                // UpdateHeight, which reads this field.
                affectedCompListVisible = value;
                compListPanel.Visible = value;
                patchView.ViewAffectedText = value ? Resources.HideComputerList : ViewComputersText(selectedPatch);
            }
        }

        public bool CompListVisible
        {
            get { return affectedCompListVisible; }
        }

        public int MinimumHeightRequired
        {
            get { return minimumHeightRequired; }
        }

        public int HeightRequired
        {
            get { return heightRequired; }
        }

        private static string ViewComputersText(IPatch patch)
        {
            // A null patch maps to NA and falls to the default text. MissingPatches, Undefined and
            // NA all show the missing-patch text.
            switch (patch == null ? PatchCategoryType.NA : patch.ParentCategory)
            {
                case PatchCategoryType.MissingServicePacks:
                    return Resources.ViewComputersWithSPMissing;
                case PatchCategoryType.InstalledPatches:
                    return Resources.ViewComputersWithPatchInstalled;
                case PatchCategoryType.InstalledServicePacks:
                    return Resources.ViewComputersWithSPInstalled;
                default:
                    return Resources.ViewComputersWithPatchMissing;
            }
        }

        private void patchView_OnViewAffected(object sender, EventArgs e)
        {
            // The link toggles: a second click while the list is shown only hides it.
            if (affectedCompListVisible)
            {
                AffectedCompListVisible = false;
                return;
            }

            // If the selection is not a PatchInfo, patch is null and the ParentCategory access
            // below throws inside the try, so the error is logged and an empty list is shown.
            PatchInfo patch = selectedPatch as PatchInfo;
            List<CompEntry> list = new List<CompEntry>();
            try
            {
                CommonUtils.GenericDbConnection connection = TopParent.ScanResultsConnection;
                // Only the two missing categories query with 1. InstalledPatches,
                // InstalledServicePacks and Undefined query with 0.
                bool missing = patch.ParentCategory == PatchCategoryType.MissingPatches || patch.ParentCategory == PatchCategoryType.MissingServicePacks;
                DataSet ds = connection.GetDataSet(InternalStrings.QRY_GetAffectedComputers,
                    connection.CreateOleDBParameter("@paramInstallationID", DbType.String, LsapiDotnet.BrandingLsapi.LoadBrandingString(LsapiDotnet.BrandingStrings.MTR_GUID_LANDETRO_INSTALLATION_ID)),
                    connection.CreateOleDBParameter("@paramBulletinID", DbType.String, patch.BulletinID),
                    connection.CreateOleDBParameter("@paramTitle", DbType.String, patch.Title),
                    connection.CreateOleDBParameter("@paramIsMissing", DbType.Int32, missing ? 1 : 0));
                // Only the first table of the result set is read.
                list = ComputersFrom(ds.Tables[0]);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            // Runs after a failure too, so the list then opens empty.
            ShowComputers(list);
        }

        /// <summary>
        /// Computers from rows of ComputerID, Name, IP, OS and LastScanned.
        /// </summary>
        internal static List<CompEntry> ComputersFrom(DataTable table)
        {
            // The counter is captured by the lambda and advanced per row. ToList enumerates once,
            // so three rows get ItemIndex 0, 1 and 2.
            int itemIndex = 0;
            return table.AsEnumerable().Select(dr => new CompEntry
            {
                ComputerID = Convert.ToInt32(dr["ComputerID"]),
                Name = dr["Name"] as string,
                IPAddress = dr["IP"] as string,
                OS = dr["OS"] as string,
                LastScanned = dr["LastScanned"] is DateTime ? (DateTime)dr["LastScanned"] : DateTime.MinValue,
                ImageIndex = CatPatchesUtils.GetImageIndex(dr["OS"] as string),
                ItemIndex = itemIndex++
            }).ToList();
        }

        internal void ShowComputers(List<CompEntry> list)
        {
            // The grid is rebound to the new list rather than updated in place.
            compCache = list;
            dgvCompList.DataSource = compCache;
            // Showing the panel raises VisibleChanged, which recalculates the heights.
            AffectedCompListVisible = true;
        }

        /// <summary>
        /// The view needs its minimum height; the computer list adds its minimum (or current)
        /// height while shown.
        /// </summary>
        private void UpdateHeight()
        {
            // Example: a view minimum of 120, a panel minimum of 150 and a panel height of 200
            // give 270 and 320 while the list is shown, and 120 and 120 while it is hidden.
            int viewHeight = patchView.MinimumSize.Height;
            int minimum = viewHeight + (affectedCompListVisible ? compListPanel.MinimumSize.Height : 0);
            int height = viewHeight + (affectedCompListVisible ? compListPanel.Height : 0);
            // Each event fires only when its value actually changes, so repeated calls with the
            // same layout raise nothing.
            if (minimum != minimumHeightRequired)
            {
                minimumHeightRequired = minimum;
                if (MinimumHeightChanged != null) MinimumHeightChanged(this, EventArgs.Empty);
            }
            if (height != heightRequired)
            {
                heightRequired = height;
                if (HeightChanged != null) HeightChanged(this, EventArgs.Empty);
            }
        }

        private void compListPanel_VisibleChanged(object sender, EventArgs e)
        {
            UpdateHeight();
            // Raised after the heights are updated, so handlers read the new HeightRequired and
            // MinimumHeightRequired.
            if (CompListVisibleChanged != null) CompListVisibleChanged(this, EventArgs.Empty);
        }

        private void exportItemsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The printable link is bound to the grid, so this exports the computer list currently
            // shown.
            CatPatchesUtils.ExportItems(printableComponentLink);
        }

        #region Component Designer generated code

        private PatchView patchView;
        private Panel compListPanel;
        private GridControl dgvCompList;
        private GridView gridViewItemList;
        private GridColumn colItemName;
        private GridColumn colOSGrid;
        private GridColumn colLastScannedGrid;
        private ContextMenuStrip contextItems;
        private ToolStripMenuItem exportItemsToolStripMenuItem;
        private PrintingSystem printingSystem;
        private PrintableComponentLink printableComponentLink;

        /// <summary>
        /// The patch view's Resize also calls UpdateHeight, and the panel's 150-pixel minimum
        /// height is the amount it adds to MinimumHeightRequired.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Details));
            this.patchView = new PatchView();
            this.compListPanel = new Panel();
            this.dgvCompList = new GridControl();
            this.gridViewItemList = new GridView();
            this.colItemName = new GridColumn();
            this.colOSGrid = new GridColumn();
            this.colLastScannedGrid = new GridColumn();
            this.contextItems = new ContextMenuStrip();
            this.exportItemsToolStripMenuItem = new ToolStripMenuItem();
            this.printingSystem = new PrintingSystem();
            this.printableComponentLink = new PrintableComponentLink();
            this.SuspendLayout();
            // 
            // patchView
            // 
            resources.ApplyResources(this.patchView, "patchView");
            this.patchView.Name = "patchView";
            this.patchView.OnViewAffected += new EventHandler(this.patchView_OnViewAffected);
            this.patchView.Resize += new EventHandler((sender, e) => UpdateHeight());
            // 
            // compListPanel
            // 
            this.compListPanel.Controls.Add(this.dgvCompList);
            resources.ApplyResources(this.compListPanel, "compListPanel");
            this.compListPanel.MinimumSize = new System.Drawing.Size(100, 150);
            this.compListPanel.Name = "compListPanel";
            this.compListPanel.VisibleChanged += new EventHandler(this.compListPanel_VisibleChanged);
            // 
            // dgvCompList
            // 
            this.dgvCompList.ContextMenuStrip = this.contextItems;
            resources.ApplyResources(this.dgvCompList, "dgvCompList");
            this.dgvCompList.MainView = this.gridViewItemList;
            this.dgvCompList.Name = "dgvCompList";
            this.gridViewItemList.Columns.AddRange(new GridColumn[] { this.colItemName, this.colOSGrid, this.colLastScannedGrid });
            this.gridViewItemList.GridControl = this.dgvCompList;
            this.gridViewItemList.OptionsBehavior.Editable = false;
            this.gridViewItemList.OptionsView.ShowGroupPanel = false;
            resources.ApplyResources(this.colItemName, "colItemName");
            this.colItemName.FieldName = "DisplayName";
            resources.ApplyResources(this.colOSGrid, "colOSGrid");
            this.colOSGrid.FieldName = "OS";
            resources.ApplyResources(this.colLastScannedGrid, "colLastScannedGrid");
            this.colLastScannedGrid.FieldName = "LastScanned";
            // 
            // contextItems
            // 
            this.contextItems.Items.Add(this.exportItemsToolStripMenuItem);
            resources.ApplyResources(this.exportItemsToolStripMenuItem, "exportItemsToolStripMenuItem");
            this.exportItemsToolStripMenuItem.Click += new EventHandler(this.exportItemsToolStripMenuItem_Click);
            this.printableComponentLink.Component = this.dgvCompList;
            this.printableComponentLink.PrintingSystem = this.printingSystem;
            // 
            // Details
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.patchView);
            this.Controls.Add(this.compListPanel);
            this.Name = "Details";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
