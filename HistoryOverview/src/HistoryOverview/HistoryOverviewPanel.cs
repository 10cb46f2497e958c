using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NorveRio;
using DevExpress.XtraEditors;


using FrameworkLib;
using ReporterOP;
using ReporterFramework;
using CommonUtils;
using CalvaTro;
using CalvaTro.UI;
using DashboardFramework;
using DashboardFramework.UI;


namespace HistoryOverview
{
    [CalvaTro.Page]
    public partial class HistoryOverviewPanel : EmptyPageControl
    {
        #region const members

        private const String CONST_DateTimeFormat = "yyyy-MM-dd 00:00:00.000";
        private const string CONST_Tag_InstallID = "[%InstallID%]";
        private const string CONST_Tag_StartDate = "[%StartDate%]";

        private const int CONST_ProgressChunkSize = 10;

        #endregion

        #region public members

        public int m_nStartDateType;
        public System.DateTime m_dtStartDate;

        #endregion

        #region private members

        /// <summary>
        /// Report data of current report
        /// </summary>
        ReporterOP.RepOP gm_repOP;

        /// <summary>
        /// The plugin loader object
        /// </summary>
        private PluginLoader gm_pluginLoader;

        /// <summary>
        /// gontains the report configuration data
        /// </summary>
        private ReporterOP.ReportData m_repData;

        /// <summary>
        /// actual report control
        /// </summary>
        private ReporterFramework.ReportControl m_repControl;

        /// <summary>
        /// truw when the first data load operation finished
        /// Loading the settings into the UI should not be performed before
        /// this has a true
        /// </summary>
        private bool m_bInitialDataLoaded;
        private System.ComponentModel.BackgroundWorker m_bwHistoryLoading;

        #endregion
         public override DateTime LastRefreshTimestamp
        {
            get
            {
                return this._lastRefreshTimestamp;
            }
        }

        private DateTime _lastRefreshTimestamp = DateTime.MinValue;

        /// <summary>
        /// HistoryOverview initialization function
        /// </summary>
        public HistoryOverviewPanel()
        {
            // Logging is initialized before InitializeComponent, so failures during control setup
            // can already be logged.
            LANDETROLog.InitializeLogging("HistoryOverview", "analyze");

            InitializeComponent();
            
            gm_repOP = new RepOP();
            gm_pluginLoader = new PluginLoader();
            m_bInitialDataLoaded = false;
        }

        /// <summary>
        /// History overview form load function
        /// </summary>
        private void HistoryOverviewPanel_Load(object sender, EventArgs e)
        {
            try
            {
                //while the data is being loaded, the use can't attenpt to use the
                //settings panel
                this.lnklblSettings.Enabled = false;
                
                //Start building the report as it reads configuration 
                //and loads the plugin
                BackgroundWorker bwLoadData = new BackgroundWorker();
                bwLoadData.DoWork += new DoWorkEventHandler(bw_DoWork);
                bwLoadData.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);                     
               //start the initial data load
               bwLoadData.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                 LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }   
        }
            
        /// <summary>
        /// Performs the report data load operations
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
         {          
                      
             try
	            {                    
                        //initialize the report configuration data
                        gm_repOP.LoadReportsData();
                        // The report is looked up by the key "HID_AnalyzeHistory". All later
                        // settings code reads m_repData, so if this throws, m_repData stays null
                        // and every later access lands in a catch block.
                        m_repData = gm_repOP.ReportsDatas.GetReportConfig("HID_AnalyzeHistory");
                        m_repData.CommunicationObject = new ReportObject();
             }
             catch (Exception ex)
             {
                 LANDETROLog.LogError("Exception caught: {0}", ex.Message); 
             }   
         }

        /// <summary>
        /// Window of dashboard call this function when the load operation completed
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
         {                
             try
             {
                 // The flag must be set before LoadSettings, which refuses to fill the UI while it
                 // is false.
                 m_bInitialDataLoaded = true;

                  //fill the data into the settings panel
                  LoadSettings();

                  //data load operation completed
                  this.lnklblSettings.Enabled = true;
                         
                  //this assures that when the program starts, the update settings button
                  //is the disabled state, amd it is enabled only when the user modifies
                  //a control in the settings list
                  DisableSettingsUpdate();

                  //start load report data and draw the report
                  LoadHistory();
               }
             catch (Exception ex)
             {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
             }    
        }
 
