using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AnalyzeCatHardware.Utils;
using AnalyzeCatHardware.Properties;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NorveRio;

namespace AnalyzeCatHardware.Panels
{
    /// <summary>
    /// Panel listing the devices of the selected hardware category, one row per device. The count
    /// column shows only when several computers are selected and the type column only for network
    /// devices. Focusing a row raises OnSelectionChanged with its device; the preferred device (by
    /// database ID and name) is selected after each load.
    /// </summary>
    internal class HardwareList : UserControl
    {
        private List<HardwareDeviceInfo> hardwaresCache = new List<HardwareDeviceInfo>();
        private HardwareDeviceInfo selectedItem;
        // Set while the grid is rebound, so the focus moves it makes are not reported one by one.
        private bool binding;

        public event SelectHardwareChangedEventHandler OnSelectionChanged;

        /// <summary>
        /// The category whose devices HardwaresCache holds; the page sets it before the list.
        /// </summary>
        public HardwareCategoryType currentCategoryType = HardwareCategoryType.NA;

        public bool MultiCompSelection { get; set; }

        public int PreferredHardware_HardwareID { get; set; }

        public string PreferredHardware_HardwareName { get; set; }

        public HardwareList()
        {
            InitializeComponent();
        }

        public List<HardwareDeviceInfo> HardwaresCache
        {
            get
            {
                return hardwaresCache;
            }
            set
            {
                hardwaresCache = value ?? new List<HardwareDeviceInfo>();
                colHardwareName.Caption = currentCategoryType == HardwareCategoryType.Memory ? Resources.IDS_PhysicalMemoryColumn : Resources.IDS_HardwareNameColumn;
                colType.Visible = currentCategoryType == HardwareCategoryType.NetworkDevices;
                colComputers.Visible = MultiCompSelection;
                Bind();
            }
        }

        public bool ListViewEnabled
        {
            get { return gridHardware.Enabled; }
            set { gridHardware.Enabled = value; }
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
            hardwaresCache = new List<HardwareDeviceInfo>();
            Bind();
            NotifySelectionChanged(true);
        }

        /// <summary>
        /// Removes any grouping, filter and sort the user set, so every device is listed in load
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
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Selects the preferred device, or else the first one, and reports the selection even when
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
        /// Selects the preferred device when it is listed; otherwise the selection stays.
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
                gridHardware.DataSource = null;
                gridHardware.DataSource = hardwaresCache;
            }
            finally
            {
                binding = false;
            }
        }

        /// <summary>
        /// A device matches when its database ID equals a non-zero preferred ID and its name equals
        /// a non-empty preferred name; with neither set nothing is preferred.
        /// </summary>
        private int FindPreferredRow()
        {
            if (PreferredHardware_HardwareID == 0 && String.IsNullOrEmpty(PreferredHardware_HardwareName))
            {
                return GridControl.InvalidRowHandle;
            }

            for (int handle = 0; handle < gridViewHardware.DataRowCount; handle++)
            {
                HardwareDeviceInfo item = gridViewHardware.GetRow(handle) as HardwareDeviceInfo;
                if (item != null &&
                    (PreferredHardware_HardwareID == 0 || item.DatabaseID == PreferredHardware_HardwareID) &&
                    (String.IsNullOrEmpty(PreferredHardware_HardwareName) || item.HardwareDisplayName == PreferredHardware_HardwareName))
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
                HardwareDeviceInfo item = gridViewHardware.GetRow(gridViewHardware.FocusedRowHandle) as HardwareDeviceInfo;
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
                GFILog.LogError("Exception caught: {0}", ex.Message);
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

        private GridControl gridHardware;
        private GridView gridViewHardware;
        private GridColumn colHardwareName;
        private GridColumn colType;
        private GridColumn colComputers;
        private DevExpress.XtraEditors.MarqueeProgressBarControl progressLoading;

        private void InitializeComponent()
        {
            this.gridHardware = new GridControl();
            this.gridViewHardware = new GridView();
            this.colHardwareName = new GridColumn();
            this.colType = new GridColumn();
            this.colComputers = new GridColumn();
            this.progressLoading = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.SuspendLayout();
            // 
            // gridHardware
            // 
            this.gridHardware.Dock = DockStyle.Fill;
            this.gridHardware.MainView = this.gridViewHardware;
            this.gridHardware.Name = "gridHardware";
            // 
            // gridViewHardware
            // 
            this.gridViewHardware.Columns.AddRange(new GridColumn[] { this.colHardwareName, this.colType, this.colComputers });
            this.gridViewHardware.GridControl = this.gridHardware;
            this.gridViewHardware.Name = "gridViewHardware";
            this.gridViewHardware.OptionsBehavior.Editable = false;
            this.gridViewHardware.OptionsView.ShowGroupPanel = false;
            this.gridViewHardware.OptionsView.ShowIndicator = false;
            this.gridViewHardware.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gridViewHardware_FocusedRowChanged);
            // 
            // colHardwareName
            // 
            this.colHardwareName.Caption = Resources.IDS_HardwareNameColumn;
            this.colHardwareName.FieldName = "HardwareDisplayName";
            this.colHardwareName.Name = "colHardwareName";
            this.colHardwareName.Visible = true;
            this.colHardwareName.Width = 300;
            // 
            // colType
            // 
            this.colType.Caption = Resources.IDS_TypeColumn;
            this.colType.FieldName = "NetworkDeviceTypeString";
            this.colType.Name = "colType";
            this.colType.Width = 150;
            // 
            // colComputers
            // 
            this.colComputers.Caption = Resources.IDS_ComputerCountColumn;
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
            this.Controls.Add(this.gridHardware);
            this.Controls.Add(this.progressLoading);
            this.Name = "HardwareList";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
