/*
 * Loads open-port data for the computers selected in the console tree from the scan results
 * database and drives three panels from it. A reload counts the selected computers and the open
 * TCP and UDP ports for this installation, then lists the non-empty categories. Selecting a
 * category queries its ports, and focusing a port fills the details view. The view's link toggles
 * a grid of the computers the port is open on. Requests from other pages can preselect a category
 * and a port.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using AnalyzeCatPorts.Panels;
using AnalyzeCatPorts.Panels.DetailViews;
using AnalyzeCatPorts.Properties;
using AnalyzeCatPorts.Utils;
using CalvaTro;
using CommonUtils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using FrameworkLib.Communication;
using NorveRio;

namespace AnalyzeCatPorts
{
    /// <summary>
    /// The "Analyze > Ports" page: the open TCP and UDP port categories of the computers selected in
    /// the console tree (left), the ports of the selected category (right), and the selected port's
    /// details with the computers it is open on (bottom).
    /// </summary>
    [Page]
    public class Ports : CalvaTro.UI.EmptyPageControl
    {
        #region Variables

        /// <summary>
        /// Both controls are created here rather than in InitializeComponent, which only applies
        /// their resources and places them in the layout; the constructor wires their events.
        /// </summary>
        private PortTypes portTypes = new PortTypes();
        private PortView portView = new PortView();
        /// <summary>
        /// The list bound to gridPorts; SelectPreferredPort uses its indexes as row handles.
        /// </summary>
        private List<PortInfo> ports = new List<PortInfo>();
        /// <summary>
        /// The rows bound to gridComputers for the port whose computers are shown.
        /// </summary>
        private List<CompEntry> computers = new List<CompEntry>();
        // Port asked for by another page ("SelectEntry"), selected once its category is listed.
        private string preferredPort;
        /// <summary>
        /// MinValue makes the first OnSelect reload whenever the tree's LastTreeSelectionChange is
        /// later than DateTime.MinValue.
        /// </summary>
        private DateTime lastRefreshTimestamp = DateTime.MinValue;

        #endregion

        #region Constructors

        public Ports()
        {
            LANDETROLog.InitializeLogging("InfoCat_Ports", "analyze");

            InitializeComponent();

            // The handlers below connect category selection to the port query and the details link
            // to the computers panel.
            portView.TopParent = this;
            portTypes.OnSelectionChanged += new PortTypeChangedEventHandler(portTypes_OnSelectionChanged);
            portView.OnViewAffected += new EventHandler(portView_OnViewAffected);
        }

        #endregion

        #region Control overriden methods

        /// <summary>
        /// The time of the last ReloadFromDB call, including calls whose queries failed.
        /// </summary>
        public override DateTime LastRefreshTimestamp
        {
            get { return lastRefreshTimestamp; }
        }

        /// <summary>
        /// Reloads only when the computers tree changed after the last reload.
        /// </summary>
        public override void OnSelect()
        {
            try
            {
                // Example: a reload at 10:00 followed by a tree change at 10:05 reloads here; with
                // no change since, the data already loaded is kept.
                if (Framework.ComputersTree.LastTreeSelectionChange > lastRefreshTimestamp)
                {
                    ReloadFromDB();
                }
                base.OnSelect();
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        public override void OnTreeSelectionChanged(SelectionChangedEventArgs e)
        {
            LANDETROLog.LogInfo("Selection changed: {0} computers selected", e.ComputersCount);
            // Reloads unconditionally. ReloadFromDB stamps lastRefreshTimestamp, so the next
            // OnSelect skips another reload unless the tree changes again.
            ReloadFromDB();
        }

        /// <summary>
        /// "SelectEntry": list[0] is the PortCategoryType to select, optionally list[1] the port
        /// (its number) to select in it.
        /// </summary>
        public override object OnRequest(string senderId, string recipientID, string method, params object[] list)
        {
            try
            {
                LANDETROLog.LogInfo("Request received from {0} with method {1}", senderId, method);
                // Other methods, or a first argument that is not a PortCategoryType, are ignored;
                // the method always returns null.
                if (method == "SelectEntry" && list.Length > 0 && list[0] is PortCategoryType)
                {
                    // A second argument that is not a string gives null, so no port is preferred.
                    // preferredPort stays set until the next request, so later loads also select
                    // that port when it is listed.
                    preferredPort = list.Length > 1 ? list[1] as string : null;
                    portTypes.PreferredPort_Type = (PortCategoryType)list[0];
                    portTypes.EnsureSelection();
                    // Selects the port in the list shown after the category selection; if the port
                    // is not listed, the current focus is kept.
                    SelectPreferredPort();
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            return null;
        }

        public override bool OnContextHelp()
        {
            ManagedCoreOP.HelpLauncher.Launch(this, "Dashboard_Ports");
            return true;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The connection to the scan results database; null before the Framework is set.
        /// </summary>
        public GenericDbConnection ScanResultsConnection
        {
            get { return Framework == null ? null : Framework.DBConnection; }
        }

        #endregion

        #region Loading

        private static string TableOf(PortCategoryType type)
        {
            // Any category other than UDPPorts maps to the TCP table. The table name goes into the
            // query text through String.Format, not as a parameter.
            return type == PortCategoryType.UDPPorts ? "UdpPorts" : "TcpPorts";
        }

        private OleDbParameter[] InstallationParameter()
        {
            // A new parameter array is built for every query, holding the installation id from the
            // branding strings under @paramInstallationID.
            return new[] { ScanResultsConnection.CreateOleDBParameter("@paramInstallationID", DbType.String,
                LsapiDotnet.BrandingLsapi.LoadBrandingString(LsapiDotnet.BrandingLsapi.INSTALLATION_ID)) };
        }

        private void ReloadFromDB()
        {
            // Stamped before the queries, so a failed reload still counts as a refresh. OnSelect
            // will not retry it until the tree changes again.
            lastRefreshTimestamp = DateTime.Now;
            Dictionary<PortCategoryType, int> counts = new Dictionary<PortCategoryType, int>();
            bool multi = false;
            try
            {
                DataSet selected = ScanResultsConnection.GetDataSet(InternalStrings.QRY_GetSelectedComputersCount, InstallationParameter());
                // Example: a count of 3 selected computers makes multi true, while 1 or 0 leaves
                // it false. If this query throws, multi stays false and no category is counted.
                multi = Convert.ToInt32(selected.Tables[0].Rows[0][0]) > 1;
                // Each category gets its own count query. A failure on UDP keeps the TCP count
                // already stored, and FillTypes below runs with whatever was counted.
                foreach (PortCategoryType type in new[] { PortCategoryType.TCPPorts, PortCategoryType.UDPPorts })
                {
                    DataSet count = ScanResultsConnection.GetDataSet(String.Format(InternalStrings.QRY_GetOpenPortsCount, TableOf(type)), InstallationParameter());
                    counts[type] = Convert.ToInt32(count.Tables[0].Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            FillTypes(counts, multi);
        }

        /// <summary>
        /// Lists the categories with open ports; with none the no-data panel replaces the layout.
        /// Several selected computers show the affected-computers link, one the port's process details.
        /// </summary>
        internal void FillTypes(Dictionary<PortCategoryType, int> counts, bool multiComputers)
        {
            // Both flags are set before any port from this reload is assigned to portView.
            portView.MultiCompSelection = multiComputers;
            portView.ViewCompsLinksVisible = multiComputers;
            portTypes.ClearTypes();
            // Clears the port grid, the details and any shown computers before the categories are
            // rebuilt.
            ShowPorts(new List<PortInfo>());

            int typesCount = 0;
            // Categories with zero open ports are not listed. Example: TCP 12 and UDP 0 lists TCP
            // only, while 0 and 0 show panelNoData instead of the layout.
            foreach (KeyValuePair<PortCategoryType, int> count in counts.Where(c => c.Value > 0))
            {
                portTypes.AddType(count.Key, count.Value);
                typesCount++;
            }

            panelsLayout.Visible = typesCount > 0;
            panelNoData.Visible = typesCount == 0;
            portTypes.EnsureSelection();
        }

        private void portTypes_OnSelectionChanged(object sender, PortTypeChangedEventArgs e)
        {
            List<PortInfo> list = new List<PortInfo>();
            try
            {
                // The port list comes from the selected category's table; if the query fails, the
                // error is logged and an empty list is shown.
                DataSet ds = ScanResultsConnection.GetDataSet(String.Format(InternalStrings.QRY_GetOpenPorts, TableOf(e.SelectedType)), InstallationParameter());
                list = PortsFrom(ds.Tables[0], e.SelectedType);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            ShowPorts(list);
        }

        /// <summary>
        /// The ports of a category from rows of Port, Service, ProcessName, IsTrojan and
        /// CompCount; the category gives their protocol.
        /// </summary>
        internal static List<PortInfo> PortsFrom(DataTable table, PortCategoryType category)
        {
            int itemIndex = 0;
            // ToList runs the projection at once, so ItemIndex numbers the ports 0, 1, 2 in row
            // order.
            return table.AsEnumerable().Select(dr => new PortInfo
            {
                ParentCategory = category,
                PortType = category == PortCategoryType.UDPPorts ? PortType.UDP : PortType.TCP,
                Port = Convert.ToString(dr["Port"]),
                Service = dr["Service"] as string,
                ProcessName = dr["ProcessName"] as string,
                IsTrojan = !(dr["IsTrojan"] is DBNull) && Convert.ToBoolean(dr["IsTrojan"]),
                NumberOfAffectedComputers = Convert.ToInt32(dr["CompCount"]),
                ItemIndex = itemIndex++
            }).ToList();
        }

        /// <summary>
        /// Lists the ports and selects the preferred one, or else the first.
        /// </summary>
        internal void ShowPorts(List<PortInfo> list)
        {
            ports = list;
            gridPorts.DataSource = ports;
            // Runs for every new list, so the computers panel never shows the computers of a port
            // from the previous list.
            HideComputers();
            if (!SelectPreferredPort())
            {
                // Without a preferred match, the first port is focused, or none for an empty list.
                // portView.Port is set directly so the details match the new list even when the
                // focused handle number did not change.
                gridViewPorts.FocusedRowHandle = ports.Count > 0 ? 0 : GridControl.InvalidRowHandle;
                portView.Port = SelectedPort;
            }
        }

        private PortInfo SelectedPort
        {
            get { return gridViewPorts.GetRow(gridViewPorts.FocusedRowHandle) as PortInfo; }
        }

        private bool SelectPreferredPort()
        {
            // The index in ports is used as the grid row handle, which matches while the grid
            // shows rows in list order. An empty preferredPort, or a port not in the list, returns
            // false.
            int handle = String.IsNullOrEmpty(preferredPort) ? -1 : ports.FindIndex(p => p.Port == preferredPort);
            if (handle < 0)
            {
                return false;
            }
            gridViewPorts.FocusedRowHandle = handle;
            portView.Port = SelectedPort;
            return true;
        }

        private void gridViewPorts_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Any computers shown belong to the previous port, so they are hidden before the
            // details switch.
            HideComputers();
            portView.Port = SelectedPort;
        }

        /// <summary>
        /// The link shows the computers the selected port is open on, and hides them again.
        /// </summary>
        private void portView_OnViewAffected(object sender, EventArgs e)
        {
            // The same link toggles: a second click hides the panel without querying again.
            if (panelComputers.Visible)
            {
                HideComputers();
                return;
            }

            PortInfo port = SelectedPort;
            List<CompEntry> list = new List<CompEntry>();
            try
            {
                // The port goes in as a string parameter after the installation parameter. With no
                // port focused, port.Port throws inside the try, the error is logged and an empty
                // computers panel opens.
                OleDbParameter[] parameters = InstallationParameter().Concat(new[] {
                    ScanResultsConnection.CreateOleDBParameter("@paramPort", DbType.String, port.Port) }).ToArray();
                DataSet ds = ScanResultsConnection.GetDataSet(String.Format(InternalStrings.QRY_GetAffectedByPort, TableOf(port.ParentCategory)), parameters);
                list = ComputersFrom(ds.Tables[0]);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            ShowComputers(list);
        }

        /// <summary>
        /// Computers from rows of ComputerID, Name, IP, OS and LastScanned.
        /// </summary>
        internal static List<CompEntry> ComputersFrom(DataTable table)
        {
            int itemIndex = 0;
            return table.AsEnumerable().Select(dr => new CompEntry
            {
                ComputerID = Convert.ToInt32(dr["ComputerID"]),
                Name = dr["Name"] as string,
                IPAddress = dr["IP"] as string,
                OS = dr["OS"] as string,
                LastScanned = dr["LastScanned"] is DateTime ? (DateTime)dr["LastScanned"] : DateTime.MinValue,
                ImageIndex = PortUtils.GetImageIndex(dr["OS"] as string),
                ItemIndex = itemIndex++
            }).ToList();
        }

        internal void ShowComputers(List<CompEntry> list)
        {
            computers = list;
            gridComputers.DataSource = computers;
            // Opening the panel switches the link to the hide wording and lets the bottom panel be
            // extended; HideComputers reverses all three changes.
            panelComputers.Visible = true;
            portView.ViewAffectedText = Resources.HideAffectedComputers;
            panelsLayout.BottomContentExtendable = true;
        }

        private void HideComputers()
        {
            panelComputers.Visible = false;
            portView.ViewAffectedText = Resources.ViewAffectedComputers;
            panelsLayout.BottomContentExtendable = false;
        }

        private void exportItemsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // printableComponentLink is bound to gridComputers in InitializeComponent, so the
            // export covers the computers list.
            PortUtils.ExportItems(printableComponentLink);
        }

        #endregion

        #region Component Designer generated code

        private ThreePanelsLayout panelsLayout;
        private Panel panelNoData;
        private Label labelMessage;
        private GridControl gridPorts;
        private GridView gridViewPorts;
        private GridColumn colPort;
        private GridColumn colService;
        private GridColumn colProcess;
        private GridColumn colComputers;
        private Panel panelComputers;
        private GridControl gridComputers;
        private GridView gridViewComputers;
        private GridColumn colComputer;
        private GridColumn colOS;
        private GridColumn colLastScanned;
        private ContextMenuStrip contextComputers;
        private ToolStripMenuItem exportItemsToolStripMenuItem;
        private PrintingSystem printingSystem;
        private PrintableComponentLink printableComponentLink;

        /// <summary>
        /// panelComputers and portView share the bottom panel, and panelNoData sits beside
        /// panelsLayout; FillTypes makes exactly one of the two visible.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ports));
            this.panelsLayout = new ThreePanelsLayout();
            this.panelNoData = new Panel();
            this.labelMessage = new Label();
            this.gridPorts = new GridControl();
            this.gridViewPorts = new GridView();
            this.colPort = new GridColumn();
            this.colService = new GridColumn();
            this.colProcess = new GridColumn();
            this.colComputers = new GridColumn();
            this.panelComputers = new Panel();
            this.gridComputers = new GridControl();
            this.gridViewComputers = new GridView();
            this.colComputer = new GridColumn();
            this.colOS = new GridColumn();
            this.colLastScanned = new GridColumn();
            this.contextComputers = new ContextMenuStrip();
            this.exportItemsToolStripMenuItem = new ToolStripMenuItem();
            this.printingSystem = new PrintingSystem();
            this.printableComponentLink = new PrintableComponentLink();
            this.SuspendLayout();
            // 
            // gridPorts
            // 
            resources.ApplyResources(this.gridPorts, "gridPorts");
            this.gridPorts.MainView = this.gridViewPorts;
            this.gridViewPorts.GridControl = this.gridPorts;
            this.gridViewPorts.Columns.AddRange(new GridColumn[] { this.colPort, this.colService, this.colProcess, this.colComputers });
            this.gridViewPorts.OptionsBehavior.Editable = false;
            this.gridViewPorts.OptionsView.ShowGroupPanel = false;
            this.gridViewPorts.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gridViewPorts_FocusedRowChanged);
            this.colPort.FieldName = "DisplayName";
            resources.ApplyResources(this.colPort, "colPort");
            this.colService.FieldName = "Service";
            resources.ApplyResources(this.colService, "colService");
            this.colProcess.FieldName = "ProcessName";
            resources.ApplyResources(this.colProcess, "colProcess");
            this.colComputers.FieldName = "NumberOfAffectedComputers";
            resources.ApplyResources(this.colComputers, "colComputers");
            // 
            // gridComputers
            // 
            resources.ApplyResources(this.gridComputers, "gridComputers");
            this.gridComputers.ContextMenuStrip = this.contextComputers;
            this.gridComputers.MainView = this.gridViewComputers;
            this.gridViewComputers.GridControl = this.gridComputers;
            this.gridViewComputers.Columns.AddRange(new GridColumn[] { this.colComputer, this.colOS, this.colLastScanned });
            this.gridViewComputers.OptionsBehavior.Editable = false;
            this.gridViewComputers.OptionsView.ShowGroupPanel = false;
            this.colComputer.FieldName = "DisplayName";
            resources.ApplyResources(this.colComputer, "colComputer");
            this.colOS.FieldName = "OS";
            resources.ApplyResources(this.colOS, "colOS");
            this.colLastScanned.FieldName = "LastScanned";
            resources.ApplyResources(this.colLastScanned, "colLastScanned");
            this.contextComputers.Items.Add(this.exportItemsToolStripMenuItem);
            resources.ApplyResources(this.exportItemsToolStripMenuItem, "exportItemsToolStripMenuItem");
            this.exportItemsToolStripMenuItem.Click += new EventHandler(this.exportItemsToolStripMenuItem_Click);
            this.printableComponentLink.Component = this.gridComputers;
            this.printableComponentLink.PrintingSystem = this.printingSystem;
            // 
            // panelComputers
            // 
            this.panelComputers.Controls.Add(this.gridComputers);
            resources.ApplyResources(this.panelComputers, "panelComputers");
            // 
            // portView
            // 
            resources.ApplyResources(this.portView, "portView");
            // 
            // portTypes
            // 
            resources.ApplyResources(this.portTypes, "portTypes");
            // 
            // panelsLayout
            // 
            resources.ApplyResources(this.panelsLayout, "panelsLayout");
            this.panelsLayout.LeftPanelTitle = Resources.PortTypes;
            this.panelsLayout.RightPanelTitle = Resources.PortList;
            this.panelsLayout.BottomPanelTitle = Resources.Details;
            this.panelsLayout.LeftPanelContent.Add(this.portTypes);
            this.panelsLayout.RightPanelContent.Add(this.gridPorts);
            this.panelsLayout.BottomPanelContent.Add(this.portView);
            this.panelsLayout.BottomPanelContent.Add(this.panelComputers);
            // 
            // panelNoData
            // 
            resources.ApplyResources(this.labelMessage, "labelMessage");
            this.panelNoData.BackColor = System.Drawing.Color.White;
            this.panelNoData.Controls.Add(this.labelMessage);
            resources.ApplyResources(this.panelNoData, "panelNoData");
            // 
            // Ports
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panelsLayout);
            this.Controls.Add(this.panelNoData);
            this.Name = "Ports";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
