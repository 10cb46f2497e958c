using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AnalyzeCatSystemInformation.Utils;
using AnalyzeCatSystemInformation.Properties;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NorveRio;

namespace AnalyzeCatSystemInformation.Panels
{
    /// <summary>
    /// Panel listing the entries of the selected system information category, one row per entry.
    /// The count column shows only when several computers are selected. Focusing a row raises
    /// OnSelectionChanged with its entry; the preferred entry (by database ID and name) is
    /// selected after each load.
    /// </summary>
    internal class systemInformationList : UserControl
    {
        private List<SystemInformationInfo> cache = new List<SystemInformationInfo>();
        private SystemInformationInfo selectedItem;
        // Set while the grid is rebound, so the focus moves it makes are not reported one by one.
        private bool binding;

        public event SelectHardwareChangedEventHandler OnSelectionChanged;

        /// <summary>
        /// The category whose entries SystemInformationCache holds; the page sets it before the list.
        /// </summary>
        public SystemInformationType currentCategoryType = SystemInformationType.NA;

        public bool MultiCompSelection { get; set; }

        public int PreferredSystemInformation_ID { get; set; }

        public string PreferredSystemInformation_Name { get; set; }

        public systemInformationList()
        {
            InitializeComponent();
        }

        public List<SystemInformationInfo> SystemInformationCache
        {
            get
            {
                return cache;
            }
            set
            {
                cache = value ?? new List<SystemInformationInfo>();
                colComputers.Visible = MultiCompSelection;
                Bind();
            }
        }

        public bool ListViewEnabled
        {
            get { return gridSystemInformation.Enabled; }
            set { gridSystemInformation.Enabled = value; }
        }

        public bool ProgressVisible
        {
            get { return progressLoading.Visible; }
            set
            {
                progressLoading.Visible = value;
                progressLoading.Properties.Stopped = !value;
            }
        }

        public void ClearList()
        {
            cache = new List<SystemInformationInfo>();
            Bind();
            NotifySelectionChanged(true);
        }

        /// <summary>
        /// Removes any grouping, filter and sort the user set, so every entry is listed in load
        /// order.
        /// </summary>
        public void ClearGroupFilterSort()
        {
            try
            {
                foreach (GridColumn column in gridViewHardware.Columns)
                {
                    column.ClearFilter();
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
        /// Selects the preferred entry, or else the first one, and reports the selection even when
        /// the focus did not move, so the details follow every load (an empty list reports none).
        /// </summary>
        public void EnsureSelection()
        {
            int handle = FindPreferredRow();
            if (handle == GridControl.InvalidRowHandle && gridViewHardware.DataRowCount > 0)
            {
                handle = 0;
            }
            gridViewHardware.FocusedRowHandle = handle;
            NotifySelectionChanged(true);
        }

        /// <summary>
        /// Selects the preferred entry when it is listed; otherwise the selection stays.
        /// </summary>
        public void EnsureSelectionPreferred()
        {
            int handle = FindPreferredRow();
            if (handle != GridControl.InvalidRowHandle)
            {
                gridViewHardware.FocusedRowHandle = handle;
                NotifySelectionChanged(false);
            }
        }

        private void Bind()
        {
            binding = true;
            try
            {
                selectedItem = null;
                gridSystemInformation.DataSource = null;
                gridSystemInformation.DataSource = cache;
            }
            finally
            {
                binding = false;
            }
        }

        /// <summary>
        /// An entry matches when its database ID equals a non-zero preferred ID and its name equals
        /// a non-empty preferred name; with neither set nothing is preferred.
        /// </summary>
        private int FindPreferredRow()
        {
            if (PreferredSystemInformation_ID == 0 && String.IsNullOrEmpty(PreferredSystemInformation_Name))
            {
                return GridControl.InvalidRowHandle;
            }

            for (int handle = 0; handle < gridViewHardware.DataRowCount; handle++)
            {
                SystemInformationInfo item = gridViewHardware.GetRow(handle) as SystemInformationInfo;
                if (item != null &&
                    (PreferredSystemInformation_ID == 0 || item.DatabaseID == PreferredSystemInformation_ID) &&
                    (String.IsNullOrEmpty(PreferredSystemInformation_Name) || item.SystemInformationDisplayName == PreferredSystemInformation_Name))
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
                SystemInformationInfo item = gridViewHardware.GetRow(gridViewHardware.FocusedRowHandle) as SystemInformationInfo;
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
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void gridViewHardware_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (!binding)
            {
                NotifySelectionChanged(false);
            }
        }

        #region Component Designer generated code

        private GridControl gridSystemInformation;
        private GridView gridViewHardware;
        private GridColumn colName;
        private GridColumn colComputers;
        private DevExpress.XtraEditors.MarqueeProgressBarControl progressLoading;

        private void InitializeComponent()
        {
            this.gridSystemInformation = new GridControl();
            this.gridViewHardware = new GridView();
            this.colName = new GridColumn();
            this.colComputers = new GridColumn();
            this.progressLoading = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.SuspendLayout();
            // 
            // gridSystemInformation
            // 
            this.gridSystemInformation.Dock = DockStyle.Fill;
            this.gridSystemInformation.MainView = this.gridViewHardware;
            this.gridSystemInformation.Name = "gridSystemInformation";
            // 
            // gridViewHardware
            // 
            this.gridViewHardware.Columns.AddRange(new GridColumn[] { this.colName, this.colComputers });
            this.gridViewHardware.GridControl = this.gridSystemInformation;
            this.gridViewHardware.Name = "gridViewHardware";
            this.gridViewHardware.OptionsBehavior.Editable = false;
            this.gridViewHardware.OptionsView.ShowGroupPanel = false;
            this.gridViewHardware.OptionsView.ShowIndicator = false;
            this.gridViewHardware.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gridViewHardware_FocusedRowChanged);
            // 
            // colName
            // 
            this.colName.Caption = Resources.IDS_SystemInformationList;
            this.colName.FieldName = "SystemInformationDisplayName";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.Width = 300;
            // 
            // 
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
            // HardwareList
            // 
            this.Controls.Add(this.gridSystemInformation);
            this.Controls.Add(this.progressLoading);
            this.Name = "systemInformationList";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
