/*
 * Loads one computer's details from the database on a background worker and shows them as a
 * two-column, headerless list, or a "no data" label instead. RefreshData either shows the label at
 * once or starts _bw_DoWork for the given install ID. _bw_DoWork queries the database, fills
 * _detailsValueList in a fixed order, and then uses Invoke to run PopulateUiControls and
 * ShowDataPanel, or ShowNoDataPanel, on the UI thread. The label, value and icon arrays run in
 * parallel: entry i of each makes up row i of the list. A resize handler keeps the list between
 * 240 and 500 pixels wide.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using NorveRio;
using Utils;

namespace StatisticsUI.DashboardPanels
{
    /// <summary>
    /// Summary description for Computer Details Panel.
    /// </summary>
    public class ComputerDetailsPanel : CalvaTro.UI.DashboardPanel
    {
        /// <summary>
        /// These delegates wrap the UI-update methods so that Control.Invoke can run them on the UI
        /// thread from the worker thread.
        /// </summary>
        public delegate void PopulateUIDelegate();
        public delegate void ShowPanelDelegate();

        /// <summary>
        /// Row labels. Their order must match the indexes that _bw_DoWork writes into
        /// _detailsValueList and the entries of _inconsIndexList.
        /// </summary>
        private string[] _detailsDescriptionList = new string[]
        {
            Properties.Resources.IDS_ComputerName,
            Properties.Resources.IDS_ComputerIP,
            Properties.Resources.IDS_ComputerMAC,
            Properties.Resources.IDS_ComputerOS,
            Properties.Resources.IDS_ComputerNetRole,
            Properties.Resources.IDS_ComputerVirtual,
            Properties.Resources.IDS_ComputerLanguage
        };
        /// <summary>
        /// Rebuilt as a new array on each successful load, with the same length as
        /// _detailsDescriptionList. It stays null until the first load that returns a row.
        /// </summary>
        private string[] _detailsValueList;
        /// <summary>
        /// Image index into imageList1 for each row. Network role, virtual machine and language
        /// (rows 4 to 6) all use image 4.
        /// </summary>
        private int[] _inconsIndexList = new int[] { 0, 1, 2, 3, 4, 4, 4 };

        private string _installID;
        /// <summary>
        /// Set on the worker thread and read later in the same _bw_DoWork run to choose which panel
        /// to show.
        /// </summary>
        private bool _bRes = false;

        private BackgroundWorker _bw = null;
        // hosting empty panel page
        private CalvaTro.UI.EmptyPageControl _epcParent;
        private System.ComponentModel.IContainer components;
        private Label lblNoComputers;
        private ImageList imageList1;
        private ListView lvDetails;
        private ColumnHeader colValue;
        private TableLayoutPanel tlpMiddle;
        private ColumnHeader colDescription;
        private ColumnHeader colDescr;
        private ColumnHeader colVal;
        
        public ComputerDetailsPanel(CalvaTro.UI.EmptyPageControl parent)
        {
            // support the visual designer
            InitializeComponent();

            // save parent
            _epcParent = parent;

            // set title
            this.Title = Properties.Resources.IDS_ComputerDetails;
            lblNoComputers.Text = Properties.Resources.IDS_NoData;
        }

        /// <summary>
        /// Get the computer details
        /// </summary>
        /// <param name="isDbEmpty"></param>
        /// <param name="installID"></param>
        public void RefreshData(bool isDbEmpty, string installID)
        {
            LANDETROLog.LogInfo(">>");

            try
            {
                // if there is nothing in the db, just show that something like that...
                if (isDbEmpty == true)
                {
                    // An empty database skips the worker entirely, and _installID keeps its
                    // previous value.
                    ShowNoDataPanel();

                    return;
                }

                // set the install id
                _installID = installID;

                // if the background worker exists, stop it
                if ((_bw != null) && (Utils.CancelBW(ref _bw) == false))
                {
                    // If Utils.CancelBW reports false for an existing worker, this refresh ends
                    // without starting a new load.
                    return;
                }

                // creates a new background worker
                if (_bw == null)
                {
                    // A worker is created only when _bw is null, so DoWork is subscribed once for
                    // each worker instance.
                    _bw = new BackgroundWorker();
                    _bw.WorkerSupportsCancellation = true;
                    _bw.DoWork += new DoWorkEventHandler(_bw_DoWork);
                }

                // If the worker is still busy, RunWorkerAsync throws InvalidOperationException,
                // which the catch below only logs.
                _bw.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception appeared while refreshing the Audit Status Panel : " + ex.Message);
            }

            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// gets the computer details
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _bw_DoWork(object sender, DoWorkEventArgs e)
        {
            LANDETROLog.LogInfo(">>");

            try
            {
                // gets the details
                DataSet compDescDS = DBUtils.GetDataSet("Single_ComputerDetailsPanel", _epcParent.Framework.DBConnection, DBQueries.IDS_Single_Both_CompDetails, DBQueries.IDS_Single_Both_CompDetails, _installID, "");

                // check if its cancelled
                if( _bw.CancellationPending )
                {
                    // Cancellation is checked here, after the query returns, and again before the
                    // UI is touched. A cancelled run leaves the displayed panel unchanged.
                    LANDETROLog.LogWarning("Cancelled");
                    return;
                }

                // ok
                _bRes = false;

                DataRowCollection drcMainCompDetails;

                // Only the first row of the first table is used, and any further rows are ignored.
                if ((compDescDS.Tables.Count > 0) && (compDescDS.Tables[0].Rows.Count > 0))
                {
                    _bRes = true;
                    
                    drcMainCompDetails = compDescDS.Tables[0].Rows;

                    DataRow dr = drcMainCompDetails[0];

                    _detailsValueList = new string[_detailsDescriptionList.Length];

                    //the sequence CANNOT change.
                    _detailsValueList[0] = Converter.ToString(dr.Field<object>("Name"), Properties.Resources.IDS_NA);
                    _detailsValueList[1] = Converter.ToString(dr.Field<object>("IP"), Properties.Resources.IDS_NA);
                    _detailsValueList[2] = Converter.ToString(dr.Field<object>("MAC"), Properties.Resources.IDS_NA);
                    
                    // operating system + service pack
                    string os, sp;
                    // DBNull.ToString() returns an empty string, so a null or empty
                    // OperatingSystem column gives N/A, and the service pack is not read.
                    if (string.IsNullOrEmpty(dr["OperatingSystem"].ToString()) == true)
                        _detailsValueList[3] = Properties.Resources.IDS_NA;
                    else
                    {
                        os = Converter.ToString(dr.Field<object>("OperatingSystem"), Properties.Resources.IDS_NA);
                        sp = Converter.ToString(dr.Field<object>("ServicePack"), "");

                        // An empty service pack shows the OS name alone. Otherwise
                        // IDS_OSSPFormatted receives os as {0} and sp as {1}.
                        if (string.IsNullOrEmpty(sp) == true)
                            _detailsValueList[3] = os;
                        else
                            _detailsValueList[3] = string.Format(Properties.Resources.IDS_OSSPFormatted, os, sp);
                    }
                   
                    _detailsValueList[4] = Converter.ToString(dr.Field<object>("NetworkRole"), Properties.Resources.IDS_NA);

                    // virtual machine
                    int vm = Converter.ToInt(dr.Field<object>("IsVirtualMachine"), -1);
                    // The -1 fallback marks a missing or unconvertible value, which shows as N/A.
                    // Zero shows IDS_NO. Any positive value shows IDS_Yes, followed by the
                    // virtualization technology in parentheses when that column is not empty.
                    if (vm < 0)
                        _detailsValueList[5] = Properties.Resources.IDS_NA;
                    else if (vm == 0)
                        _detailsValueList[5] = Properties.Resources.IDS_NO;
                    else
                    {
                        string vt = Converter.ToString(dr.Field<object>("VirtualizationTechnology"), "");
                        _detailsValueList[5] = string.IsNullOrEmpty(vt)
                            ? Properties.Resources.IDS_Yes
                            : string.Format("{0} ({1})", Properties.Resources.IDS_Yes, vt);
                    }
                    // LanguageID holds a hexadecimal culture identifier and is turned into a
                    // readable name by LanguageDisplayName.
                    _detailsValueList[6] = LanguageDisplayName(Converter.ToString(dr.Field<object>("LanguageID"), ""));
                }
                else
                {
                    // With no row, _bRes stays false and the no-data label is shown below.
                    LANDETROLog.LogWarning("Failed to get data. Tables.Count={0}", compDescDS.Tables.Count);
                }

                // check if its cancelled
                if( _bw.CancellationPending )
                {
                    LANDETROLog.LogWarning("Cancelled");
                    return;
                }

                // if there is data, call the populate delegate, otherwise show the empty panel
                if (_bRes == true)
                {
                    // Invoke blocks the worker until the UI thread has run each delegate, so the
                    // rows are filled before the list is made visible.
                    this.Invoke(new PopulateUIDelegate(PopulateUiControls));
                    this.Invoke(new ShowPanelDelegate(ShowDataPanel));
                }
                else
                {
                    this.Invoke(new ShowPanelDelegate(ShowNoDataPanel));
                }
            }
            catch (Exception ex)
            {
                // Exceptions in the worker are only logged, so the panel keeps whatever it showed
                // before.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

            LANDETROLog.LogInfo("<<");
        }

        public void PopulateUiControls() 
        {
            LANDETROLog.LogInfo(">>");

            try {

                // The list is cleared and rebuilt, each row pairing label i with value i and icon
                // _inconsIndexList[i].
                lvDetails.Items.Clear();
                for (int i = 0; i < _detailsValueList.Length; i++) 
                {
                    ListViewItem item = new ListViewItem(new string[] 
                        {_detailsDescriptionList[i], _detailsValueList[i]}, 
                        _inconsIndexList[i]);                                                                           
                    lvDetails.Items.Add(item);
                }

            } catch (Exception ex) {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Show the main panel, hide the 'empty panel'.
        /// </summary>
        private void ShowDataPanel()
        {
            try
            {
                tlpMiddle.Visible = true;
                lblNoComputers.Visible = false;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// show the no data panel
        /// </summary>
        private void ShowNoDataPanel()
        {
            try
            {
                // show the no data text
                lblNoComputers.Visible = true;
                tlpMiddle.Visible = false;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught. error returned: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Parses the ID as hexadecimal and returns the culture's display name. For example, "0409"
        /// parses to 1033, and CultureInfo(1033) gives its DisplayName (English, United States).
        /// Text that is not hexadecimal gives IDS_NA. An unknown identifier throws
        /// CultureNotFoundException, which is caught and also gives IDS_NA.
        /// </summary>
        private string LanguageDisplayName(string langID) {
            string result = "";

            try {
                int nLangID;
                bool bOk = int.TryParse(langID, 
                    System.Globalization.NumberStyles.HexNumber, 
                    null, 
                    out nLangID);
                if (bOk) {
                    System.Globalization.CultureInfo ci = 
                        new System.Globalization.CultureInfo(nLangID);
                    result = ci.DisplayName;
                } else {
                    LANDETROLog.LogWarning("Failed to parse language:'{0}' into a valid hexa languageID", langID);
                    result = Properties.Resources.IDS_NA;
                }
            } catch (Exception ex) {
                LANDETROLog.LogError("Exception caught. error returned: {0}", ex.Message);
                result = Properties.Resources.IDS_NA;
            }

            return result;
        }

        private void tlpMiddle_Resize(object sender, EventArgs e)
        {
            // The list width is ten elevenths of the container's width, clamped to the range 240
            // to 500 using integer math. For example, a width of 440 gives 400, 1100 gives 1000
            // and is capped at 500, and 200 gives 181, which is raised to 240.
            int w = Math.Max(240,
                Math.Min(tlpMiddle.Width * 10 / 11, 500));
            
            // The value column takes the width left over after the description column, with 4
            // pixels spare.
            colVal.Width = w - colDescr.Width - 4;
            lvDetails.Width = w;
        }

        private void lvDetails_Enter(object sender, EventArgs e)
        {
            try { 
                // Focus is moved on to the inherited pnlClient whenever the list receives it, so
                // the list does not keep keyboard focus.
                pnlClient.Focus();
            }
            catch (Exception ex) {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Disposing components also disposes imageList1, which was created inside that container.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Designer-generated layout. The images and most sizes come from the resource file, the
        /// list uses Details view with no header, and only colDescr and colVal are added to the
        /// list.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComputerDetailsPanel));
            this.lblNoComputers = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lvDetails = new System.Windows.Forms.ListView();
            this.colDescr = new System.Windows.Forms.ColumnHeader();
            this.colVal = new System.Windows.Forms.ColumnHeader();
            this.tlpMiddle = new System.Windows.Forms.TableLayoutPanel();
            this.colValue = new System.Windows.Forms.ColumnHeader();
            this.colDescription = new System.Windows.Forms.ColumnHeader();
            this.pnlClient.SuspendLayout();
            this.tlpMiddle.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlClient
            // 
            resources.ApplyResources(this.pnlClient, "pnlClient");
            this.pnlClient.Controls.Add(this.tlpMiddle);
            this.pnlClient.Controls.Add(this.lblNoComputers);
            // 
            // lblNoComputers
            // 
            resources.ApplyResources(this.lblNoComputers, "lblNoComputers");
            this.lblNoComputers.Name = "lblNoComputers";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Display-color.png");
            this.imageList1.Images.SetKeyName(1, "4_16x16_16m.ico");
            this.imageList1.Images.SetKeyName(2, "5a_16x16_16m.ico");
            this.imageList1.Images.SetKeyName(3, "Windows Vista - 16x16.ico");
            this.imageList1.Images.SetKeyName(4, "7_16x16_16m.ico");
            // 
            // lvDetails
            // 
            resources.ApplyResources(this.lvDetails, "lvDetails");
            this.lvDetails.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvDetails.CausesValidation = false;
            this.lvDetails.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDescr,
            this.colVal});
            this.lvDetails.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvDetails.FullRowSelect = true;
            this.lvDetails.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvDetails.LargeImageList = this.imageList1;
            this.lvDetails.MultiSelect = false;
            this.lvDetails.Name = "lvDetails";
            this.lvDetails.ShowGroups = false;
            this.lvDetails.SmallImageList = this.imageList1;
            this.lvDetails.TileSize = new System.Drawing.Size(240, 20);
            this.lvDetails.UseCompatibleStateImageBehavior = false;
            this.lvDetails.View = System.Windows.Forms.View.Details;
            this.lvDetails.Enter += new System.EventHandler(this.lvDetails_Enter);
            // 
            // colDescr
            // 
            resources.ApplyResources(this.colDescr, "colDescr");
            // 
            // colVal
            // 
            resources.ApplyResources(this.colVal, "colVal");
            // 
            // tlpMiddle
            // 
            resources.ApplyResources(this.tlpMiddle, "tlpMiddle");
            this.tlpMiddle.Controls.Add(this.lvDetails, 1, 0);
            this.tlpMiddle.Name = "tlpMiddle";
            this.tlpMiddle.Resize += new System.EventHandler(this.tlpMiddle_Resize);
            // 
            // colValue
            // 
            resources.ApplyResources(this.colValue, "colValue");
            // 
            // colDescription
            // 
            resources.ApplyResources(this.colDescription, "colDescription");
            // 
            // ComputerDetailsPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CausesValidation = false;
            this.Name = "ComputerDetailsPanel";
            this.pnlClient.ResumeLayout(false);
            this.tlpMiddle.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
