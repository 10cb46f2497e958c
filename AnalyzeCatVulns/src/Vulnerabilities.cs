/*
 * Shows the scan results of the selected computers in three linked panels. A reload runs three
 * bulk queries, ItemsFrom turns every row into an IVuln item, and Fill groups them by category
 * into the items dictionary and lists each category with its count. The control then flows down:
 * selecting a category puts its items in the grid, and focusing a grid row decides which detail
 * view, if any, shows it. Two fields carry state across reloads: preferredCategory, set by
 * requests from other pages and by the user's picks, and lastRefreshTimestamp, which OnSelect
 * compares with the tree's last change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using AnalyzeCatPorts.Utils;
using AnalyzeCatVulns.Panels.DetailViews;
using AnalyzeCatVulns.Properties;
using AnalyzeCatVulns.Utils;
using CalvaTro;
using CommonUtils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FrameworkLib.Communication;
using NorveRio;

namespace AnalyzeCatVulns
{
    /// <summary>
    /// The "Analyze > Vulnerabilities" page: the vulnerability categories of the computers selected
    /// in the console tree (left), the items of the selected category (right), and the selected
    /// missing patch or open port in its detail view (bottom).
    /// </summary>
    [Page]
    public class Vulnerabilities : CalvaTro.UI.EmptyPageControl
    {
        /// <summary>
        /// Created with the page so that the constructor and InitializeComponent can set them up
        /// and place both in the bottom panel; ShowDetails makes at most one of them visible.
        /// </summary>
        private PatchView patchView = new PatchView();
        private PortView portView = new PortView();
        /// <summary>
        /// Category to its items, rebuilt by every Fill. The list view's entries are made from
        /// these keys, so indexing it with a listed category always finds an entry.
        /// </summary>
        private Dictionary<VulnCategoryType, List<IVuln>> items = new Dictionary<VulnCategoryType, List<IVuln>>();
        // Category asked for by another page ("SelectEntry"), selected once it is listed.
        private VulnCategoryType preferredCategory = VulnCategoryType.NA;
        /// <summary>
        /// MinValue makes the first OnSelect reload as soon as the tree has recorded any change.
        /// </summary>
        private DateTime lastRefreshTimestamp = DateTime.MinValue;

        public Vulnerabilities()
        {
            LANDETROLog.InitializeLogging("InfoCat_Vulns", "analyze");
            InitializeComponent();
            // Both detail views get this page as their top parent, and their links for viewing the
            // affected computers are hidden here.
            patchView.TopParent = this;
            portView.TopParent = this;
            patchView.ViewCompsLinksVisible = false;
            portView.ViewCompsLinksVisible = false;
        }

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
                // Showing the page again with the same tree selection keeps the loaded data
                // instead of querying again.
                if (Framework.ComputersTree.LastTreeSelectionChange > lastRefreshTimestamp)
                {
                    ReloadFromDB();
                }
                // If the reload throws, the base call is skipped and the exception is only logged.
                base.OnSelect();
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        public override void OnTreeSelectionChanged(SelectionChangedEventArgs e)
        {
            ReloadFromDB();
        }

        /// <summary>
        /// "SelectEntry": list[0] is the VulnCategoryType to select; "SelectHighestVulnType" selects
        /// the highest security-vulnerability level listed.
        /// </summary>
        public override object OnRequest(string senderId, string recipientID, string method, params object[] list)
        {
            LANDETROLog.LogInfo("Request received from {0} with method {1}", senderId, method);
            // A request with a missing or wrongly typed argument does nothing. The category is
            // remembered even when it is not listed now, so a later Fill selects it once it has
            // items.
            if (method == "SelectEntry" && list.Length > 0 && list[0] is VulnCategoryType)
            {
                preferredCategory = (VulnCategoryType)list[0];
                SelectCategory(preferredCategory);
            }
            else if (method == "SelectHighestVulnType")
            {
                // Vulnerabilities is resolved to a concrete level only when SelectCategory runs,
                // so a later reload picks the highest level listed at that time.
                preferredCategory = VulnCategoryType.Vulnerabilities;
                SelectCategory(preferredCategory);
            }
            return null;
        }

        public override bool OnContextHelp()
        {
            ManagedCoreOP.HelpLauncher.Launch(this, InternalStrings.HelpTopic_Main);
            return true;
        }

        /// <summary>
        /// The connection to the scan results database; null before the Framework is set.
        /// </summary>
        public GenericDbConnection ScanResultsConnection
        {
            // Before the Framework is set this gives null, and ReloadFromDB's calls on it then
            // throw into its catch.
            get { return Framework == null ? null : Framework.DBConnection; }
        }

        private void ReloadFromDB()
        {
            // The time is stamped before the queries, so a reload whose queries fail still counts
            // as done until the tree changes again.
            lastRefreshTimestamp = DateTime.Now;
            DataTable vulns = null, patches = null, ports = null;
            try
            {
                // All three queries filter on the same installation id, which is read from the
                // branding strings.
                OleDbParameter installation = ScanResultsConnection.CreateOleDBParameter("@paramInstallationID", DbType.String,
                    LsapiDotnet.BrandingLsapi.LoadBrandingString(LsapiDotnet.BrandingStrings.MTR_GUID_LANDETRO_INSTALLATION_ID));
                vulns = ScanResultsConnection.GetDataSet(InternalStrings.QRY_GetVulnsBulkAccess, InternalStrings.QRY_GetVulnsBulkSQL, installation).Tables[0];
                // The patch query text is chosen by the language: one text for "en", another for
                // every other language.
                patches = ScanResultsConnection.GetDataSet(CatVulnsUtils.GetLanguage() == "en" ? InternalStrings.QRY_GetPatchesBulk_EN : InternalStrings.QRY_GetPatchesBulk_NonEN, installation).Tables[0];
                ports = ScanResultsConnection.GetDataSet(InternalStrings.QRY_GetPortsBulk, installation).Tables[0];
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            // If a query throws, the tables read before it are kept and the later ones stay null.
            // Fill then lists only the items that did load, because ItemsFrom treats a null table
            // as having no rows.
            Fill(ItemsFrom(vulns, patches, ports));
        }

        /// <summary>
        /// The items of the bulk queries: vulnerabilities (Category, a VulnCategoryType value, Name,
        /// CompCount), missing patches and service packs (BulletinID, Title, LocalizedTitle,
        /// Severity, ProductName, UpdateType, CompCount) and open ports (Port, Type, ProcessName,
        /// CompCount). A missing table gives no items.
        /// </summary>
        internal static List<IVuln> ItemsFrom(DataTable vulns, DataTable patches, DataTable ports)
        {
            // A null table contributes no rows.
            var empty = Enumerable.Empty<DataRow>();
            return (vulns == null ? empty : vulns.AsEnumerable()).Select(dr => (IVuln)new VulnInfo
            {
                // The cast does not check the number, so a value outside the enum becomes a group
                // of its own. Convert.ToInt32 throws on a DBNull here, as it does for every
                // CompCount.
                ParentCategory = (VulnCategoryType)Convert.ToInt32(dr["Category"]),
                DisplayName = dr["Name"] as string,
                NumberOfAffectedComputers = Convert.ToInt32(dr["CompCount"])
            }).Concat((patches == null ? empty : patches.AsEnumerable()).Select(dr => (IVuln)new PatchInfo
            {
                // Only an UpdateType that converts to ServicePack files the row under
                // MissingServicePacks; every other value, unknown ones included, goes under
                // MissingPatches.
                ParentCategory = CommonUtils.AnalyzeCatUtils.Utils.ConvertPatchTypeToUpdateValueType(Convert.ToString(dr["UpdateType"])) == CommonUtils.AnalyzeCatUtils.UpdateValueType.ServicePack
                    ? VulnCategoryType.MissingServicePacks : VulnCategoryType.MissingPatches,
                BulletinID = dr["BulletinID"] as string,
                LocalizedBulletinID = dr["BulletinID"] as string,
                Title = dr["Title"] as string,
                LocalizedTitle = dr["LocalizedTitle"] as string,
                Severity = (dr["Severity"] as string).ConvertStringToPatchSeverity(),
                ProductName = dr["ProductName"] as string ?? "",
                NumberOfAffectedComputers = Convert.ToInt32(dr["CompCount"])
            })).Concat((ports == null ? empty : ports.AsEnumerable()).Select(dr => (IVuln)new PortInfo
            {
                ParentCategory = VulnCategoryType.OpenPorts,
                Port = Convert.ToString(dr["Port"]),
                PortType = (PortType)Convert.ToInt32(dr["Type"]),
                ProcessName = dr["ProcessName"] as string,
                NumberOfAffectedComputers = Convert.ToInt32(dr["CompCount"])
            })).ToList();
        }

        /// <summary>
        /// Lists the categories that have items, in the enum's order with their counts, and
        /// selects the preferred one or else the first; with none the no-data panel replaces the
        /// layout.
        /// </summary>
        internal void Fill(List<IVuln> list)
        {
            // Grouping leaves out categories with no items, and ordering by key puts them in
            // declaration order. For example, items in MissingPatches (4) and
            // HighSecurityVulnerabilities (0) are inserted with High first.
            items = list.GroupBy(i => i.ParentCategory).OrderBy(g => g.Key).ToDictionary(g => g.Key, g => g.ToList());
            listViewCategories.Items.Clear();
            foreach (KeyValuePair<VulnCategoryType, List<IVuln>> category in items)
            {
                // The entry text is the category's text followed by its count, such as "(3)" for
                // three items. Name holds the enum name, which SelectCategory finds with
                // IndexOfKey, and Tag holds the value that the selection handler reads.
                listViewCategories.Items.Add(new ListViewItem(String.Format("{0} ({1})", category.Key.VulnCategoryTypeToString(), category.Value.Count))
                    { Name = category.Key.ToString(), Tag = category.Key });
            }
            panelsLayout.Visible = items.Count > 0;
            panelNoData.Visible = items.Count == 0;
            // Tries the preferred category first, then the first one listed. With no items the
            // fallback is NA, which has no entry, so the grid gets an empty list and both detail
            // views are hidden.
            if (!SelectCategory(preferredCategory) && !SelectCategory(items.Keys.DefaultIfEmpty(VulnCategoryType.NA).First()))
            {
                ShowItems(new List<IVuln>());
            }
        }

        /// <summary>
        /// Selects a listed category (Vulnerabilities: the highest security-vulnerability level
        /// listed) and shows its items; false when it is not listed.
        /// </summary>
        private bool SelectCategory(VulnCategoryType type)
        {
            if (type == VulnCategoryType.Vulnerabilities)
            {
                // First returns the first matching key of items, which Fill inserted in enum
                // order, so High wins over Medium and Medium wins over Low. When none of the three
                // levels is listed, NA is used and the method returns false.
                type = items.Keys.Where(k => k >= VulnCategoryType.HighSecurityVulnerabilities && k <= VulnCategoryType.LowSecurityVulnerabilities)
                    .DefaultIfEmpty(VulnCategoryType.NA).First();
            }
            // Looks up the Name set in Fill; any category that is not listed, NA included, gives
            // -1.
            int index = listViewCategories.Items.IndexOfKey(type.ToString());
            if (index < 0)
            {
                return false;
            }
            // When the list raises its selection event for this, the handler shows the same list
            // again and ShowItems returns early.
            listViewCategories.Items[index].Selected = true;
            ShowItems(items[type]);
            return true;
        }

        private void listViewCategories_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the list or losing the selection raises the event with nothing selected, so
            // nothing is shown then.
            if (listViewCategories.SelectedItems.Count > 0)
            {
                // A category picked in the list is kept for the next reload.
                preferredCategory = (VulnCategoryType)listViewCategories.SelectedItems[0].Tag;
                ShowItems(items[(VulnCategoryType)listViewCategories.SelectedItems[0].Tag]);
            }
        }

        private void ShowItems(List<IVuln> list)
        {
            // Showing the list that is already bound again leaves the grid focus and the detail
            // view as they are.
            if (ReferenceEquals(gridItems.DataSource, list))
            {
                return;
            }
            gridItems.DataSource = list;
            // The first row gets focus, or no row does when the list is empty; in that case
            // ShowDetails finds no item and hides both views.
            gridViewItems.FocusedRowHandle = list.Count > 0 ? 0 : GridControl.InvalidRowHandle;
            // Called directly because setting the same focused row handle again, such as 0 after
            // 0, need not raise FocusedRowChanged.
            ShowDetails();
        }

        private void gridViewItems_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            ShowDetails();
        }

        /// <summary>
        /// A missing patch or service pack shows in the patch view, an open port in the port view;
        /// other vulnerabilities have no detail view.
        /// </summary>
        private void ShowDetails()
        {
            IVuln item = gridViewItems.GetRow(gridViewItems.FocusedRowHandle) as IVuln;
            // An item of any other type, such as a plain vulnerability, hides both views.
            patchView.Visible = item is PatchInfo;
            portView.Visible = item is PortInfo;
            if (item is PatchInfo)
            {
                patchView.Patch = (PatchInfo)item;
            }
            else if (item is PortInfo)
            {
                portView.Port = (PortInfo)item;
            }
        }

        private ThreePanelsLayout panelsLayout;
        private Panel panelNoData;
        private Label labelMessage;
        private ListView listViewCategories;
        private GridControl gridItems;
        private GridView gridViewItems;
        private GridColumn colName;
        private GridColumn colComputers;

        /// <summary>
        /// Both the layout and the no-data panel fill the page, and Fill keeps exactly one of them
        /// visible. The two detail views share the bottom panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelsLayout = new ThreePanelsLayout();
            this.panelNoData = new Panel();
            this.labelMessage = new Label();
            this.listViewCategories = new ListView();
            this.gridItems = new GridControl();
            this.gridViewItems = new GridView();
            this.colName = new GridColumn();
            this.colComputers = new GridColumn();
            this.SuspendLayout();
            this.listViewCategories.Dock = DockStyle.Fill;
            this.listViewCategories.View = View.List;
            this.listViewCategories.MultiSelect = false;
            this.listViewCategories.HideSelection = false;
            this.listViewCategories.SelectedIndexChanged += new EventHandler(this.listViewCategories_SelectedIndexChanged);
            this.gridItems.Dock = DockStyle.Fill;
            this.gridItems.MainView = this.gridViewItems;
            this.gridViewItems.GridControl = this.gridItems;
            this.gridViewItems.Columns.AddRange(new GridColumn[] { this.colName, this.colComputers });
            this.gridViewItems.OptionsBehavior.Editable = false;
            this.gridViewItems.OptionsView.ShowGroupPanel = false;
            this.gridViewItems.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gridViewItems_FocusedRowChanged);
            this.colName.FieldName = "DisplayName";
            this.colName.Caption = Resources.VulnList;
            this.colName.Visible = true;
            this.colComputers.FieldName = "NumberOfAffectedComputers";
            this.colComputers.Visible = true;
            this.patchView.Dock = DockStyle.Fill;
            this.portView.Dock = DockStyle.Fill;
            this.panelsLayout.Dock = DockStyle.Fill;
            this.panelsLayout.LeftPanelTitle = Resources.VulnTypes;
            this.panelsLayout.RightPanelTitle = Resources.VulnList;
            this.panelsLayout.BottomPanelTitle = Resources.Details;
            this.panelsLayout.LeftPanelContent.Add(this.listViewCategories);
            this.panelsLayout.RightPanelContent.Add(this.gridItems);
            this.panelsLayout.BottomPanelContent.Add(this.patchView);
            this.panelsLayout.BottomPanelContent.Add(this.portView);
            this.labelMessage.Dock = DockStyle.Fill;
            this.labelMessage.Text = Resources.NoData;
            this.panelNoData.Dock = DockStyle.Fill;
            this.panelNoData.BackColor = System.Drawing.Color.White;
            this.panelNoData.Controls.Add(this.labelMessage);
            this.Controls.Add(this.panelsLayout);
            this.Controls.Add(this.panelNoData);
            this.Name = "Vulnerabilities";
            this.ResumeLayout(false);
        }
    }
}