        /// <summary>
        /// Load report AttachReport operation execution function
        /// </summary>
        private void m_bwHistoryLoading_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // PrepareReport fills m_repData (passed by ref) for the current tree selection
                // before the description is built from its first filter.
                gm_repOP.PrepareReport(this.Framework.DBConnection, ref m_repData, ReporterFramework.Utils.GetCurrentSelectionTarget(this.Framework),
                        false, false, false, "");

                //assing the report generator to the complete report data
                this.Invoke(new Action(() => LoadDescriptionString(m_repData)));

                // The CommunicationObject created in bw_DoWork is the object passed to the report
                // control here.
                this.m_repControl.OnGenerate(m_repData.CommunicationObject, false, false);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }      
        }
        /// <summary>
        /// Attach Report Control call this function when the load operation finised.                  
        /// </summary>
        /// <param name="e">Contain the event data provided by framework</param>
        private void m_bwHistoryLoading_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Report control display.
                m_repControl.Dock = System.Windows.Forms.DockStyle.Fill;
                m_repControl.Visible = true;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        #region override methods and events

        /// <summary>
        /// Call this function when panel is selected,and need to refresh data
        /// </summary>
       public override void OnSelect()
        {
            try
            {
              // The report is reloaded only when the tree selection changed after the last
              // refresh, so switching back to the page does not redraw it needlessly.
              if (Framework.ComputersTree.LastTreeSelectionChange > this._lastRefreshTimestamp)
              {
                  LoadHistory();
              }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught, error returned:{0} ", ex.Message);
            }
        }

       /// <summary>
       /// Updates the plugin with the tree selection event
       /// </summary>
       /// <param name="selection">Event arguments</param>
       public override void OnTreeSelectionChanged(FrameworkLib.Communication.SelectionChangedEventArgs selection)
       {
           try
           {
               //prepare the plugin with the new data after selection change
               this.LoadHistory();
           }
           catch (Exception ex)
           {
               LANDETROLog.LogError("Exception caught, error returned:{0} ", ex.Message);
           }
       }

        /// <summary>
        /// Show help of dashboard
        /// </summary>
        public override bool OnContextHelp()
        {
            try
            {
                ManagedCoreOP.HelpLauncher.Launch(this, "Dashboard_History");
                return true;
            }
            catch(Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return false;
            }

        }

        #endregion




        #region ui elements event handlers
        /// <summary>
        /// Loads the description string into the description label
        /// </summary>
        private void LoadDescriptionString(ReporterOP.ReportData repData)
        {
            ReportFilter filter;
            string[] values;
            System.DateTime dtSince;
            int nPredefinedTime;
            string[] possibleValues;

            try
            {
                //get the single filter of the report
                filter = repData.Filters[0];

                //the time index
                values = filter.Value.Split('#');
                // Split always returns at least one element, so this test always passes; an empty
                // Value gives "" and falls to index 0.
                if (values.Count() > 0)
                {
                    if (false == int.TryParse(values[0], out nPredefinedTime))
                    {
                        nPredefinedTime = 0;
                    }
                }
                else
                {
                    nPredefinedTime = 0;
                }

                //the since date
                if (values.Count() >= 2)
                {
                    if (false == System.DateTime.TryParse(values[1],
                        out dtSince))
                    {
                        // The fallback is one day before now, so a missing or unparsable date
                        // still yields a readable description.
                        dtSince = DateTime.Now.AddDays(-1);
                    }
                }
                else
                {
                    dtSince = DateTime.Now.AddDays(-1);
                }


                //get the unmodified type name, used to identify which time period is selected
                possibleValues = filter.PossibleValues.Split(';');

                //load the details
                if (nPredefinedTime < possibleValues.Count() - 1)
                {
                    // These switch keys are the raw, untranslated names in PossibleValues. A name
                    // not listed here falls to default and leaves the previous label text in
                    // place.
                    switch (possibleValues[nPredefinedTime])
                    {
                        case "IDS_LastDay":
                            this.lblDescription.Text = string.Format(Properties.Resources.IDS_HistoryOverviewFor,
                                Properties.Resources.IDS_Last24Hours);
                            break;
                        case "IDS_LastWeek":
                            this.lblDescription.Text = string.Format(Properties.Resources.IDS_HistoryOverviewFor,
                                Properties.Resources.IDS_LastWeek);
                            break;
                        case "IDS_LastMonth":
                            this.lblDescription.Text = string.Format(Properties.Resources.IDS_HistoryOverviewFor,
                                Properties.Resources.IDS_LastMonth);
                            break;
                        case "IDS_Last3Months":
                            this.lblDescription.Text = string.Format(Properties.Resources.IDS_HistoryOverviewFor,
                                Properties.Resources.IDS_Last3Months);
                            break;
                        case "IDS_Last6Months":
                            this.lblDescription.Text = string.Format(Properties.Resources.IDS_HistoryOverviewFor,
                                Properties.Resources.IDS_Last6Months);
                            break;
                        case "IDS_LastYear":
                            this.lblDescription.Text = string.Format(Properties.Resources.IDS_HistoryOverviewFor,
                                Properties.Resources.IDS_LastYear);
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    this.lblDescription.Text = string.Format(Properties.Resources.IDS_HistoryOverviewSince,
                        dtSince.ToLongDateString());
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        /// <summary>
        /// Update the label string after the selection changes as needed
        /// </summary>
        private void lnklblSettings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                //if the UI can be seen, change the string
                if (this.pnlBorder.Visible)
                {
                    this.pnlBorder.Visible = false;
                    this.lnklblSettings.TaggedText = string.Format("<LINK>{0}</LINK>",
                        Properties.Resources.IDS_ViewSettings.ToString()); 

                }
                else
                {
                    this.pnlBorder.Visible = true;
                    this.lnklblSettings.TaggedText = string.Format("<LINK>{0}</LINK>",
                        Properties.Resources.IDS_HideSettings.ToString());
                   
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }        
        }

        /// <summary>
        /// Loads the settings into the UI
        /// </summary>
        private void LoadSettings()
        {
            LANDETROLog.LogInfo(">>");
            try
            {
                //
                //configure the UI with the configuration loaded from the file
                //the configuration loading operation should be performed at this 
                //point in the plugin lifecycle
                //
                if (this.m_bInitialDataLoaded)
                {
                    //load the time period settings
                    LoadPeriodSettings(this.m_repData);

                    //load grouping settings
                    LoadGroupingSettings(this.m_repData);

                    //load the chack categories
                    LoadCategoriesSettings(this.m_repData);
                }
                else
                {
                    LANDETROLog.LogWarning("Settings load to UI operation attempted before " +
                        "the report settings were actually loaded from " +
                        "configuration file");
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return;
            }

            LANDETROLog.LogInfo("<<");
        }
        /// <summary>
        /// Saves the settings from the UI fields into the report configuration data
        /// </summary>
        private void SaveSettings()
        {
            LANDETROLog.LogInfo(">>");
            try
            {
                //save the time period settings
                SavePeriodSettings(this.m_repData);

                //save grouping settings
                SaveGroupingSettings(this.m_repData);

                //save the check categories
                SaveCategoriesSettings(this.m_repData);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return;
            }

            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// This function makes the 'Update Settings' button to become enabled
        /// </summary>
        private void EnableSettingsUpdate()
        {
            // The check keeps repeated change events from setting Enabled again when it is already
            // on.
            if (this.btnUpdate.Enabled == false)
            {
                this.btnUpdate.Enabled = true;
            }
        }

        /// <summary>
        /// Disables the 'Update Settings' button while the settings do not differ
        /// from the configuation data
        /// </summary>
        private void DisableSettingsUpdate()
        {
            if (this.btnUpdate.Enabled)
            {
                this.btnUpdate.Enabled = false;
            }
        }

        /// <summary>
        /// Click event handler of the update settings button
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            LANDETROLog.LogInfo(">>");
            try
            {
                //check at least one category is selected, otherwise the report does not have
                //any activity to display
                int nSelectedCategories = 0;
                // The loop stops at the first checked item, so the count is only ever 0 or 1. It
                // serves as a yes or no test, not a tally.
                for (int i = 0; i < this.chklbCategories.Items.Count; i++)
                {
                    if (this.chklbCategories.Items[i].CheckState == CheckState.Checked)
                    {
                        nSelectedCategories++;
                        break;
                    }
                }

                //if no category is selected, warn the user
                if (nSelectedCategories > 0)
                {
                    //save the settings before loading the report, the report load procedure
                    //will use the persistent file data
                    SaveSettings();

                    //disable the update button after the setting is saved
                    this.btnUpdate.Enabled = false;

                    //finally load the history
                    LoadHistory();
                }
                else
                {
                    LANDETROLog.LogInfo("No category selected - showing warning message");
                    // Caption string 27 comes from the branding library; the focus then moves to
                    // the list the user must fix.
                    MessageBox.Show(this, HistoryOverview.Properties.Resources.IDS_Warn_NoCategorySelected,
                        LsapiDotnet.BrandingLsapi.LoadBrandingString(27),
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.chklbCategories.Focus();
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return;
            }
            LANDETROLog.LogInfo("<<");
        }

        #endregion

        #region mid-level support routine

        #region predefined time and filter

        /// <summary>
        /// Converts the data from the report configuration to UI fields
        /// </summary>
        /// <param name="repData"></param>
        private void LoadPeriodSettings(ReporterOP.ReportData repData)
        {
            try
            {
                //configure the report time filter first
                ReportFilter filter = m_repData.Filters[0];

                //clear existing items
                cmbPeriod.Items.Clear();

                //the predefined period items
                for (int i = 0; i < filter.Values.Count() - 1; i++)
                {
                    cmbPeriod.Items.Add(filter.Values[i]);
                }

                //select a time
                cmbPeriod.SelectedIndex = 0;

                //load the values of the configured filter

                //the first (maybe) integer part of the time filtering
                string[] values;
                string valuesConcatenated = filter.Value;
                values = valuesConcatenated.Split('#');
                int nPredefinedTime;
                if (values.Count() > 0)
                {
                    if (false == int.TryParse(values[0], out nPredefinedTime))
                    {
                        nPredefinedTime = 0;
                    }
                }
                else
                {
                    nPredefinedTime = 0;
                }

                //if the loaded value is a valid index
                if (nPredefinedTime < filter.Values.Count() - 1)
                {
                    this.rdPredefinedType.Checked = true;
                    this.cmbPeriod.SelectedIndex = nPredefinedTime;

                }
                else
                {
                    //the second part is the date since the filter must include activity
                    this.rdCustomType.Checked = true;

                    //the since date
                    DateTime dtSince;
                    if (values.Count() >= 2)
                    {
                        if (false == System.DateTime.TryParse(values[1],
                            out dtSince))
                        {
                            dtSince = DateTime.Now.AddDays(-1);
                        }
                    }
                    else
                    {
                        dtSince = DateTime.Now.AddDays(-1);
                    }

                    this.datePicker.Value = dtSince;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Saves the settings from the UI to the current report time filter
        /// </summary>
        /// <param name="repData">Data of the current report</param>
        private void SavePeriodSettings(ReporterOP.ReportData repData)
        {
            LANDETROLog.LogInfo(">>");
            try
            {
                //concatenate the filter value
                string filterValue = "";
               if (this.rdPredefinedType.Checked)
               {
                   //case of predefined time
                   filterValue = cmbPeriod.SelectedIndex.ToString() + "#";
               }
               else
               {
                   //case of custom date since
                   filterValue = cmbPeriod.Items.Count.ToString() + "#"
                                + datePicker.Value.ToString();
               }

               //replace the value from the data
               repData.Filters[0].Value = filterValue;

               //store the report data
               LANDETROLog.LogInfo("Saving report period settings");
               gm_repOP.ReportsDatas.SaveReportToXML(repData);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return;
            }

            LANDETROLog.LogInfo("<<");

        }

        #endregion
        
        #region radio buttons and events

        /// <summary>
        /// Radio button changed state event. When the general radio button checheked,
        /// the other radio button (which is related to the rest of the controls) will
        /// become checked automatically (because they should be mutually exclusive)
        /// This event handles which controls are active depending on the selected
        /// options
        /// </summary>
        private void rdPredefinedType_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                //this will automatically modify the state of rdCustomType
                //because they are grouped into a group
                this.cmbPeriod.Enabled = this.rdPredefinedType.Checked;
                this.datePicker.Enabled = !this.rdPredefinedType.Checked;

                //make the update settings button enabled
                EnableSettingsUpdate();
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// This function has the same role as rdPredefinedType_CheckedChanged but
        /// to other controls' group
        /// </summary>
        private void rdCustomType_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.datePicker.Enabled = this.rdCustomType.Checked;
                this.cmbPeriod.Enabled = !this.rdCustomType.Checked;

                //make the update settings button enabled
                EnableSettingsUpdate();
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Combobox selection changed event
        /// </summary>
        private void cmbPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                //make the update settings button enabled
                EnableSettingsUpdate();
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        #endregion

        #region grouping panel radio buttons and functionality

        /// <summary>
        /// Loads the UI controls with the values comming from teh report configuration file
        /// </summary>
        /// <param name="repData">The report configuration data</param>
        private void LoadGroupingSettings(ReporterOP.ReportData repData)
        {
            try
            {
                //flow panel with horizontally disposed radio buttons
                this.flpGroupers.Controls.Clear();

                // Radio buttons in one FlowLayoutPanel form a single mutually exclusive group.
                // Changing the selection raises CheckedChanged on both the old and the new button.
                foreach (ReportGrouper grouper in repData.Groupers)
                {
                    RadioButton rb = new RadioButton();

                    //resize control to fit the text
                    rb.AutoSize = true;

                    //configure the options with info from the config file
                    rb.Checked = grouper.Checked;
                    rb.Text = grouper.Name;
                    // A new Font is built from the inherited one so the buttons use the regular
                    // style, whatever style the parent uses.
                    rb.Font = new Font(rb.Font, FontStyle.Regular);

                    //assign the handler to these radio buttons
                    rb.CheckedChanged += new EventHandler(rb_CheckedChanged);

                    //add the control to the flow panel
                    this.flpGroupers.Controls.Add(rb);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }    
        }

        /// <summary>
        /// Saves the current UI settings into the report settings
        /// </summary>
        /// <param name="repData"></param>
        private void SaveGroupingSettings(ReporterOP.ReportData repData)
        {
            try
            {
                int i = 0;
                // Radio buttons map to Groupers by position. This relies on LoadGroupingSettings
                // having added one button per grouper, in order, with nothing else in flpGroupers.
                foreach (Control con in this.flpGroupers.Controls)
                {
                   
                    try
                    {
                        //retrieve radio button control
                        RadioButton rb = (RadioButton)con;
                        if (null != rb)
                        {
                            repData.Groupers[i].Checked = rb.Checked;
                            i++;
                        }
                        else
                        {
                            LANDETROLog.LogWarning("Failed to retrieve the current radio button control");
                        }
                    }
                    catch (Exception)
                    {
                        
                    }
                }

                //check indexes are equal
                if (i != repData.Groupers.Count)
                {
                    LANDETROLog.LogWarning("grouping radio buttons count is not equal to the report grouping options");
                    return;
                }

                //save current settings
                LANDETROLog.LogInfo("Saving report grouping settings");
                gm_repOP.ReportsDatas.SaveReportToXML(repData);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }    
        }


        /// <summary>
        /// Groupings options radio buttons checked event handler
        /// </summary>
        private void rb_CheckedChanged(object sender, EventArgs e)
        {
            //enable the update settings button
            EnableSettingsUpdate();
        }
        #endregion


        #region predefined date time and event handler

        /// <summary>
        /// Custom date picker value changed event handler
        /// </summary>
        private void datePicker_ValueChanged(object sender, EventArgs e)
        {
            //enable the update settings button
            EnableSettingsUpdate();
        }

        #endregion

 

        #region Categories check boxes panel

        /// <summary>
        /// Loads the settings from the configuration file to the settings panel
        /// </summary>
        private void LoadCategoriesSettings(ReporterOP.ReportData repData)
        {
            try
            {
                //clear existing items
                this.chklbCategories.Items.Clear();

                //load the values
                foreach (ReporterOP.ReportItem repItem in repData.ReportItems)
                {
                    // The check state comes from the configuration. Adding items this way does not
                    // raise the user-facing handler's effect on the update button, because it is
                    // disabled afterwards in bw_RunWorkerCompleted.
                    this.chklbCategories.Items.Add(repItem.Name, repItem.Checked);
                }

                //update context menu
                UpdateCategoriesContextMenuItems();
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }    
        }

        /// <summary>
        /// Saves the settings from the UI to the repoer configuration file
        /// </summary>
        private void SaveCategoriesSettings(ReporterOP.ReportData repData)
        {
            try
            {
                //check the number of items in the configuration
                if (repData.ReportItems.Count != this.chklbCategories.Items.Count)
                {
                    LANDETROLog.LogWarning("Categories checkboxes count is not equal to the report items count");
                    return;
                }

                //save the values
                for (int i = 0; i < this.chklbCategories.Items.Count; i++)
                {
                    // An indeterminate item is saved as unchecked.
                    repData.ReportItems[i].Checked = (chklbCategories.Items[i].CheckState == CheckState.Checked);
                }

                //persist the report data
                gm_repOP.ReportsDatas.SaveReportToXML(repData); 
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }            
        }

        /// <summary>
        /// User needs to press enable the settings update button
        /// </summary>
        private void chklbCategories_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            try
            {
                //enable the update settings button
                EnableSettingsUpdate();

                //update context menu functionality
                UpdateCategoriesContextMenuItems();
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }    
        }

        /// <summary>
        /// Updates the context items visibility for the list of click boxes based on the currently
        /// selected items and their cheched state
        /// </summary>
        private void UpdateCategoriesContextMenuItems()
        {
            try
            {
                //first assess the number of checked items
                int nCheckedItems = 0;
                int nUncheckedItems = 0;
                for (int i = 0; i < this.chklbCategories.Items.Count; i++)
                {
                    if (this.chklbCategories.Items[i].CheckState == CheckState.Checked)
                    {
                        nCheckedItems++;
                    }

                    if (this.chklbCategories.Items[i].CheckState == CheckState.Unchecked)
                    {
                        nUncheckedItems++;
                    }
                }

                //hide all items
                this.mnuItemCheckAll.Visible = false;
                this.mnuItemCheckSelected.Visible = false;
                this.mnuItemUncheckAll.Visible = false;
                this.mnuItemUncheckSelected.Visible = false;

                //display only the necessary items
                if (0 == nCheckedItems)
                {
                    this.mnuItemCheckAll.Visible = true;
                    this.mnuItemCheckSelected.Visible =
                        (chklbCategories.SelectedItems.Count > 0);
                    this.mnuItemUncheckAll.Visible = false;
                    this.mnuItemUncheckSelected.Visible = false;
                }
                else if (0 == nUncheckedItems)
                {
                    //show uncheck all and item
                    this.mnuItemCheckAll.Visible = false;
                    this.mnuItemCheckSelected.Visible = false;
                    this.mnuItemUncheckAll.Visible = true;
                    this.mnuItemUncheckSelected.Visible =
                        (chklbCategories.SelectedItems.Count > 0);
                }
                else
                {
                    this.mnuItemCheckAll.Visible = true;
                    this.mnuItemCheckSelected.Visible =
                        (chklbCategories.SelectedItems.Count > 0);
                    this.mnuItemUncheckAll.Visible = true;
                    this.mnuItemUncheckSelected.Visible =
                        (chklbCategories.SelectedItems.Count > 0);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }    
        }

        /// <summary>
        /// Check all items of the categories checkbox list
        /// </summary>
        private void mnuItemCheckAll_Click(object sender, EventArgs e)
        {
            // Setting CheckState raises ItemCheck, which refreshes the context menu for each item;
            // EnableSettingsUpdate below covers the case of an empty list.
            for (int i = 0; i < this.chklbCategories.Items.Count; i++)
            {
                this.chklbCategories.Items[i].CheckState = CheckState.Checked;
            }

            //triger enable update settings
            EnableSettingsUpdate();
        }
        /// <summary>
        /// Uncheck all items of the categories checkbox list
        /// </summary>
        private void mnuItemUncheckAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.chklbCategories.Items.Count; i++)
            {
                this.chklbCategories.Items[i].CheckState = CheckState.Unchecked;
            }

            //triger enable update settings
            EnableSettingsUpdate();
        }
        /// <summary>
        /// Check currently selected items of the categories checkbox list
        /// </summary>
        private void mnuItemCheckSelected_Click(object sender, EventArgs e)
        {
            // SelectedIndices holds positions in Items, and the list allows multiple extended
            // selection, so several items can change at once.
            for (int i = 0; i < this.chklbCategories.SelectedIndices.Count; i++)
            {
                this.chklbCategories.Items[this.chklbCategories.SelectedIndices[i]].CheckState = CheckState.Checked;
            }

            //triger enable update settings
            EnableSettingsUpdate();
        }
        /// <summary>
        /// Uncheck currently selected items of the categories checkbox list
        /// </summary>
        private void mnuItemUncheckSelected_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.chklbCategories.SelectedIndices.Count; i++)
            {
                this.chklbCategories.Items[this.chklbCategories.SelectedIndices[i]].CheckState = CheckState.Unchecked;
            }

            //triger enable update settings
            EnableSettingsUpdate();
        }
        #endregion
        #endregion
    }
}
