/*
 * Keeps a list of patches bound to a DevExpress grid and reports the focused patch to listeners.
 * Callers set MultiCompSelection and the preferred bulletin id and title, then assign PatchesCache
 * to rebind. After that they call EnsureSelection or EnsureSelectionPreferred. The binding flag
 * mutes grid focus events during a rebind. selectedItem, compared by reference, keeps repeated
 * focus events from announcing the same patch again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AnalyzeCatPatches.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NorveRio;

namespace AnalyzeCatPatches.Panels
{
    /// <summary>
    /// Lists the patches of the selected category, one row per patch; the computers column shows
    /// only when several computers are selected. Focusing a row raises OnSelectionChanged with its
    /// patch; the preferred patch (by bulletin id and title) is selected after each load.
    /// </summary>
    internal class PatchList : UserControl
    {
        /// <summary>
        /// Never null: the setter and ClearList replace it with an empty list, so Bind always hands
        /// the grid a list.
        /// </summary>
        private List<IPatch> patchesCache = new List<IPatch>();
        /// <summary>
        /// The patch last reported to listeners, compared by reference in NotifySelectionChanged.
        /// Bind resets it to null so the first report after a rebind goes out.
        /// </summary>
        private IPatch selectedItem;
        // Set while the grid is rebound, so the focus moves it makes are not reported one by one.
        private bool binding;

        public event SelectPatchChangedEventHandler OnSelectionChanged;

        /// <summary>
        /// The category whose patches PatchesCache holds.
        /// </summary>
        public PatchCategoryType currentCategoryType = PatchCategoryType.NA;

        /// <summary>
        /// Read only when PatchesCache is assigned, so set it before the list for the computers
        /// column to follow it.
        /// </summary>
        public bool MultiCompSelection { get; set; }

        public string PreferredPatch_BulletinID { get; set; }

        public string PreferredPatch_Title { get; set; }

        public PatchList()
        {
            InitializeComponent();
        }

        public List<IPatch> PatchesCache
        {
            get
            {
                return patchesCache;
            }
            set
            {
                // Null is stored as an empty list. The column visibility is set before Bind so the
                // rebound grid shows the right columns.
                patchesCache = value ?? new List<IPatch>();
                colComputers.Visible = MultiCompSelection;
                Bind();
            }
        }

        public bool ListViewEnabled
        {
            get { return gridPatches.Enabled; }
            set { gridPatches.Enabled = value; }
        }

        public bool ProgressVisible
        {
            get { return progressLoading.Visible; }
            set
            {
                progressLoading.Visible = value;
                // Stopped follows visibility, so the marquee animates only while it is shown.
                progressLoading.Properties.Stopped = !value;
            }
        }

        public void ClearList()
        {
            patchesCache = new List<IPatch>();
            Bind();
            // always=true makes listeners hear of the empty selection (a null patch) even if the
            // previous report was also null.
            NotifySelectionChanged(true);
        }

        /// <summary>
        /// Removes any grouping, filter and sort the user set, so every patch is listed in load
        /// order.
        /// </summary>
        public void ClearGroupFilterSort()
        {
            try
            {
                // An exception on one column ends the loop, so it is logged and the later columns
                // keep their grouping, filter and sort.
                foreach (GridColumn column in gridViewPatches.Columns)
                {
                    column.ClearFilter();
                    // GroupIndex -1 takes the column out of grouping.
                    column.GroupIndex = -1;
                    column.SortOrder = DevExpress.Data.ColumnSortOrder.None;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Selects the preferred patch, or else the first one, and reports the selection even when
        /// the focus did not move, so the details follow every load (an empty list reports none).
        /// </summary>
        public void EnsureSelection()
        {
            int handle = FindPreferredRow();
            if (handle == GridControl.InvalidRowHandle && gridViewPatches.DataRowCount > 0)
            {
                handle = 0;
            }
            // Setting the handle may already raise FocusedRowChanged and a report. The forced
            // report below still goes out, so listeners hear of the selection after every call
            // even when the focus stayed put.
            gridViewPatches.FocusedRowHandle = handle;
            NotifySelectionChanged(true);
        }

        /// <summary>
        /// Selects the preferred patch when it is listed; otherwise the selection stays.
        /// </summary>
        public void EnsureSelectionPreferred()
        {
            int handle = FindPreferredRow();
            if (handle != GridControl.InvalidRowHandle)
            {
                gridViewPatches.FocusedRowHandle = handle;
                // always=false reports only when the patch differs from the one last reported. A
                // focus move that already raised the grid event therefore does not announce the
                // patch twice.
                NotifySelectionChanged(false);
            }
        }

        private void Bind()
        {
            // binding mutes gridViewPatches_FocusedRowChanged during the rebind. The finally block
            // clears it even if the grid throws, so later focus changes are still reported.
            binding = true;
            try
            {
                selectedItem = null;
                // Clearing DataSource first makes the grid take patchesCache again even when the
                // same list instance is assigned.
                gridPatches.DataSource = null;
                gridPatches.DataSource = patchesCache;
            }
            finally
            {
                binding = false;
            }
        }

        /// <summary>
        /// A patch matches when both its bulletin id and its title equal the preferred ones.
        /// </summary>
        private int FindPreferredRow()
        {
            // With neither value set nothing is preferred, and EnsureSelection falls back to the
            // first row.
            if (String.IsNullOrEmpty(PreferredPatch_BulletinID) && String.IsNullOrEmpty(PreferredPatch_Title))
            {
                return GridControl.InvalidRowHandle;
            }

            // Row handles run in the grid's current order, so after a user sort the first match in
            // that order wins.
            for (int handle = 0; handle < gridViewPatches.DataRowCount; handle++)
            {
                // Rows that are IPatch but not PatchInfo are skipped.
                PatchInfo patch = gridViewPatches.GetRow(handle) as PatchInfo;
                // Both values must be equal, including an unset one. For example, with
                // PreferredPatch_BulletinID set and PreferredPatch_Title null, only a patch whose
                // Title is also null matches.
                if (patch != null && patch.BulletinID == PreferredPatch_BulletinID && patch.Title == PreferredPatch_Title)
                {
                    return handle;
                }
            }

            return GridControl.InvalidRowHandle;
        }

        private void NotifySelectionChanged(bool always)
        {
            try
            {
                // An invalid focused handle, as after an empty rebind, gives a null item, which is
                // reported as no selection.
                IPatch item = gridViewPatches.GetRow(gridViewPatches.FocusedRowHandle) as IPatch;
                if (!always && Object.ReferenceEquals(item, selectedItem))
                {
                    return;
                }

                // selectedItem is updated before the event is raised, so a handler that moves
                // focus is compared against this patch.
                selectedItem = item;
                if (OnSelectionChanged != null)
                {
                    // A handler exception is caught below and logged, so it does not reach the
                    // grid's focus event.
                    OnSelectionChanged(this, new SelectedPatchChangedEventArgs(item));
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void gridViewPatches_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Focus moves made by Bind are not reported; the caller reports afterwards through
            // EnsureSelection or ClearList.
            if (!binding)
            {
                NotifySelectionChanged(false);
            }
        }

        #region Component Designer generated code

        private GridControl gridPatches;
        private GridView gridViewPatches;
        private GridColumn colPatch;
        private GridColumn colSeverity;
        private GridColumn colDate;
        private GridColumn colComputers;
        private DevExpress.XtraEditors.MarqueeProgressBarControl progressLoading;

        /// <summary>
        /// colComputers starts with the visibility from resources until PatchesCache sets it from
        /// MultiCompSelection. colDate shows PostedDate in the short date format "d".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatchList));
            this.gridPatches = new GridControl();
            this.gridViewPatches = new GridView();
            this.colPatch = new GridColumn();
            this.colSeverity = new GridColumn();
            this.colDate = new GridColumn();
            this.colComputers = new GridColumn();
            this.progressLoading = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.SuspendLayout();
            // 
            // gridPatches
            // 
            resources.ApplyResources(this.gridPatches, "gridPatches");
            this.gridPatches.MainView = this.gridViewPatches;
            this.gridPatches.Name = "gridPatches";
            // 
            // gridViewPatches
            // 
            this.gridViewPatches.Columns.AddRange(new GridColumn[] { this.colPatch, this.colSeverity, this.colDate, this.colComputers });
            this.gridViewPatches.GridControl = this.gridPatches;
            this.gridViewPatches.Name = "gridViewPatches";
            this.gridViewPatches.OptionsBehavior.Editable = false;
            this.gridViewPatches.OptionsView.ShowGroupPanel = false;
            this.gridViewPatches.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gridViewPatches_FocusedRowChanged);
            // 
            // colPatch
            // 
            resources.ApplyResources(this.colPatch, "colPatch");
            this.colPatch.FieldName = "DisplayName";
            this.colPatch.Name = "colPatch";
            // 
            // colSeverity
            // 
            resources.ApplyResources(this.colSeverity, "colSeverity");
            this.colSeverity.FieldName = "SeverityText";
            this.colSeverity.Name = "colSeverity";
            // 
            // colDate
            // 
            resources.ApplyResources(this.colDate, "colDate");
            this.colDate.DisplayFormat.FormatString = "d";
            this.colDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDate.FieldName = "PostedDate";
            this.colDate.Name = "colDate";
            // 
            // colComputers
            // 
            resources.ApplyResources(this.colComputers, "colComputers");
            this.colComputers.FieldName = "NumberOfAffectedComputers";
            this.colComputers.Name = "colComputers";
            // 
            // progressLoading
            // 
            resources.ApplyResources(this.progressLoading, "progressLoading");
            this.progressLoading.Name = "progressLoading";
            // 
            // PatchList
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gridPatches);
            this.Controls.Add(this.progressLoading);
            this.Name = "PatchList";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
