/*
 * Shows eight security sensors for one install as coloured labels and icons, and turns clicks on
 * them into navigation requests. RefreshData either greys every sensor out for an empty database
 * or starts a BackgroundWorker. Its DoWork loads one dataset, asks Reports.SensorsData for each
 * sensor's tri-state value, stores that value in a _sState field and marshals SetSensorState onto
 * the UI thread through Invoke. The click handlers later read those stored fields, so what a click
 * opens depends on the last worker update that reached that sensor. The parent EmptyPageControl
 * passed to the constructor supplies the framework, its database connection and the sender ID for
 * every request.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using NorveRio;
using AnalyzeCatPatches.Utils;
using AnalyzeCatVulns.Utils;
using AnalyzeCatSoftware.Utils;
using static ComputersOverview.Utils;



namespace StatisticsUI.DashboardPanels
{
  public partial class ComputerSensorsPanel : CalvaTro.UI.DashboardPanel
  {
    #region Local variables
    /// <summary>
    /// Install ID from the latest RefreshData call. DoWork reads it as the query filter, so it is
    /// assigned before the worker is started.
    /// </summary>
    private string _installID;
    /// <summary>
    /// Created lazily on the first refresh of a non-empty database and reused afterwards. Its
    /// DoWork handler is attached only at creation, so reuse does not add a second handler.
    /// </summary>
    private BackgroundWorker _bw;
    /// <summary>
    /// Owner page. Its Framework provides the database connection in DoWork and the SendRequest
    /// target in every click handler, and both dereference it without a null check on the page
    /// itself.
    /// </summary>
    private CalvaTro.UI.EmptyPageControl _epcParent;
    //sensors states
    private Reports.TriStateSensor _sStateMissPatch, _sStateMissSP, _sStateVulns, _sStateMalware,
                     _sStateFirewall, _sStateUnauthApps, _sStateAuditStatus, _sStateCredent;
    #endregion

    #region properties
    // 0.. various colors used for sensors
    private System.Drawing.Color CONST_COLOR_NA = Color.Gray;
    /// <summary>
    /// Label colour for Green sensors. Despite the prefix, these colours are ordinary instance
    /// fields, not compile-time constants.
    /// </summary>
    private System.Drawing.Color CONST_COLOR_YES = Color.Green;
    /// <summary>
    /// Label colour for any sensor state other than Disabled or Green, matching the default branch
    /// of SetSensorState.
    /// </summary>
    private System.Drawing.Color CONST_COLOR_NO = Color.Red;

    #endregion

    #region Constructor

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="parent">EmptyPageControl</param>
    public ComputerSensorsPanel(CalvaTro.UI.EmptyPageControl parent)
    {
      // Builds the designer controls first, so the labels, pictures and tooltip used by the other
      // methods exist before anything else runs.
      InitializeComponent();
      _epcParent = parent;
      // The panel heading comes from the project string resources, not from the designer resource
      // file.
      Title = Properties.Resources.IDS_SecuritySensors;
    }

    #endregion

    #region Methods

    /// <summary>
    /// Set all sensors to the grey state
    /// </summary>
    private void DisableAllSensors()
    {      
      // Resets only images and label colours. Tooltips and the stored _sState fields keep whatever
      // the last worker run set, so clicks still navigate by those earlier states.
      try
      {
        // 0.. Audit Status
        lblAuditStatus.ForeColor = CONST_COLOR_NA;
        pbAuditStatus.Image = Properties.Resources.sensorNA;
        // 1.. Credentials
        lblCredentials.ForeColor = CONST_COLOR_NA;
        pbCredentials.Image = Properties.Resources.sensorNA;
        // 2.. Firewall
        lblFirewall.ForeColor = CONST_COLOR_NA;
        pbFirewall.Image = Properties.Resources.sensorNA;
        // 3.. Malware Protection
        lblMalware.ForeColor = CONST_COLOR_NA;
        pbMalware.Image = Properties.Resources.sensorNA;
        // 4.. Missing Patches   
        lblMissPatches.ForeColor = CONST_COLOR_NA;
        pbMissPatches.Image = Properties.Resources.sensorNA;
        // 5.. Missing Service Packs
        lblMissSP.ForeColor = CONST_COLOR_NA;
        pbMissSP.Image = Properties.Resources.sensorNA;
        // 6.. Unauthorized Apps
        lblUnauthApps.ForeColor = CONST_COLOR_NA;
        pbUnauthApps.Image = Properties.Resources.sensorNA;
        // 7.. Vulnerabilities
        lblVulns.ForeColor = CONST_COLOR_NA;
        pbVulns.Image = Properties.Resources.sensorNA;

      }
      catch (Exception ex)
      {
        // A failure is logged and swallowed, so sensors after the control that threw keep their
        // previous look.
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
    }
    
    /// <summary>
    /// Set sensor state for specific label, picture graphic and hint to be displayed
    /// </summary>
    /// <param name="sensorState">Sensor state (gray, green or red)</param>
    /// <param name="picture">Sensor's appropriate picture graphic</param>
    /// <param name="label">Sensor's appropriate label</param>
    /// <param name="grayHint">Hint that will be displayed for gray sensor state</param>
    /// <param name="greenHint">Hint that will be displayed for green sensor state</param>
    /// <param name="redHint">Hint that will be displayed for red sensor state</param>
    public delegate void SetSensorStateDelegate(Reports.TriStateSensor sensorState, PictureBox picture, Label label,
                                                string grayHint, string greenHint, string redHint);
    /// <summary>
    /// Runs on the UI thread through Invoke from DoWork. Its parameters match
    /// SetSensorStateDelegate exactly so the delegate can wrap it. The three hints are all passed
    /// in, and only the one matching the state is used.
    /// </summary>
    private void SetSensorState(Reports.TriStateSensor sensorState, PictureBox picture, Label label,
                                                string grayHint, string greenHint, string redHint)
    {
      // Entry and exit markers bracket each call in the log, including calls that end in the
      // catch.
      LANDETROLog.LogInfo(">>");

      try
      {
        // Only Disabled and Green have their own branches. Every other TriStateSensor value, Red
        // included, falls to the red styling.
        switch (sensorState)
        {
          case Reports.TriStateSensor.Disabled:
            // picture settings
            picture.Image = Properties.Resources.sensorNA;
            // label settings
            label.ForeColor = CONST_COLOR_NA;
            // The same formatted hint is set on both label and picture, so hovering over either
            // one shows it.
            toolTip.SetToolTip(label, Utils.FormatTextAsToolTip(grayHint));
            toolTip.SetToolTip(picture, Utils.FormatTextAsToolTip(grayHint));
            break;
          case Reports.TriStateSensor.Green:
            // picture settings
            picture.Image = Properties.Resources.sensorYes;
            // label settings
            label.ForeColor = CONST_COLOR_YES;
            toolTip.SetToolTip(label, Utils.FormatTextAsToolTip(greenHint));
            toolTip.SetToolTip(picture, Utils.FormatTextAsToolTip(greenHint));
            break;
          default:
            // picture settings
            picture.Image = Properties.Resources.sensorNo;
            // label settings
            label.ForeColor = CONST_COLOR_NO;
            toolTip.SetToolTip(label, Utils.FormatTextAsToolTip(redHint));
            toolTip.SetToolTip(picture, Utils.FormatTextAsToolTip(redHint));
            break;
        }    
        // Applied after whichever branch ran. An exception inside the switch skips it.
        picture.SizeMode = PictureBoxSizeMode.CenterImage;
      }
      catch (Exception ex)
      {
        // Errors are logged and not rethrown, so the Invoke call in DoWork returns normally and
        // the worker moves on to the next sensor.
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
      LANDETROLog.LogInfo("<<");
    }

    /// <summary>
    /// Refreshes panels with data from database
    /// </summary>
    /// <param name="isDbEmpty">Is database empty or not</param>
    /// <param name="installID">Install id</param>
    public void RefreshData(bool isDbEmpty, string installID)
    {
      LANDETROLog.LogInfo(">>");
      
      try
      {
        // Stored even in the empty-database branch, so the next worker run uses this ID.
        _installID = installID;
        if (isDbEmpty == true)
        {
          // For an empty database the sensors go grey synchronously on the calling thread, and the
          // worker is neither started nor cancelled.
          DisableAllSensors();
        }
        else
        {
          //we have to cancel bw if it's still running
          if (_bw != null)
          {
            // The field is passed by reference, so CancelBW may reassign it. A false result ends
            // the refresh without starting a new run.
            if (!Utils.CancelBW(ref _bw))
              return;
          }
          
          // A new worker is built only when no instance remains. Otherwise the existing one is
          // started again with its handler already attached.
          if (_bw == null)
          {
            _bw = new BackgroundWorker();
            // Needed for CancelBW and for the CancellationPending checks in DoWork to have any
            // effect.
            _bw.WorkerSupportsCancellation = true;
            _bw.DoWork += new DoWorkEventHandler(_bw_DoWork);
          }
          // Starts DoWork on a thread-pool thread. If that worker is still busy, RunWorkerAsync
          // throws InvalidOperationException, which the catch below logs.
          _bw.RunWorkerAsync();

        }
      }
      catch (Exception ex)
      {
        LANDETROLog.LogError("Exception appeared while refreshing the Audit Status Panel : " + ex.Message);
      }
      LANDETROLog.LogInfo("<<");
    }

    /// <summary>
    /// Background worker method for setting sensors
    /// </summary>
    private void _bw_DoWork(object sender, DoWorkEventArgs e)
    {
      LANDETROLog.LogInfo(">>");
      try
      {

        // One query fetches the data for all eight sensors of the stored install ID. The same
        // query constant fills both query slots.
        DataSet ds = DBUtils.GetDataSet("Single_CompSensors",
                            _epcParent.Framework.DBConnection,
                            DBQueries.IDS_Both_Sensors,
                            DBQueries.IDS_Both_Sensors,
                            _installID, "");
 
        // A dataset with no tables updates nothing, so the current sensor display stays as it was.
        if (ds.Tables.Count > 0)
        {
          Reports.SensorsData gdData = new Reports.SensorsData();
          // GetSensorsStates parses the dataset into gdData, and the Get calls below read from it.
          // A false result skips all of them.
          if (gdData.GetSensorsStates(ds))
          {
            LANDETROLog.LogInfo("Setting sensors");

            // Cancellation is polled before each sensor, so a cancel takes effect between updates.
            // For example, a cancel seen after the Missing Patches Invoke leaves that sensor
            // updated and the remaining seven with their previous images, colours and stored
            // states.
            if (_bw.CancellationPending)
            {
              LANDETROLog.LogWarning("Cancelled");
              return;
            }
            
            //we will use this for getting count and assetID, but they are not interesting for us now
            Int32 asID;
            
            // 0.. for Missing Patches
            _sStateMissPatch = gdData.GetMissingPatches(out asID);
            // Invoke blocks the worker until SetSensorState has run on the UI thread, so each
            // sensor is drawn before the next value is read. The state is written to its field
            // first, so the click handler sees the same value that is displayed.
            Invoke(new SetSensorStateDelegate(SetSensorState), _sStateMissPatch, pbMissPatches, lblMissPatches,
                                                    Properties.Resources.IDS_HintMissingPatchesGray,
                                                    Properties.Resources.IDS_HintMissingPatchesGreen,
                                                    Properties.Resources.IDS_HintMissingPatchesRed);

            if (_bw.CancellationPending)
            {
              LANDETROLog.LogWarning("Cancelled");
              return;
            }

            // 1.. for Missing Service Packs
            _sStateMissSP = gdData.GetMissingServicePacks(out asID);
            // The same pattern follows for each sensor: read the state, store it in its field,
            // then draw it with that sensor's three hint strings.
            Invoke(new SetSensorStateDelegate(SetSensorState), _sStateMissSP, pbMissSP, lblMissSP,
                                                    Properties.Resources.IDS_HintMissingServicePacksGray,
                                                    Properties.Resources.IDS_HintMissingServicePacksGreen,
                                                    Properties.Resources.IDS_HintMissingServicePacksRed);

            if (_bw.CancellationPending)
            {
              LANDETROLog.LogWarning("Cancelled");
              return;
            }

            // 2.. for Vulnerabilities
            _sStateVulns = gdData.GetVulnerabilities(out asID);
            Invoke(new SetSensorStateDelegate(SetSensorState), _sStateVulns, pbVulns, lblVulns,
                                                    Properties.Resources.IDS_HintVulnerabilitiesGray,
                                                    Properties.Resources.IDS_HintVulnerabilitiesGreen,
                                                    Properties.Resources.IDS_HintVulnerabilitiesRed);

            if (_bw.CancellationPending)
            {
              LANDETROLog.LogWarning("Cancelled");
              return;
            }

            // 3.. for Malware Protection
            _sStateMalware = gdData.GetMalwareProtection(out asID);
            Invoke(new SetSensorStateDelegate(SetSensorState), _sStateMalware, pbMalware, lblMalware,
                                                    Properties.Resources.IDS_HintMalwareProtectionGray,
                                                    Properties.Resources.IDS_HintMalwareProtectionGreen,
                                                    Properties.Resources.IDS_HintMalwareProtectionRed);

            if (_bw.CancellationPending)
            {
              LANDETROLog.LogWarning("Cancelled");
              return;
            }

            // 4.. for Firewall
            _sStateFirewall = gdData.GetFirewall(out asID);
            Invoke(new SetSensorStateDelegate(SetSensorState), _sStateFirewall, pbFirewall, lblFirewall,
                                                    Properties.Resources.IDS_HintFirewallGray,
                                                    Properties.Resources.IDS_HintFirewallGreen,
                                                    Properties.Resources.IDS_HintFirewallRed);

            if (_bw.CancellationPending)
            {
              LANDETROLog.LogWarning("Cancelled");
              return;
            }

            // 5.. for Unauthorized Apps
            _sStateUnauthApps = gdData.GetUnauthorizedApplications(out asID);
            Invoke(new SetSensorStateDelegate(SetSensorState), _sStateUnauthApps, pbUnauthApps, lblUnauthApps,
                                                    Properties.Resources.IDS_HintUnauthorizedApplicationsGray,
                                                    Properties.Resources.IDS_HintUnauthorizedApplicationsGreen,
                                                    Properties.Resources.IDS_HintUnauthorizedApplicationsRed);

            if (_bw.CancellationPending)
            {
              LANDETROLog.LogWarning("Cancelled");
              return;
            }

            // 6.. for Audit Status
            _sStateAuditStatus = gdData.GetAuditing(out asID);
            // The audit state is drawn like the others, although its click handler below opens the
            // same view for Green and Red.
            Invoke(new SetSensorStateDelegate(SetSensorState), _sStateAuditStatus, pbAuditStatus, lblAuditStatus,
                                                    Properties.Resources.IDS_HintAuditGray,
                                                    Properties.Resources.IDS_HintAuditGreen,
                                                    Properties.Resources.IDS_HintAuditRed);

            if (_bw.CancellationPending)
            {
              LANDETROLog.LogWarning("Cancelled");
              return;
            }

            // 7.. for Credentials
            _sStateCredent = gdData.GetCredentials(out asID);
            // Last sensor, so no cancellation check follows it.
            Invoke(new SetSensorStateDelegate(SetSensorState), _sStateCredent, pbCredentials, lblCredentials,
                                                    Properties.Resources.IDS_HintCredentialsGray,
                                                    Properties.Resources.IDS_HintCredentialsGreen,
                                                    Properties.Resources.IDS_HintCredentialsRed);
          }
          else
          {
            // The parse failed, so no sensor changes, and the display and stored states keep their
            // previous values.
            LANDETROLog.LogWarning("Failed to get sensors states");
          }
        }
        else
        {
          LANDETROLog.LogWarning("Failed to get data from database.");
        }
      }
      catch (Exception ex)
      {
        // An exception from the query, the parsing or Invoke ends the run at that sensor. Sensors
        // after it keep their previous display.
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
      LANDETROLog.LogInfo("<<");
    }
    #endregion

    #region Click handlers
    /// <summary>
    /// Navigate to corresponding module
    /// </summary>
    private void lblMissPatches_Click(object sender, EventArgs e)
    {
      //for Missing Patches
      try
      {
        // This handler is wired to both the label and the picture of the sensor. Without a
        // framework the click does nothing. Otherwise the switch reads the state stored by the
        // last DoWork run.
        if(_epcParent.Framework != null)
        {
          // Unlike SetSensorState, only the three named states are handled here, so any other
          // value makes the click do nothing.
          switch(_sStateMissPatch)
          {
            case Reports.TriStateSensor.Disabled:
              LANDETROLog.LogInfo("Focusing: Action Center > Scan");
              // In every handler of this panel, a Disabled state opens the scan view with a Show
              // request and no extra argument.
              _epcParent.Framework.SendRequest(_epcParent.ID, ManagedCoreOP.Utils.Mod_Action_Scan.Path, "Show", true, null);
              break;
            case Reports.TriStateSensor.Green:
              LANDETROLog.LogInfo("Focusing: Analyze > Installed Patches");
              // Green opens installed patches and Red opens missing patches in the same patches
              // module. PatchCategoryType chooses the entry, followed by an empty string argument.
              _epcParent.Framework.SendRequest(_epcParent.ID, ManagedCoreOP.Utils.Mod_Analyze_SysPatches.Path, 
                "SelectEntry", true, PatchCategoryType.InstalledPatches, "");
              break;
            case Reports.TriStateSensor.Red:
              LANDETROLog.LogInfo("Focusing: Analyze > Missing Patches");
              _epcParent.Framework.SendRequest(_epcParent.ID, ManagedCoreOP.Utils.Mod_Analyze_SysPatches.Path,
                "SelectEntry", true, PatchCategoryType.MissingPatches, "");
              break;
          }          
         }
      }
      catch (Exception ex)
      {
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
    }

    /// <summary>
    /// Navigate to corresponding module
    /// </summary>
    private void lblMissSP_Click(object sender, EventArgs e)
    {
      //for Missing Service Pack
      try
      {
        if (_epcParent.Framework != null)
        {
          switch (_sStateMissSP)
          {
            case Reports.TriStateSensor.Disabled:
              LANDETROLog.LogInfo("Focusing: Action Center > Scan");
              _epcParent.Framework.SendRequest(_epcParent.ID, ManagedCoreOP.Utils.Mod_Action_Scan.Path, "Show", true, null);
              break;
            case Reports.TriStateSensor.Green:
              LANDETROLog.LogInfo("Focusing: Analyze > Installed Service Packs");
              // The same module as the patches sensor, with the service-pack categories chosen
              // instead.
              _epcParent.Framework.SendRequest(_epcParent.ID, ManagedCoreOP.Utils.Mod_Analyze_SysPatches.Path, 
                "SelectEntry", true, PatchCategoryType.InstalledServicePacks, "");
              break;
            case Reports.TriStateSensor.Red:
              LANDETROLog.LogInfo("Focusing: Analyze > Missing Service Packs");
              _epcParent.Framework.SendRequest(_epcParent.ID, ManagedCoreOP.Utils.Mod_Analyze_SysPatches.Path,
                "SelectEntry", true, PatchCategoryType.MissingServicePacks, "");
              break;
          }
        }
      }
      catch (Exception ex)
      {
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
    }

    /// <summary>
    /// Navigate to corresponding module
    /// </summary>
    private void lblVulns_Click(object sender, EventArgs e)
    {
      //for Vulnerabilities
      try
      {
        if (_epcParent.Framework != null)
        {
          switch (_sStateVulns)
          {
            case Reports.TriStateSensor.Disabled:
              LANDETROLog.LogInfo("Focusing: Action Center > Scan");
              _epcParent.Framework.SendRequest(_epcParent.ID, ManagedCoreOP.Utils.Mod_Action_Scan.Path, "Show", true, null);
              break;
            case Reports.TriStateSensor.Green:
              LANDETROLog.LogInfo("Focusing: Analyze > Vulnerabilities");
              // Green shows the vulnerabilities module with a plain Show request, while Red
              // selects its Vulnerabilities category with SelectEntry.
              _epcParent.Framework.SendRequest(_epcParent.ID, ManagedCoreOP.Utils.Mod_Analyze_Vulns.Path, "Show", true, null);
              break;
            case Reports.TriStateSensor.Red:
              LANDETROLog.LogInfo("Focusing: Analyze > Vulnerabilities > Vulnerabilities");
              _epcParent.Framework.SendRequest(_epcParent.ID, ManagedCoreOP.Utils.Mod_Analyze_Vulns.Path,
                "SelectEntry", true, VulnCategoryType.Vulnerabilities, "");
              break;
          }
        }
      }
      catch(Exception ex)
      {
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
    }

    /// <summary>
    /// Navigate to corresponding module
    /// </summary>
    private void lblMalware_Click(object sender, EventArgs e)
    {
      //for Malware Protection
      try
      {
        if (_epcParent.Framework != null)
        {
          switch (_sStateMalware)
          {
            case Reports.TriStateSensor.Disabled:
              LANDETROLog.LogInfo("Focusing: Action Center > Scan");
              _epcParent.Framework.SendRequest(_epcParent.ID, ManagedCoreOP.Utils.Mod_Action_Scan.Path, "Show", true, null);
              break;
            case Reports.TriStateSensor.Green:
              LANDETROLog.LogInfo("Focusing: Analyze > Software > Antivirus");
              // Green and Red go to different modules here: the software module with antivirus
              // apps selected, or the Malware category of the vulnerabilities module.
              _epcParent.Framework.SendRequest(_epcParent.ID, ManagedCoreOP.Utils.Mod_Analyze_Software.Path, "SelectEntry", true, SoftwareType.AntivirusApp);
              break;
            case Reports.TriStateSensor.Red:
              LANDETROLog.LogInfo("Focusing: Analyze > Vulnerabilities > Malware");
              _epcParent.Framework.SendRequest(_epcParent.ID, ManagedCoreOP.Utils.Mod_Analyze_Vulns.Path,
                "SelectEntry", true, VulnCategoryType.Malware, "");
              break;
          }
        }
      }
      catch (Exception ex)
      {
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
    }

    /// <summary>
    /// Navigate to corresponding module
    /// </summary>
    private void lblFirewall_Click(object sender, EventArgs e)
    {
      //for Firewall
      try
      {
        if (_epcParent.Framework != null)
        {
          switch (_sStateFirewall)
          {
            case Reports.TriStateSensor.Disabled:
              LANDETROLog.LogInfo("Focusing: Action Center > Scan");
              _epcParent.Framework.SendRequest(_epcParent.ID, ManagedCoreOP.Utils.Mod_Action_Scan.Path, "Show", true, null);
              break;
            case Reports.TriStateSensor.Green:
              LANDETROLog.LogInfo("Focusing: Analyze > Software > Firewall");
              // Same split as the malware handler, with the firewall software type for Green and
              // the Firewall vulnerability category for Red.
              _epcParent.Framework.SendRequest(_epcParent.ID, ManagedCoreOP.Utils.Mod_Analyze_Software.Path, "SelectEntry", true, SoftwareType.FirewallApp);
              break;
            case Reports.TriStateSensor.Red:
              LANDETROLog.LogInfo("Focusing: Analyze > Vulnerabilities > Firewall");
              _epcParent.Framework.SendRequest(_epcParent.ID, ManagedCoreOP.Utils.Mod_Analyze_Vulns.Path,
                "SelectEntry", true, VulnCategoryType.Firewall, "");
              break;
          }
        }
      }
      catch (Exception ex)
      {
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
    }

    /// <summary>
    /// Navigate to corresponding module
    /// </summary>    
    private void lblUnauthApps_Click(object sender, EventArgs e)
    {
      //for Unauthorized Apps
      try
      {
        if (_epcParent.Framework != null)
        {
          switch (_sStateUnauthApps)
          {
            case Reports.TriStateSensor.Disabled:
              LANDETROLog.LogInfo("Focusing: Action Center > Scan");
              _epcParent.Framework.SendRequest(_epcParent.ID, ManagedCoreOP.Utils.Mod_Action_Scan.Path, "Show", true, null);
              break;
            case Reports.TriStateSensor.Green:
              LANDETROLog.LogInfo("Focusing: Analyze > Software > General Applications");
              // Green opens the software module with all applications selected. Unlike the other
              // software requests, no trailing empty string is passed.
              _epcParent.Framework.SendRequest(_epcParent.ID, ManagedCoreOP.Utils.Mod_Analyze_Software.Path, "SelectEntry", true, SoftwareType.AllApplications);
              break;
            case Reports.TriStateSensor.Red:
              LANDETROLog.LogInfo("Focusing: Analyze > Vulnerabilities > Unauthorized Apps");
              // Red selects the Vulnerabilities category, the same entry the vulnerabilities
              // sensor opens for Red.
              _epcParent.Framework.SendRequest(_epcParent.ID, ManagedCoreOP.Utils.Mod_Analyze_Vulns.Path,
                "SelectEntry", true, VulnCategoryType.Vulnerabilities, "");
              break;
          }
        }
      }
      catch (Exception ex)
      {
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
    }

    /// <summary>
    /// Navigate to corresponding module
    /// </summary>    
    private void lblAuditStatus_Click(object sender, EventArgs e)
    {
      //for Audit Status
      try
      {
        if (_epcParent.Framework != null)
        {
          switch (_sStateAuditStatus)
          {
            case Reports.TriStateSensor.Disabled:
              LANDETROLog.LogInfo("Focusing: Action Center > Scan");
              _epcParent.Framework.SendRequest(_epcParent.ID, ManagedCoreOP.Utils.Mod_Action_Scan.Path, "Show", true, null);
              break;
            case Reports.TriStateSensor.Green:
              LANDETROLog.LogInfo("Focusing: Analyze > Computers > General information");
              // Green and Red send the identical request, grouping the computers module by the
              // last-scan field. The trailing 1 is the grouping argument described in the inline
              // note.
              _epcParent.Framework.SendRequest(_epcParent.ID, ManagedCoreOP.Utils.Mod_Analyze_Computers.Path, "GroupByField", true,
                DataFieldType.GenInfo_LastScan, 1 /* always date-based grouping, date filter*/);
              break;
            case Reports.TriStateSensor.Red:
              LANDETROLog.LogInfo("Focusing: Analyze > Computers > General information");
              _epcParent.Framework.SendRequest(_epcParent.ID, ManagedCoreOP.Utils.Mod_Analyze_Computers.Path, "GroupByField", true,
                DataFieldType.GenInfo_LastScan, 1 /* always date-based grouping, date filter*/);
              break;
          }
        }
      }
      catch (Exception ex)
      {
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
    }

    /// <summary>
    /// Navigate to corresponding module
    /// </summary>    
    private void lblCredentials_Click(object sender, EventArgs e)
    {
      //for Credentials      
      try
      {
        if (_epcParent.Framework != null)
        {
          switch (_sStateCredent)
          {
            case Reports.TriStateSensor.Disabled:
              LANDETROLog.LogInfo("Focusing: Action Center > Scan");
              _epcParent.Framework.SendRequest(_epcParent.ID, ManagedCoreOP.Utils.Mod_Action_Scan.Path, "Show", true, null);
              break;
            case Reports.TriStateSensor.Green:
              LANDETROLog.LogInfo("Focusing: Analyze > Computers Overview ");
              // Green groups the computers module by the credentials field, with the same trailing
              // 1 as the audit handler.
              _epcParent.Framework.SendRequest(_epcParent.ID, ManagedCoreOP.Utils.Mod_Analyze_Computers.Path, "GroupByField", true,
                DataFieldType.GenInfo_Credentials, 1 /* always date-based grouping, date filter*/);              
              break;
            case Reports.TriStateSensor.Red:
              LANDETROLog.LogInfo("Focusing: Left Tree > Computer Properties");
              // Red does not use SendRequest. It opens properties for the computer currently
              // selected in the framework's computers tree, so the result depends on that
              // selection rather than on the stored install ID.
              _epcParent.Framework.ComputersTree.OpenPopertiesForCurrentSelection();              
              break;
          }
        }
      }
      catch (Exception ex)
      {
        // Navigation errors are logged and swallowed, so a failed click leaves the panel
        // unchanged.
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
    }
    #endregion
  }
}
