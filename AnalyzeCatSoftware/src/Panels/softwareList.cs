/*
 * Shows one grid row per SoftwareInfo and tells listeners which one is focused. The caller sets
 * MultiCompSelection and the PreferredSoftware_ values first, then assigns SoftwareCache, which
 * rebinds the grid, and then calls EnsureSelection or EnsureSelectionPreferred to pick and report
 * a row. Every report goes through NotifySelectionChanged. It remembers the last reported item in
 * selectedItem, so user focus moves report only real changes. The binding flag mutes the focus
 * events that rebinding itself causes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AnalyzeCatSoftware.Utils;
using AnalyzeCatSoftware.Properties;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NorveRio;

namespace AnalyzeCatSoftware.Panels
{
    /// <summary>
    /// Panel listing the applications of the selected software category, one row per application
    /// (modelled on 002's HardwareList). The count column shows only when several computers are
    /// selected. Focusing a row raises OnSelectionChanged with its application; the preferred one
    /// (by database ID, name, version and publisher) is selected after each load.
    /// </summary>
    internal class softwareList : UserControl
    {
        /// <summary>
        /// Never null: the setter turns a null assignment into an empty list.
        /// </summary>
        private List<SoftwareInfo> softwareCache = new List<SoftwareInfo>();
        /// <summary>
        /// The item last sent to listeners, compared by reference; Bind resets it to null so the
        /// first report after a reload is not skipped.
        /// </summary>
        private SoftwareInfo selectedItem;
        // Set while the grid is rebound, so the focus moves it makes are not reported one by one.
        private bool binding;

        /// <summary>
        /// The event's item is the focused SoftwareInfo, or null when no data row is focused, as
        /// after ClearList.
        /// </summary>
        public event SelectHardwareChangedEventHandler OnSelectionChanged;

        /// <summary>
        /// Read only when SoftwareCache is assigned, so it must be set before the list to show or
        /// hide the count column.
        /// </summary>
        public bool MultiCompSelection { get; set; }

        /// <summary>
        /// Zero means the ID plays no part in matching; the three strings are likewise ignored when
        /// null or empty.
        /// </summary>
        public int PreferredSoftware_SoftwareID { get; set; }

        public string PreferredSoftware_SoftwareName { get; set; }

        public string PreferredSoftware_SoftwareVersion { get; set; }

        public string PreferredSoftware_SoftwarePublisher { get; set; }

        public softwareList()
        {
            InitializeComponent();
        }

        public List<SoftwareInfo> SoftwareCache
        {
            get
            {
                return softwareCache;
            }
            set
            {
                softwareCache = value ?? new List<SoftwareInfo>();
                // Set before Bind so the rebound grid already shows the right columns.
                colComputers.Visible = MultiCompSelection;
                Bind();
            }
        }

        public bool ListViewEnabled
        {
            get { return gridSoftware.Enabled; }
            set { gridSoftware.Enabled = value; }
        }

        public bool ProgressVisible
        {
            get { return progressLoading.Visible; }
            set
            {
                progressLoading.Visible = value;
                // Stopping the marquee while hidden keeps it from animating unseen.
                progressLoading.Properties.Stopped = !value;
            }
        }

        public void ClearList()
        {
            softwareCache = new List<SoftwareInfo>();
            Bind();
            // Forced because a null item equals the cleared selectedItem, and a non-forced call
            // would send nothing.
            NotifySelectionChanged(true);
        }

        /// <summary>
        /// Removes any grouping, filter and sort the user set, so every application is listed in load
        /// order.
        /// </summary>
        public void ClearGroupFilterSort()
        {
            try
            {
                foreach (GridColumn column in gridViewSoftware.Columns)
                {
                    column.ClearFilter();
                    // A GroupIndex of -1 takes the column out of grouping.
                    column.GroupIndex = -1;
                    column.SortOrder = DevExpress.Data.ColumnSortOrder.None;
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged; the method returns normally with whatever columns were
                // already reset.
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Selects the preferred application, or else the first one, and reports the selection even when
        /// the focus did not move, so the details follow every load (an empty list reports none).
        /// </summary>
        public void EnsureSelection()
        {
            // For example, with no preferred match and 5 rows, the handle becomes 0; with 0 rows
            // it stays InvalidRowHandle and the report carries null.
            int handle = FindPreferredRow();
            if (handle == GridControl.InvalidRowHandle && gridViewSoftware.DataRowCount > 0)
            {
                handle = 0;
            }
            gridViewSoftware.FocusedRowHandle = handle;
            // Forced so a report goes out even when the focus handle did not change and
            // FocusedRowChanged did not fire.
            NotifySelectionChanged(true);
        }

        /// <summary>
        /// Selects the preferred application when it is listed; otherwise the selection stays.
        /// </summary>
        public void EnsureSelectionPreferred()
        {
            int handle = FindPreferredRow();
            if (handle != GridControl.InvalidRowHandle)
            {
                gridViewSoftware.FocusedRowHandle = handle;
                // Not forced: listeners hear only if the focused item differs from the one last
                // reported.
                NotifySelectionChanged(false);
            }
        }

        private void Bind()
        {
            binding = true;
            try
            {
                selectedItem = null;
                // Clearing first makes the grid rebind even when softwareCache is the list it
                // already shows.
                gridSoftware.DataSource = null;
                gridSoftware.DataSource = softwareCache;
            }
            finally
            {
                // In finally so a failed rebind cannot leave focus events muted for good.
                binding = false;
            }
        }

        /// <summary>
        /// An application matches when each preferred value that is set (non-zero ID, non-empty
        /// name, version, publisher) equals its own; with none set nothing is preferred.
        /// </summary>
        private int FindPreferredRow()
        {
            // Without this check, every condition in the loop would pass for any row, and row 0
            // would always count as preferred.
            if (PreferredSoftware_SoftwareID == 0 && String.IsNullOrEmpty(PreferredSoftware_SoftwareName)
                && String.IsNullOrEmpty(PreferredSoftware_SoftwareVersion) && String.IsNullOrEmpty(PreferredSoftware_SoftwarePublisher))
            {
                return GridControl.InvalidRowHandle;
            }

            // Handles run in displayed order, so with several matches the first one shown wins.
            // For example, ID 0 and name "X" with empty version and publisher match the first row
            // named "X", whatever its version.
            for (int handle = 0; handle < gridViewSoftware.DataRowCount; handle++)
            {
                SoftwareInfo item = gridViewSoftware.GetRow(handle) as SoftwareInfo;
                // String == compares ordinally and case-sensitively, so "App" does not match
                // "app".
                if (item != null &&
                    (PreferredSoftware_SoftwareID == 0 || item.DatabaseID == PreferredSoftware_SoftwareID) &&
                    (String.IsNullOrEmpty(PreferredSoftware_SoftwareName) || item.SoftwareName == PreferredSoftware_SoftwareName) &&
                    (String.IsNullOrEmpty(PreferredSoftware_SoftwareVersion) || item.SoftwareVersion == PreferredSoftware_SoftwareVersion) &&
                    (String.IsNullOrEmpty(PreferredSoftware_SoftwarePublisher) || item.SoftwarePublisher == PreferredSoftware_SoftwarePublisher))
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
                SoftwareInfo item = gridViewSoftware.GetRow(gridViewSoftware.FocusedRowHandle) as SoftwareInfo;
                // For example, a user click that lands on the item already reported sends nothing,
                // while EnsureSelection's forced call sends it again.
                if (!always && Object.ReferenceEquals(item, selectedItem))
                {
                    return;
                }

                selectedItem = item;
                if (OnSelectionChanged != null)
                {
                    OnSelectionChanged(this, new SelectHardwareChangedEventArgs(item));
                }
            }
            catch (Exception ex)
            {
                // This also catches exceptions thrown by listeners, so a failing handler is logged
                // and does not reach the grid.
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void gridViewSoftware_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (!binding)
            {
                // Rebinding moves the focus, and those moves are skipped here; the caller's
                // EnsureSelection call does the report afterwards.
                NotifySelectionChanged(false);
            }
        }

        #region Component Designer generated code

        private GridControl gridSoftware;
        private GridView gridViewSoftware;
        private GridColumn colSoftwareName;
        private GridColumn colVersion;
        private GridColumn colPublisher;
        private GridColumn colComputers;
        private DevExpress.XtraEditors.MarqueeProgressBarControl progressLoading;

        /// <summary>
        /// colComputers gets no Visible here, so the SoftwareCache setter alone shows it.
        /// progressLoading is added after the grid, so it docks first at the top and the Fill grid
        /// takes the space below.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridSoftware = new GridControl();
            this.gridViewSoftware = new GridView();
            this.colSoftwareName = new GridColumn();
            this.colVersion = new GridColumn();
            this.colPublisher = new GridColumn();
            this.colComputers = new GridColumn();
            this.progressLoading = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.SuspendLayout();
            // 
            // gridSoftware
            // 
            this.gridSoftware.Dock = DockStyle.Fill;
            this.gridSoftware.MainView = this.gridViewSoftware;
            this.gridSoftware.Name = "gridSoftware";
            // 
            // gridViewSoftware
            // 
            this.gridViewSoftware.Columns.AddRange(new GridColumn[] { this.colSoftwareName, this.colVersion, this.colPublisher, this.colComputers });
            this.gridViewSoftware.GridControl = this.gridSoftware;
            this.gridViewSoftware.Name = "gridViewSoftware";
            this.gridViewSoftware.OptionsBehavior.Editable = false;
            this.gridViewSoftware.OptionsView.ShowGroupPanel = false;
            this.gridViewSoftware.OptionsView.ShowIndicator = false;
            this.gridViewSoftware.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gridViewSoftware_FocusedRowChanged);
            // 
            // colSoftwareName
            // 
            this.colSoftwareName.Caption = Resources.IDS_SoftwareList;
            this.colSoftwareName.FieldName = "SoftwareDisplayName";
            this.colSoftwareName.Name = "colSoftwareName";
            this.colSoftwareName.Visible = true;
            this.colSoftwareName.Width = 300;
            // 
            // colVersion
            // 
            this.colVersion.Caption = Resources.IDS_VersionField;
            this.colVersion.FieldName = "SoftwareVersion";
            this.colVersion.Name = "colVersion";
            this.colVersion.Visible = true;
            this.colVersion.Width = 100;
            // 
            // colPublisher
            // 
            this.colPublisher.Caption = Resources.IDS_PublisherField;
            this.colPublisher.FieldName = "SoftwarePublisher";
            this.colPublisher.Name = "colPublisher";
            this.colPublisher.Visible = true;
            this.colPublisher.Width = 150;
            // 
            // colComputers
            // 
            this.colComputers.Caption = Resources.IDS_AffectedComputersCount;
            this.colComputers.FieldName = "NumberOfAffectedComputers";
            this.colComputers.Name = "colComputers";
            this.colComputers.Width = 100;
            // 
            // progressLoading
            // 
            this.progressLoading.Dock = DockStyle.Top;
            this.progressLoading.Name = "progressLoading";
            this.progressLoading.Visible = false;
            // 
            // softwareList
            // 
            this.Controls.Add(this.gridSoftware);
            this.Controls.Add(this.progressLoading);
            this.Name = "softwareList";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
