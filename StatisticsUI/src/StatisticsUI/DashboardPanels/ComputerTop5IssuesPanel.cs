/*
 * Shows a dashboard tile listing up to five top issues for one installation, loaded from the
 * database on a background worker. RefreshData stores the install ID and starts the worker. The
 * worker reads the rows into a shared list, then marshals back to the UI thread to fill the list
 * view, with an icon per issue type and severity. Each list item carries its issue in Tag. A click
 * on an item sends a request through the parent page's framework to the analysis module matching
 * the issue type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Utils;

namespace StatisticsUI.DashboardPanels
{
    public class ComputerTop5IssuesPanel : CalvaTro.UI.DashboardPanel
    {
        #region Variables and Constants
        private const int CONST_DETAILITE_HEIGHT = 33;
        private const int CONST_DETAILITE_LEFT = 5;
        /// <summary>
        /// Written by the worker thread and read on the UI thread through Invoke; holds at most
        /// five entries.
        /// </summary>
        private List<IssueToAddress> _Top5IssuesList;
        private string _installID;
        /// <summary>
        /// Set by the worker: true only when the query returned at least one row.
        /// </summary>
        private bool _bRes;
        private BackgroundWorker _bw;
        /// <summary>
        /// Its Framework supplies the database connection and the request channel, and its ID is
        /// the sender ID for those requests.
        /// </summary>
        private CalvaTro.UI.EmptyPageControl _epcParent;
        #endregion
        #region Constructor

        public ComputerTop5IssuesPanel(CalvaTro.UI.EmptyPageControl parent)
        {
            // Must come first: the label and list view used below are created here and are null
            // until it runs.
            InitializeComponent();
            _epcParent = parent;
            Title = StatisticsUI.Properties.Resources.IDS_Top5Issues;
            lblNoComputers.Text = StatisticsUI.Properties.Resources.IDS_NoData;
        }
        #endregion

        #region Methods
        #region Public Methods

        #region RefreshData
        /// <summary>
        /// An empty database shows the no-data label and starts no query. Otherwise a running
        /// worker must be cancelled first: if Utils.CancelBW returns false, this refresh is dropped
        /// and the old worker keeps running. The worker is created once, with its DoWork handler
        /// attached once, and reused on later refreshes.
        /// </summary>
        public void RefreshData(bool isDbEmpty, string installID)
        {
            NorveRio.LANDETROLog.LogInfo(">>");
            try
            {
                if (isDbEmpty)
                {
                    ShowNoDataPanel();
                    return;
                }
                // Stored in a field because the worker reads it when it builds the query.
                _installID = installID;

                if (_bw != null && !Utils.CancelBW(ref _bw))
                {
                    return;
                }

                if (_bw == null)
                {
                    _bw = new BackgroundWorker();
                    _bw.WorkerSupportsCancellation = true;
                    _bw.DoWork += new DoWorkEventHandler(_bw_DoWork);
                }
                _bw.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception appeared while refreshing the Audit Status Panel : " + ex.Message);
            }
            NorveRio.LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Runs on a worker thread, so it touches no controls directly. Cancellation is checked
        /// twice: after the query and after the list is built. A cancelled run returns without
        /// changing the UI. Any exception is only logged, so the panel keeps showing whatever it
        /// showed before.
        /// </summary>
        void _bw_DoWork(object sender, DoWorkEventArgs e)
        {
            NorveRio.LANDETROLog.LogInfo(">>");
            try
            {
                DataSet _ds = DBUtils.GetDataSet(
                    "Single_Top5Issues",
                    _epcParent.Framework.DBConnection,
                    DBQueries.IDS_Single_Access_Top5Issues,
                    DBQueries.IDS_Single_SQL_Top5Issues,
                    _installID, "");

                // Here a cancelled run returns before _bRes or the list is touched.
                if (_bw.CancellationPending)
                {
                    NorveRio.LANDETROLog.LogWarning("Cancelled");
                    return;
                }

                _bRes = false;
                if (_ds.Tables.Count > 0 && _ds.Tables[0].Rows.Count > 0)
                {
                    _bRes = true;
                    // A new list is created only when rows exist. With no rows the previous list
                    // stays in the field, but the no-data label is shown.
                    _Top5IssuesList = new List<IssueToAddress>(0);
                    IssueToAddress itaO;
                    foreach (DataRow dr in _ds.Tables[0].Rows)
                    {
                        itaO = new IssueToAddress();
                        itaO.IssueName = Converter.ToString(dr.Field<object>("IssueName"), "");
                        itaO.IssueType = Converter.ToInt(dr.Field<object>("IssueType"), 0);
                        itaO.IssueLevel = Converter.ToInt(dr.Field<object>("IssuePriority"), 0);
                        itaO.IssueDetail1 = Converter.ToString(dr.Field<object>("Detail1"), "");
                        _Top5IssuesList.Add(itaO);

                        // Rows beyond the fifth are ignored. For example, eight returned rows give
                        // a five-item list, in the query's own row order.
                        if (_Top5IssuesList.Count == 5)
                            break;
                    }
                }
                else
                {
                    NorveRio.LANDETROLog.LogWarning("Failed to read data from database");
                }

                if (_bw.CancellationPending)
                {
                    NorveRio.LANDETROLog.LogWarning("Cancelled");
                    return;
                }

                if (_bRes)
                {
                    // Invoke blocks until the UI thread has run the delegate, so the items are
                    // filled before the panel switch below runs.
                    Invoke(new PopulateUIDelegate(PopulateUiControls));
                    Invoke(new ShowPanelDelegate(ShowDataPanel));
                }
                else
                {
                    Invoke(new ShowPanelDelegate(ShowNoDataPanel));                
                }                
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            NorveRio.LANDETROLog.LogInfo("<<");
        }
        #endregion

        #region PopulateUIControls

        public delegate void PopulateUIDelegate();
        /// <summary>
        /// Rebuilds the list view from _Top5IssuesList. The two backdoor types get formatted text,
        /// and every other type shows its IssueName. The icon comes from GetImageIndex. The issue
        /// object goes into Tag, where listIte_Click reads it back. An empty list shows the no-data
        /// label instead.
        /// </summary>
        public void PopulateUiControls()
        {
            NorveRio.LANDETROLog.LogInfo(">>");
            try
            {
                if (_Top5IssuesList.Count > 0)
                {
                    ShowDataPanel();
                    lvIssues.Items.Clear();
                    lvIssues.HotTracking = true;
                    for (int i = 0; i < _Top5IssuesList.Count; i++)
                    {
                        NorveRio.LANDETROLog.LogInfo("Creating TOP5 item and passing the IssueToAddress as an object to the control via ExtraData param");                        
                        ListViewItem lvItem = null;
                        if (_Top5IssuesList[i].IssueType == IssueToAddress.IssueTypes.BACKDOORTCP)
                        {
                            string strTextTCP =
                                GetBackdoorFormattedText(true, _Top5IssuesList[i]);
                            NorveRio.LANDETROLog.LogInfo("Adding TCP backdoor entry:'{0}'", strTextTCP);
                            lvItem = new
                                ListViewItem(strTextTCP,
                                GetImageIndex(_Top5IssuesList[i]));
                        }
                        else if (_Top5IssuesList[i].IssueType == IssueToAddress.IssueTypes.BACKDOORUDP)
                        {
                            string strTextUDP =
                                GetBackdoorFormattedText(false, _Top5IssuesList[i]);
                            NorveRio.LANDETROLog.LogInfo("Adding UDP backdoor entry:'{0}'", strTextUDP);
                            lvItem = new
                                ListViewItem(strTextUDP,
                                GetImageIndex(_Top5IssuesList[i]));
                        }
                        else
                        {
                            NorveRio.LANDETROLog.LogInfo("Adding non-backdoor issue:'{0}'", _Top5IssuesList[i].IssueName);
                            lvItem = new
                                ListViewItem(_Top5IssuesList[i].IssueName,
                                GetImageIndex(_Top5IssuesList[i]));
                        }

                        // listIte_Click relies on this Tag being an IssueToAddress; the cast there
                        // would fail on anything else.
                        lvItem.Tag = _Top5IssuesList[i];
                        lvIssues.Items.Add(lvItem);
                    }
                }
                else
                {
                    ShowNoDataPanel();
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            NorveRio.LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Runs on any click on the list view, so it acts only when exactly one item is selected.
        /// Patches and service packs send the patch category plus Detail1 and IssueName.
        /// Vulnerabilities send only the name. Backdoors send the TCP or UDP port category and the
        /// name. A type outside the five constants falls through the switch and sends nothing.
        /// </summary>
        private void listIte_Click(object sender, EventArgs e)
        {
            try
            {
                if (lvIssues.SelectedItems.Count != 1)
                    return;

                IssueToAddress itaO = (IssueToAddress)lvIssues.SelectedItems[0].Tag;
                switch (itaO.IssueType)
                {
                    case IssueToAddress.IssueTypes.SP:
                        NorveRio.LANDETROLog.LogInfo("Focusing Analyze > Missing Service Packs: called for params: {0}. {1}.", itaO.IssueDetail1, itaO.IssueName);
                        _epcParent.Framework.SendRequest(
                            _epcParent.ID,
                            ManagedCoreOP.Utils.Mod_Analyze_SysPatches.Path,
                            "SelectEntry",
                            true,
                            AnalyzeCatPatches.Utils.PatchCategoryType.MissingServicePacks,
                            itaO.IssueDetail1,
                            itaO.IssueName);
                        break;
                    case IssueToAddress.IssueTypes.PATCH:
                        NorveRio.LANDETROLog.LogInfo("Focusing Analyze > Missing Patches: called for params: {0}. {1}.", itaO.IssueDetail1, itaO.IssueName);
                        _epcParent.Framework.SendRequest(
                            _epcParent.ID,
                            ManagedCoreOP.Utils.Mod_Analyze_SysPatches.Path,
                            "SelectEntry",
                            true,
                            AnalyzeCatPatches.Utils.PatchCategoryType.MissingPatches,
                            itaO.IssueDetail1,
                            itaO.IssueName);
                        break;

                    case IssueToAddress.IssueTypes.ALERT:
                        NorveRio.LANDETROLog.LogInfo("Focusing Analyze > Vulnerabilities");
                        _epcParent.Framework.SendRequest(
                            _epcParent.ID,
                            ManagedCoreOP.Utils.Mod_Analyze_Vulns.Path,
                            "SelectVuln",
                            true,
                            itaO.IssueName);
                        break;
                    case IssueToAddress.IssueTypes.BACKDOORTCP:
                        NorveRio.LANDETROLog.LogInfo("Focusing Analyze > Ports > TCP Backdoors - item:'{0}'", itaO.IssueName);
                        _epcParent.Framework.SendRequest(
                            _epcParent.ID,
                            ManagedCoreOP.Utils.Mod_Analyze_Ports.Path,
                            "SelectEntry",
                            true,
                            AnalyzeCatPorts.Utils.PortCategoryType.TCPPorts,
                            itaO.IssueName);
                        break;

                    case IssueToAddress.IssueTypes.BACKDOORUDP:
                        NorveRio.LANDETROLog.LogInfo("Focusing Analyze > Ports > UDP Backdoors - item:'{0}'", itaO.IssueName);
                        _epcParent.Framework.SendRequest(
                        _epcParent.ID,
                        ManagedCoreOP.Utils.Mod_Analyze_Ports.Path,
                        "SelectEntry",
                        true,
                        AnalyzeCatPorts.Utils.PortCategoryType.UDPPorts,
                        itaO.IssueName);
                        break;
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }            
        }
        #endregion

        #region GetBackdoorFormattedText

        /// <summary>
        /// Builds a label such as "&lt;IDS_BackDoor&gt;: &lt;IDS_TCP&gt; 12345 - detail", using the
        /// resource strings for the parts in angle brackets. The " - detail" suffix appears only
        /// when Detail1 is non-empty. On an exception it returns an empty string, so the item has
        /// empty text.
        /// </summary>
        private string GetBackdoorFormattedText(bool bIsTCPPort, IssueToAddress issue)
        {
            string strRes = "";
            try
            {
                string strDetail1 = "";
                if (!string.IsNullOrEmpty(issue.IssueDetail1))
                    strDetail1 = " - " + issue.IssueDetail1;

                if (bIsTCPPort)
                    strRes = string.Format("{0}: {1} {2}{3}", 
                        StatisticsUI.Properties.Resources.IDS_BackDoor,
                        StatisticsUI.Properties.Resources.IDS_TCP,
                        issue.IssueName, strDetail1);
                else
                    strRes = string.Format("{0}: {1} {2}{3}", 
                        StatisticsUI.Properties.Resources.IDS_BackDoor,
                        StatisticsUI.Properties.Resources.IDS_UDP,
                        issue.IssueName, strDetail1);
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return "";
            }
            return strRes;
        }
        
        #endregion

        #endregion
        #region Private Methods

        #region UI Calls

        #region Log Events for UI Control

        #region ShowNoDataPanel - ShowDataPanel

        /// <summary>
        /// Used with Invoke by the worker to switch panels on the UI thread.
        /// </summary>
        public delegate void ShowPanelDelegate();

        /// <summary>
        /// BringToFront keeps the label above the list view, since both sit in pnlClient.
        /// </summary>
        private void ShowNoDataPanel()
        {
            lblNoComputers.Visible = true;
            lblNoComputers.BringToFront();

            lvIssues.Visible = false;
        }

        private void ShowDataPanel()
        {
            lvIssues.Visible = true;
            lblNoComputers.Visible = false;
        }

        #endregion

        #region GetImageIndex

                
        /// <summary>
        /// Data holder for one issue row. IssueType is compared against the IssueTypes constants,
        /// and IssueLevel (read from the IssuePriority column) serves as an offset into the image
        /// list.
        /// </summary>
        private class IssueToAddress
        {
            string _IssueName;
            int _IssueType;
            int _IssueLevel;
            string _IssueDetail1;

            public string IssueName
            {
                get { return _IssueName; }
                set { _IssueName = value; }
            }

            public int IssueType
            {
                get { return _IssueType; }
                set { _IssueType = value; }
            }

            public int IssueLevel
            {
                get { return _IssueLevel; }
                set { _IssueLevel = value; }
            }

            public string IssueDetail1
            {
                get { return _IssueDetail1; }
                set { _IssueDetail1 = value; }
            }

            /// <summary>
            /// These values must match the IssueType column values from the query. The switch
            /// statements here branch on them.
            /// </summary>
            public static class IssueTypes{
                public const int SP = 0;
                public const int PATCH = 1;
                public const int ALERT = 2;
                public const int BACKDOORTCP = 3;
                public const int BACKDOORUDP = 4;
            }            
        }

        /// <summary>
        /// The result depends on the image order set in InitializeComponent. Patches and service
        /// packs use indices 0-2 directly by level. Alerts are shifted to 3-5. Backdoors take the
        /// last image. Any result above the last index is clamped to it. For example, an alert of
        /// level 1 gets 3+1 = 4; an alert of level 5 would give 8, clamped to 6 with seven images.
        /// </summary>
        private int GetImageIndex(IssueToAddress issue)
        {
            int result = 0;
            switch (issue.IssueType)
            {
                case IssueToAddress.IssueTypes.SP:
                    result = issue.IssueLevel; break;
                case IssueToAddress.IssueTypes.PATCH:
                    result = issue.IssueLevel; break;
                case IssueToAddress.IssueTypes.ALERT:
                    // high-> index+0, med-> index+1, low-> index+2
                    result = 3 + issue.IssueLevel; break;
                case IssueToAddress.IssueTypes.BACKDOORTCP:
                    result = imageList1.Images.Count-1; break;
                case IssueToAddress.IssueTypes.BACKDOORUDP:
                    result = imageList1.Images.Count-1; break;
                default: 
                    result = 0; break;
            }

            result = result > (imageList1.Images.Count - 1) ?
                (imageList1.Images.Count - 1) : result;

            return result;
        }

        #endregion

        #region lvDetails Events
        /// <summary>
        /// Clearing the selection on hover keeps a stale selection from making the next click's
        /// SelectedItems count differ from one.
        /// </summary>
        private void lvIssues_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e)
        {
            lvIssues.SelectedItems.Clear();
        }

        private void lvIssues_MouseHover(object sender, EventArgs e)
        {
            lvIssues.SelectedItems.Clear();
        }
        #endregion 

        /// <summary>
        /// Focus is handed to pnlClient, so the list view does not keep keyboard focus after being
        /// entered.
        /// </summary>
        private void lvIssues_Enter(object sender, EventArgs e)
        {
            try 
            { 
                pnlClient.Focus(); 
            }
            catch(Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        #endregion
        #endregion
        #endregion
        #endregion

        #region Dispose and Initialize
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblNoComputers;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ListView lvIssues;

        /// <summary>
        /// imageList1 was created with the components container, so disposing the container also
        /// disposes the image list.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent

        /// <summary>
        /// Builds the controls and loads the image strip from resources. The SetKeyName order
        /// (three severity icons, three vulnerability icons, then the backdoor icon) is the order
        /// GetImageIndex depends on. The list view uses Tile view with one-click activation. Its
        /// Click event goes to listIte_Click, and its hover and Enter events go to the handlers
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(ComputerTop5IssuesPanel));

            this.lblNoComputers = new Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lvIssues = new System.Windows.Forms.ListView();
            this.pnlClient.SuspendLayout();
            this.SuspendLayout();

            // pnlClient
            this.pnlClient.Controls.Add(lvIssues);
            this.pnlClient.Controls.Add(lblNoComputers);
            resources.ApplyResources(this.pnlClient, "pnlClient");
            
            // lblNoComputers
            resources.ApplyResources(lblNoComputers, "lblNoComputers");
            lblNoComputers.Name = "lblNoComputers";

            // imageList1
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)
                (resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "High severity16x16.ico");
            this.imageList1.Images.SetKeyName(1, "Medium severity16x16.ico");
            this.imageList1.Images.SetKeyName(2, "Low severity16x16.ico");
            this.imageList1.Images.SetKeyName(3, "HighSecVuln16x16.png");
            this.imageList1.Images.SetKeyName(4, "MedSecVuln16x16.png");
            this.imageList1.Images.SetKeyName(5, "LowSecVuln16x16.png");
            this.imageList1.Images.SetKeyName(6, "backdoor_16x16_16m.ico");

            // lvIssues
            this.lvIssues.Activation = System.Windows.Forms.ItemActivation.OneClick;
            resources.ApplyResources(this.lvIssues, "lvIssues");
            this.lvIssues.BorderStyle = BorderStyle.None;
            this.lvIssues.Cursor = Cursors.Hand;
            this.lvIssues.FullRowSelect = true;
            this.lvIssues.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvIssues.LargeImageList = this.imageList1;
            this.lvIssues.Name = "lvIssues";
            this.lvIssues.SmallImageList = this.imageList1;
            this.lvIssues.TileSize = new System.Drawing.Size(
                220, 34);
            this.lvIssues.UseCompatibleStateImageBehavior = false;
            this.lvIssues.View = System.Windows.Forms.View.Tile;
            
            // lvIssues events for tiles
            this.lvIssues.ItemMouseHover += new
                ListViewItemMouseHoverEventHandler(lvIssues_ItemMouseHover);
            this.lvIssues.Enter += new EventHandler(lvIssues_Enter);
            // lvIssues events for issues
            this.lvIssues.MouseHover += new EventHandler(lvIssues_MouseHover);
            this.lvIssues.Click +=new EventHandler(listIte_Click);
            
            // ComputerTop5IssuesPanel
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CausesValidation = false;
            this.Name = "ComputerTop5IssuesPanel";
            this.pnlClient.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion
    }
}
