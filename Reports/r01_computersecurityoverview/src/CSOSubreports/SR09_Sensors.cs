/*
 * Drives a security-sensors subreport that shows eight sensors, each as an icon and a caption.
 * InitializeComponent builds the layout, binds each caption to a string parameter, and hooks
 * ReportHeader_BeforePrint. Before the header is printed, that handler takes the report's DataSet
 * and gives it to a SensorsData instance. It then reads one tri-state value per sensor from that
 * instance and passes each value to SetSensorState, which picks the icon and the caption colour.
 * If the data is missing, or the state calculation returns false, DisableAllSensors turns every
 * sensor gray instead.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using NorveRio;
using Reports.Properties;

namespace CSOSubreports
{
    /// <summary>
    /// SR09 - Security Sensors
    /// </summary>
    public class SR09_Sensors : DevExpress.XtraReports.UI.XtraReport
    {
        private Reports.SensorsData _sensorsData;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRControlStyle TitleRep1;
        private DevExpress.XtraReports.UI.XRControlStyle StandardTxt1;
        private DevExpress.XtraReports.UI.XRControlStyle txtTitle1;
        private DevExpress.XtraReports.UI.XRControlStyle txtNormal1;
        private DevExpress.XtraReports.UI.XRControlStyle txtNoData1;
        private DevExpress.XtraReports.UI.XRControlStyle txtNormal2;
        private DevExpress.XtraReports.UI.XRControlStyle txtRepItemName1;
        private DevExpress.XtraReports.UI.XRControlStyle tblHeader1;
        private DevExpress.XtraReports.UI.XRControlStyle tblFirstColumnItem1;
        private DevExpress.XtraReports.UI.XRControlStyle tblStandardItemEven1;
        private DevExpress.XtraReports.UI.XRControlStyle tblStandardItemOdd1;
        private DevExpress.XtraReports.UI.XRControlStyle txtHeading1;
        private DevExpress.XtraReports.UI.XRControlStyle txtHeading2;
        private DevExpress.XtraReports.UI.XRControlStyle regOdd1;
        private DevExpress.XtraReports.UI.XRControlStyle regEven1;
        private DevExpress.XtraReports.UI.XRControlStyle txtBold1;
        private DevExpress.XtraReports.UI.XRControlStyle regBordered1;
        private DevExpress.XtraReports.UI.XRControlStyle txtPageNo1;
        private DevExpress.XtraReports.UI.XRControlStyle txtHeading3;
        private DevExpress.XtraReports.UI.XRControlStyle txtSearchHeading1;
        private DevExpress.XtraReports.UI.XRControlStyle txtHeading4;
        private DevExpress.XtraReports.UI.XRControlStyle txtHeading5;
        private DevExpress.XtraReports.UI.XRControlStyle txtBoldEven1;
        private DevExpress.XtraReports.UI.XRControlStyle txtBoldOdd1;
        private DevExpress.XtraReports.UI.XRControlStyle txtNormalEven1;
        private DevExpress.XtraReports.UI.XRControlStyle txtNormalOdd1;
        private DevExpress.XtraReports.UI.XRControlStyle txtSearchNormal1;
        private DevExpress.XtraReports.UI.XRControlStyle txtBold2;
        private DevExpress.XtraReports.UI.XRControlStyle txtBold3;
        private DevExpress.XtraReports.UI.XRLabel lblSR09;
        /// <summary>
        /// The title label and each sensor label bind their Text to one of these parameters. The
        /// printed captions therefore come from the values supplied for these parameters, not from
        /// the design-time Text.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_SR09_SecuritySensors;
        /// <summary>
        /// Each sensor is a panel holding a 32x32 picture box and a label. SetSensorState changes
        /// only that picture and label pair.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel xrpMissPatch;
        private DevExpress.XtraReports.UI.XRPictureBox xpMissPatch;
        private DevExpress.XtraReports.UI.XRLabel xrlMissPatch;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Sensor_AuditStatus;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Sensor_CredSetup;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Sensor_Firewall;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Sensor_Malware;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Sensor_MissingPatches;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Sensor_MissingSP;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Sensor_UnauthApps;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Sensor_Vulnerabilities;
        private DevExpress.XtraReports.Parameters.Parameter PAR_IsScheduled;
        private DevExpress.XtraReports.UI.XRPanel xrpMalware;
        private DevExpress.XtraReports.UI.XRPictureBox xpMalware;
        private DevExpress.XtraReports.UI.XRLabel xrlMalware;
        private DevExpress.XtraReports.UI.XRPanel xrpMissSP;
        private DevExpress.XtraReports.UI.XRPictureBox xpMissSP;
        private DevExpress.XtraReports.UI.XRLabel xrlMissSP;
        private DevExpress.XtraReports.UI.XRPanel xrpCred;
        private DevExpress.XtraReports.UI.XRPictureBox xpCred;
        private DevExpress.XtraReports.UI.XRLabel xrlCred;
        private DevExpress.XtraReports.UI.XRPanel xrpAudit;
        private DevExpress.XtraReports.UI.XRPictureBox xpAudit;
        private DevExpress.XtraReports.UI.XRLabel xrlAudit;
        private DevExpress.XtraReports.UI.XRPanel xrpUnauth;
        private DevExpress.XtraReports.UI.XRPictureBox xpUnauth;
        private DevExpress.XtraReports.UI.XRLabel xrlUnauth;
        private DevExpress.XtraReports.UI.XRPanel xrpFirewall;
        private DevExpress.XtraReports.UI.XRPictureBox xpFirewall;
        private DevExpress.XtraReports.UI.XRLabel xrlFirewall;
        private DevExpress.XtraReports.UI.XRPanel xrpVulns;
        private DevExpress.XtraReports.UI.XRPictureBox xpVulns;
        private DevExpress.XtraReports.UI.XRLabel xrlVulns;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;

        /// <summary>
        /// These caption colours pair with the sensorNA, sensorYes and sensorNo images in
        /// SetSensorState, so icon and text colour always change together.
        /// </summary>
        Color CONST_COLOR_NA = System.Drawing.Color.Gray;
        Color CONST_COLOR_YES = System.Drawing.Color.Green;
        Color CONST_COLOR_NO = System.Drawing.Color.Red;

        public SR09_Sensors()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Maps a tri-state value onto one sensor's picture and label. Only Disabled and Green are
        /// tested explicitly, so Red and any other value take the final branch and get the
        /// red-state image and colour.
        /// </summary>
        private void SetSensorState(Reports.TriStateSensor sensorState, XRPictureBox picture, XRLabel mainLabel)
        {
            try
            {
                if (sensorState == Reports.TriStateSensor.Disabled)
                {
                    picture.Image = Reports.Properties.Resources.sensorNA;
                    mainLabel.ForeColor = CONST_COLOR_NA;
                }
                else if (sensorState == Reports.TriStateSensor.Green)
                {
                    picture.Image = Reports.Properties.Resources.sensorYes;
                    mainLabel.ForeColor = CONST_COLOR_YES;
                }
                else
                {
                    picture.Image = Reports.Properties.Resources.sensorNo;
                    mainLabel.ForeColor = CONST_COLOR_NO;
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged and the exception is swallowed, so the report keeps
                // rendering. The sensor may keep its previous image or colour.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Picks a state from two counts, and red takes precedence. For example, 2 red and 5 green
        /// gives Red; 0 red and 3 green gives Green; 0 and 0 gives Disabled. Negative counts fall
        /// through the same way as zero.
        /// </summary>
        private Reports.TriStateSensor GetSensorState(int nRedCount, int nGreenCount)
        {
            Reports.TriStateSensor sensorState = Reports.TriStateSensor.Disabled;

            try
            {
                if (nRedCount > 0)
                    sensorState = Reports.TriStateSensor.Red;
                else if (nGreenCount > 0)
                    sensorState = Reports.TriStateSensor.Green;
                else
                    sensorState = Reports.TriStateSensor.Disabled;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return Reports.TriStateSensor.Disabled;
            }

            return sensorState;
        }

        /// <summary>
        /// Shared by both failure paths in ReportHeader_BeforePrint so that no sensor is left
        /// showing its design-time image. Each of the eight sensors gets the gray, not-available
        /// look.
        /// </summary>
        private void DisableAllSensors()
        {
            SetSensorState(Reports.TriStateSensor.Disabled, xpAudit, xrlAudit);
            SetSensorState(Reports.TriStateSensor.Disabled, xpCred, xrlCred);
            SetSensorState(Reports.TriStateSensor.Disabled, xpFirewall, xrlFirewall);
            SetSensorState(Reports.TriStateSensor.Disabled, xpMalware, xrlMalware);
            SetSensorState(Reports.TriStateSensor.Disabled, xpMissPatch, xrlMissPatch);
            SetSensorState(Reports.TriStateSensor.Disabled, xpMissSP, xrlMissSP);
            SetSensorState(Reports.TriStateSensor.Disabled, xpUnauth, xrlUnauth);
            SetSensorState(Reports.TriStateSensor.Disabled, xpVulns, xrlVulns);
        }

        /// <summary>
        /// Wired to the header band's BeforePrint in InitializeComponent, so it runs before the
        /// header renders and can still change images and colours. All sensor controls live in that
        /// header band.
        /// </summary>
        private void ReportHeader_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                System.Data.DataSet dsData;
                Reports.SensorsData sensorsStateCalc = new Reports.SensorsData();
                Reports.TriStateSensor sensorState;
                int nSensorRedCount;

                // Get the original data source.
                dsData = (System.Data.DataSet)Report.DataSource;

                // The DataSet must exist and hold a non-null first table before it is handed, as a
                // whole, to SensorsData.
                if ((dsData != null) && (dsData.Tables.Count > 0) && (dsData.Tables[0] != null))
                {
                    // The per-sensor getters are called only after GetSensorsStates returns true
                    // on this same instance. On false, no getter runs.
                    if (sensorsStateCalc.GetSensorsStates(dsData))
                    {
                        LANDETROLog.LogInfo("Setting sensors");

                        // Audit sensor
                        sensorState = sensorsStateCalc.GetAuditing(out nSensorRedCount);
                        // Each getter also returns a red count through the out parameter. Only the
                        // returned state is used here, and each call overwrites the count.
                        SetSensorState(sensorState, xpAudit, xrlAudit);

                        // Credential Setup sensor
                        sensorState = sensorsStateCalc.GetCredentials(out nSensorRedCount);
                        SetSensorState(sensorState, xpCred, xrlCred);

                        // Firewall sensor
                        sensorState = sensorsStateCalc.GetFirewall(out nSensorRedCount);
                        SetSensorState(sensorState, xpFirewall, xrlFirewall);

                        // Malware sensor
                        sensorState = sensorsStateCalc.GetMalwareProtection(out nSensorRedCount);
                        SetSensorState(sensorState, xpMalware, xrlMalware);

                        // Missing Patches sensor
                        sensorState = sensorsStateCalc.GetMissingPatches(out nSensorRedCount);
                        SetSensorState(sensorState, xpMissPatch, xrlMissPatch);

                        // Missing Service Packs sensor
                        sensorState = sensorsStateCalc.GetMissingServicePacks(out nSensorRedCount);
                        SetSensorState(sensorState, xpMissSP, xrlMissSP);

                        // Unauthorized Applications sensor
                        sensorState = sensorsStateCalc.GetUnauthorizedApplications(out nSensorRedCount);
                        SetSensorState(sensorState, xpUnauth, xrlUnauth);

                        // Vulnerabilities sensor
                        sensorState = sensorsStateCalc.GetVulnerabilities(out nSensorRedCount);
                        SetSensorState(sensorState, xpVulns, xrlVulns);
                    }
                    else
                    {
                        // The dataset had a table, but the state calculation reported failure.
                        LANDETROLog.LogWarning("Failed to get sensors states. Disabling all sensors.");
                        DisableAllSensors();
                    }
                }
                else
                {
                    // Covers a null DataSet, a DataSet with no tables, and a null first table.
                    LANDETROLog.LogWarning("Failed to get data from database. Disabling all sensors.");
                    DisableAllSensors();
                }

            }
            catch (Exception ex)
            {
                // A DataSource that is not a DataSet makes the cast throw, and the exception lands
                // here. An exception partway through the sensor sequence leaves earlier sensors
                // updated and later ones showing their design-time images.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so without this null check the call
            // below would throw on dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Designer-generated layout. The sensor panels sit in two columns, at x≈22 and x≈348, and
        /// in four rows at y = 29, 62.33, 95.67 and 129. Each panel is 33.33 high, so the header
        /// height of 162.33 is exactly 129 + 33.33. The left column holds MissPatch, MissSP, Vulns
        /// and Malware; the right column holds Firewall, Unauth, Audit and Cred. Margins are 100 on
        /// the left and right and 0 on the top and bottom. Ten parameters and the shared style
        /// sheet are registered here, and this is also where the header's BeforePrint handler is
        /// attached.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SR09_Sensors));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrpCred = new DevExpress.XtraReports.UI.XRPanel();
            this.xpCred = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrlCred = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_Sensor_CredSetup = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrpAudit = new DevExpress.XtraReports.UI.XRPanel();
            this.xpAudit = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrlAudit = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_Sensor_AuditStatus = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrpUnauth = new DevExpress.XtraReports.UI.XRPanel();
            this.xpUnauth = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrlUnauth = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_Sensor_UnauthApps = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrpFirewall = new DevExpress.XtraReports.UI.XRPanel();
            this.xpFirewall = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrlFirewall = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_Sensor_Firewall = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrpVulns = new DevExpress.XtraReports.UI.XRPanel();
            this.xpVulns = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrlVulns = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_Sensor_Vulnerabilities = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrpMalware = new DevExpress.XtraReports.UI.XRPanel();
            this.xpMalware = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrlMalware = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_Sensor_Malware = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrpMissSP = new DevExpress.XtraReports.UI.XRPanel();
            this.xpMissSP = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrlMissSP = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_Sensor_MissingSP = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrpMissPatch = new DevExpress.XtraReports.UI.XRPanel();
            this.xpMissPatch = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrlMissPatch = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_Sensor_MissingPatches = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblSR09 = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_SR09_SecuritySensors = new DevExpress.XtraReports.Parameters.Parameter();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.TitleRep1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.StandardTxt1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtTitle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtNormal1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtNoData1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtNormal2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtRepItemName1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.tblHeader1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.tblFirstColumnItem1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.tblStandardItemEven1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.tblStandardItemOdd1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtHeading1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtHeading2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.regOdd1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.regEven1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtBold1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.regBordered1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtPageNo1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtHeading3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtSearchHeading1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtHeading4 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtHeading5 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtBoldEven1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtBoldOdd1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtNormalEven1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtNormalOdd1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtSearchNormal1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtBold2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtBold3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.PAR_IsScheduled = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrpCred
            // 
            this.xrpCred.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xpCred,
            this.xrlCred});
            this.xrpCred.LocationFloat = new DevExpress.Utils.PointFloat(348.3334F, 129F);
            this.xrpCred.Name = "xrpCred";
            this.xrpCred.SizeF = new System.Drawing.SizeF(291.6667F, 33.33333F);
            // 
            // xpCred
            // 
            this.xpCred.Image = ((System.Drawing.Image)(resources.GetObject("xpCred.Image")));
            this.xpCred.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xpCred.Name = "xpCred";
            this.xpCred.SizeF = new System.Drawing.SizeF(32F, 32F);
            this.xpCred.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
            // 
            // xrlCred
            // 
            this.xrlCred.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Sensor_CredSetup, "Text", "")});
            this.xrlCred.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrlCred.LocationFloat = new DevExpress.Utils.PointFloat(38.95665F, 0F);
            this.xrlCred.Name = "xrlCred";
            this.xrlCred.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlCred.SizeF = new System.Drawing.SizeF(252.7101F, 32F);
            this.xrlCred.StyleName = "txtNormal2";
            this.xrlCred.StylePriority.UseFont = false;
            this.xrlCred.StylePriority.UseTextAlignment = false;
            this.xrlCred.Text = "Missing Patches";
            this.xrlCred.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // IDS_Sensor_CredSetup
            // 
            this.IDS_Sensor_CredSetup.Name = "IDS_Sensor_CredSetup";
            this.IDS_Sensor_CredSetup.Value = "";
            // 
            // xrpAudit
            // 
            this.xrpAudit.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xpAudit,
            this.xrlAudit});
            this.xrpAudit.LocationFloat = new DevExpress.Utils.PointFloat(348.3333F, 95.66663F);
            this.xrpAudit.Name = "xrpAudit";
            this.xrpAudit.SizeF = new System.Drawing.SizeF(291.6667F, 33.33333F);
            // 
            // xpAudit
            // 
            this.xpAudit.Image = ((System.Drawing.Image)(resources.GetObject("xpAudit.Image")));
            this.xpAudit.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xpAudit.Name = "xpAudit";
            this.xpAudit.SizeF = new System.Drawing.SizeF(32F, 32F);
            this.xpAudit.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
            // 
            // xrlAudit
            // 
            this.xrlAudit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Sensor_AuditStatus, "Text", "")});
            this.xrlAudit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrlAudit.LocationFloat = new DevExpress.Utils.PointFloat(38.95665F, 0F);
            this.xrlAudit.Name = "xrlAudit";
            this.xrlAudit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlAudit.SizeF = new System.Drawing.SizeF(252.7101F, 32F);
            this.xrlAudit.StyleName = "txtNormal2";
            this.xrlAudit.StylePriority.UseFont = false;
            this.xrlAudit.StylePriority.UseTextAlignment = false;
            this.xrlAudit.Text = "Missing Patches";
            this.xrlAudit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // IDS_Sensor_AuditStatus
            // 
            this.IDS_Sensor_AuditStatus.Name = "IDS_Sensor_AuditStatus";
            this.IDS_Sensor_AuditStatus.Value = "";
            // 
            // xrpUnauth
            // 
            this.xrpUnauth.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xpUnauth,
            this.xrlUnauth});
            this.xrpUnauth.LocationFloat = new DevExpress.Utils.PointFloat(348.3333F, 62.33333F);
            this.xrpUnauth.Name = "xrpUnauth";
            this.xrpUnauth.SizeF = new System.Drawing.SizeF(291.6667F, 33.33333F);
            // 
            // xpUnauth
            // 
            this.xpUnauth.Image = ((System.Drawing.Image)(resources.GetObject("xpUnauth.Image")));
            this.xpUnauth.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xpUnauth.Name = "xpUnauth";
            this.xpUnauth.SizeF = new System.Drawing.SizeF(32F, 32F);
            this.xpUnauth.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
            // 
            // xrlUnauth
            // 
            this.xrlUnauth.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Sensor_UnauthApps, "Text", "")});
            this.xrlUnauth.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrlUnauth.LocationFloat = new DevExpress.Utils.PointFloat(38.95665F, 0F);
            this.xrlUnauth.Name = "xrlUnauth";
            this.xrlUnauth.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlUnauth.SizeF = new System.Drawing.SizeF(252.7101F, 32F);
            this.xrlUnauth.StyleName = "txtNormal2";
            this.xrlUnauth.StylePriority.UseFont = false;
            this.xrlUnauth.StylePriority.UseTextAlignment = false;
            this.xrlUnauth.Text = "Missing Patches";
            this.xrlUnauth.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // IDS_Sensor_UnauthApps
            // 
            this.IDS_Sensor_UnauthApps.Name = "IDS_Sensor_UnauthApps";
            this.IDS_Sensor_UnauthApps.Value = "";
            // 
            // xrpFirewall
            // 
            this.xrpFirewall.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xpFirewall,
            this.xrlFirewall});
            this.xrpFirewall.LocationFloat = new DevExpress.Utils.PointFloat(348.3333F, 29F);
            this.xrpFirewall.Name = "xrpFirewall";
            this.xrpFirewall.SizeF = new System.Drawing.SizeF(291.6667F, 33.33333F);
            // 
            // xpFirewall
            // 
            this.xpFirewall.Image = ((System.Drawing.Image)(resources.GetObject("xpFirewall.Image")));
            this.xpFirewall.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xpFirewall.Name = "xpFirewall";
            this.xpFirewall.SizeF = new System.Drawing.SizeF(32F, 32F);
            this.xpFirewall.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
            // 
            // xrlFirewall
            // 
            this.xrlFirewall.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Sensor_Firewall, "Text", "")});
            this.xrlFirewall.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrlFirewall.LocationFloat = new DevExpress.Utils.PointFloat(38.95665F, 0F);
            this.xrlFirewall.Name = "xrlFirewall";
            this.xrlFirewall.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlFirewall.SizeF = new System.Drawing.SizeF(252.7101F, 32F);
            this.xrlFirewall.StyleName = "txtNormal2";
            this.xrlFirewall.StylePriority.UseFont = false;
            this.xrlFirewall.StylePriority.UseTextAlignment = false;
            this.xrlFirewall.Text = "Missing Patches";
            this.xrlFirewall.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // IDS_Sensor_Firewall
            // 
            this.IDS_Sensor_Firewall.Name = "IDS_Sensor_Firewall";
            this.IDS_Sensor_Firewall.Value = "";
            // 
            // xrpVulns
            // 
            this.xrpVulns.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xpVulns,
            this.xrlVulns});
            this.xrpVulns.LocationFloat = new DevExpress.Utils.PointFloat(21.99999F, 95.66663F);
            this.xrpVulns.Name = "xrpVulns";
            this.xrpVulns.SizeF = new System.Drawing.SizeF(291.6667F, 33.33333F);
            // 
            // xpVulns
            // 
            this.xpVulns.Image = ((System.Drawing.Image)(resources.GetObject("xpVulns.Image")));
            this.xpVulns.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xpVulns.Name = "xpVulns";
            this.xpVulns.SizeF = new System.Drawing.SizeF(32F, 32F);
            this.xpVulns.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
            // 
            // xrlVulns
            // 
            this.xrlVulns.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Sensor_Vulnerabilities, "Text", "")});
            this.xrlVulns.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrlVulns.LocationFloat = new DevExpress.Utils.PointFloat(38.95665F, 0F);
            this.xrlVulns.Name = "xrlVulns";
            this.xrlVulns.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlVulns.SizeF = new System.Drawing.SizeF(252.7101F, 32F);
            this.xrlVulns.StyleName = "txtNormal2";
            this.xrlVulns.StylePriority.UseFont = false;
            this.xrlVulns.StylePriority.UseTextAlignment = false;
            this.xrlVulns.Text = "Missing Patches";
            this.xrlVulns.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // IDS_Sensor_Vulnerabilities
            // 
            this.IDS_Sensor_Vulnerabilities.Name = "IDS_Sensor_Vulnerabilities";
            this.IDS_Sensor_Vulnerabilities.Value = "";
            // 
            // xrpMalware
            // 
            this.xrpMalware.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xpMalware,
            this.xrlMalware});
            this.xrpMalware.LocationFloat = new DevExpress.Utils.PointFloat(21.99999F, 129F);
            this.xrpMalware.Name = "xrpMalware";
            this.xrpMalware.SizeF = new System.Drawing.SizeF(291.6667F, 33.33333F);
            // 
            // xpMalware
            // 
            this.xpMalware.Image = ((System.Drawing.Image)(resources.GetObject("xpMalware.Image")));
            this.xpMalware.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xpMalware.Name = "xpMalware";
            this.xpMalware.SizeF = new System.Drawing.SizeF(32F, 32F);
            this.xpMalware.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
            // 
            // xrlMalware
            // 
            this.xrlMalware.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Sensor_Malware, "Text", "")});
            this.xrlMalware.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrlMalware.LocationFloat = new DevExpress.Utils.PointFloat(38.95665F, 0F);
            this.xrlMalware.Name = "xrlMalware";
            this.xrlMalware.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlMalware.SizeF = new System.Drawing.SizeF(252.7101F, 32F);
            this.xrlMalware.StyleName = "txtNormal2";
            this.xrlMalware.StylePriority.UseFont = false;
            this.xrlMalware.StylePriority.UseTextAlignment = false;
            this.xrlMalware.Text = "Missing Patches";
            this.xrlMalware.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // IDS_Sensor_Malware
            // 
            this.IDS_Sensor_Malware.Name = "IDS_Sensor_Malware";
            this.IDS_Sensor_Malware.Value = "";
            // 
            // xrpMissSP
            // 
            this.xrpMissSP.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xpMissSP,
            this.xrlMissSP});
            this.xrpMissSP.LocationFloat = new DevExpress.Utils.PointFloat(22.00006F, 62.33333F);
            this.xrpMissSP.Name = "xrpMissSP";
            this.xrpMissSP.SizeF = new System.Drawing.SizeF(291.6667F, 33.33333F);
            // 
            // xpMissSP
            // 
            this.xpMissSP.Image = ((System.Drawing.Image)(resources.GetObject("xpMissSP.Image")));
            this.xpMissSP.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xpMissSP.Name = "xpMissSP";
            this.xpMissSP.SizeF = new System.Drawing.SizeF(32F, 32F);
            this.xpMissSP.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
            // 
            // xrlMissSP
            // 
            this.xrlMissSP.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Sensor_MissingSP, "Text", "")});
            this.xrlMissSP.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrlMissSP.LocationFloat = new DevExpress.Utils.PointFloat(38.95665F, 0F);
            this.xrlMissSP.Name = "xrlMissSP";
            this.xrlMissSP.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlMissSP.SizeF = new System.Drawing.SizeF(252.7101F, 32F);
            this.xrlMissSP.StyleName = "txtNormal2";
            this.xrlMissSP.StylePriority.UseFont = false;
            this.xrlMissSP.StylePriority.UseTextAlignment = false;
            this.xrlMissSP.Text = "Missing Patches";
            this.xrlMissSP.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // IDS_Sensor_MissingSP
            // 
            this.IDS_Sensor_MissingSP.Name = "IDS_Sensor_MissingSP";
            this.IDS_Sensor_MissingSP.Value = "";
            // 
            // xrpMissPatch
            // 
            this.xrpMissPatch.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xpMissPatch,
            this.xrlMissPatch});
            this.xrpMissPatch.LocationFloat = new DevExpress.Utils.PointFloat(21.99999F, 29F);
            this.xrpMissPatch.Name = "xrpMissPatch";
            this.xrpMissPatch.SizeF = new System.Drawing.SizeF(291.6667F, 33.33333F);
            // 
            // xpMissPatch
            // 
            this.xpMissPatch.Image = ((System.Drawing.Image)(resources.GetObject("xpMissPatch.Image")));
            this.xpMissPatch.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xpMissPatch.Name = "xpMissPatch";
            this.xpMissPatch.SizeF = new System.Drawing.SizeF(32F, 32F);
            this.xpMissPatch.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
            // 
            // xrlMissPatch
            // 
            this.xrlMissPatch.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Sensor_MissingPatches, "Text", "")});
            this.xrlMissPatch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrlMissPatch.LocationFloat = new DevExpress.Utils.PointFloat(38.95665F, 0F);
            this.xrlMissPatch.Name = "xrlMissPatch";
            this.xrlMissPatch.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlMissPatch.SizeF = new System.Drawing.SizeF(252.7101F, 32F);
            this.xrlMissPatch.StyleName = "txtNormal2";
            this.xrlMissPatch.StylePriority.UseFont = false;
            this.xrlMissPatch.StylePriority.UseTextAlignment = false;
            this.xrlMissPatch.Text = "Missing Patches";
            this.xrlMissPatch.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // IDS_Sensor_MissingPatches
            // 
            this.IDS_Sensor_MissingPatches.Name = "IDS_Sensor_MissingPatches";
            this.IDS_Sensor_MissingPatches.Value = "";
            // 
            // lblSR09
            // 
            this.lblSR09.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.lblSR09.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(210)))), ((int)(((byte)(234)))));
            this.lblSR09.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblSR09.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_SR09_SecuritySensors, "Text", "")});
            this.lblSR09.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSR09.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblSR09.Name = "lblSR09";
            this.lblSR09.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSR09.SizeF = new System.Drawing.SizeF(645F, 25F);
            this.lblSR09.StyleName = "TitleRep1";
            this.lblSR09.Text = "Security Sensors";
            // 
            // IDS_SR09_SecuritySensors
            // 
            this.IDS_SR09_SecuritySensors.Name = "IDS_SR09_SecuritySensors";
            this.IDS_SR09_SecuritySensors.Value = "";
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TitleRep1
            // 
            this.TitleRep1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitleRep1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TitleRep1.Name = "TitleRep1";
            // 
            // StandardTxt1
            // 
            this.StandardTxt1.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StandardTxt1.Name = "StandardTxt1";
            // 
            // txtTitle1
            // 
            this.txtTitle1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTitle1.ForeColor = System.Drawing.Color.Silver;
            this.txtTitle1.Name = "txtTitle1";
            // 
            // txtNormal1
            // 
            this.txtNormal1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNormal1.Name = "txtNormal1";
            this.txtNormal1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtNoData1
            // 
            this.txtNoData1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoData1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtNoData1.Name = "txtNoData1";
            this.txtNoData1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // txtNormal2
            // 
            this.txtNormal2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNormal2.Name = "txtNormal2";
            this.txtNormal2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtRepItemName1
            // 
            this.txtRepItemName1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtRepItemName1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtRepItemName1.BorderWidth = 2;
            this.txtRepItemName1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRepItemName1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtRepItemName1.Name = "txtRepItemName1";
            // 
            // tblHeader1
            // 
            this.tblHeader1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.tblHeader1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblHeader1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblHeader1.BorderWidth = 2;
            this.tblHeader1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblHeader1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblHeader1.Name = "tblHeader1";
            this.tblHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblFirstColumnItem1
            // 
            this.tblFirstColumnItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.tblFirstColumnItem1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblFirstColumnItem1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tblFirstColumnItem1.BorderWidth = 1;
            this.tblFirstColumnItem1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblFirstColumnItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblFirstColumnItem1.Name = "tblFirstColumnItem1";
            // 
            // tblStandardItemEven1
            // 
            this.tblStandardItemEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemEven1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblStandardItemEven1.Name = "tblStandardItemEven1";
            this.tblStandardItemEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemEven1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblStandardItemOdd1
            // 
            this.tblStandardItemOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.tblStandardItemOdd1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemOdd1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemOdd1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblStandardItemOdd1.Name = "tblStandardItemOdd1";
            this.tblStandardItemOdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemOdd1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // txtHeading1
            // 
            this.txtHeading1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtHeading1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading1.BorderWidth = 2;
            this.txtHeading1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading1.Name = "txtHeading1";
            // 
            // txtHeading2
            // 
            this.txtHeading2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtHeading2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.txtHeading2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading2.BorderWidth = 1;
            this.txtHeading2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.txtHeading2.Name = "txtHeading2";
            this.txtHeading2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // regOdd1
            // 
            this.regOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.regOdd1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.regOdd1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.regOdd1.BorderWidth = 1;
            this.regOdd1.Name = "regOdd1";
            // 
            // regEven1
            // 
            this.regEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.regEven1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.regEven1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.regEven1.BorderWidth = 1;
            this.regEven1.Name = "regEven1";
            // 
            // txtBold1
            // 
            this.txtBold1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBold1.Name = "txtBold1";
            this.txtBold1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // regBordered1
            // 
            this.regBordered1.BackColor = System.Drawing.Color.Empty;
            this.regBordered1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.regBordered1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.regBordered1.BorderWidth = 2;
            this.regBordered1.Name = "regBordered1";
            // 
            // txtPageNo1
            // 
            this.txtPageNo1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPageNo1.ForeColor = System.Drawing.Color.DarkGray;
            this.txtPageNo1.Name = "txtPageNo1";
            // 
            // txtHeading3
            // 
            this.txtHeading3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.txtHeading3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading3.BorderWidth = 1;
            this.txtHeading3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.txtHeading3.Name = "txtHeading3";
            this.txtHeading3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtSearchHeading1
            // 
            this.txtSearchHeading1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchHeading1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtSearchHeading1.Name = "txtSearchHeading1";
            // 
            // txtHeading4
            // 
            this.txtHeading4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.txtHeading4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading4.BorderWidth = 1;
            this.txtHeading4.Font = new System.Drawing.Font("Arial", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.txtHeading4.Name = "txtHeading4";
            this.txtHeading4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtHeading5
            // 
            this.txtHeading5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.txtHeading5.Name = "txtHeading5";
            this.txtHeading5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtBoldEven1
            // 
            this.txtBoldEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtBoldEven1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtBoldEven1.Name = "txtBoldEven1";
            this.txtBoldEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtBoldOdd1
            // 
            this.txtBoldOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.txtBoldOdd1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtBoldOdd1.Name = "txtBoldOdd1";
            this.txtBoldOdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtNormalEven1
            // 
            this.txtNormalEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtNormalEven1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtNormalEven1.Name = "txtNormalEven1";
            this.txtNormalEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtNormalOdd1
            // 
            this.txtNormalOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.txtNormalOdd1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNormalOdd1.Name = "txtNormalOdd1";
            this.txtNormalOdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtSearchNormal1
            // 
            this.txtSearchNormal1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchNormal1.Name = "txtSearchNormal1";
            this.txtSearchNormal1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtBold2
            // 
            this.txtBold2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBold2.Name = "txtBold2";
            this.txtBold2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtBold3
            // 
            this.txtBold3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBold3.Name = "txtBold3";
            this.txtBold3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // PAR_IsScheduled
            // 
            this.PAR_IsScheduled.Name = "PAR_IsScheduled";
            this.PAR_IsScheduled.Value = "";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblSR09,
            this.xrpMissPatch,
            this.xrpMissSP,
            this.xrpMalware,
            this.xrpVulns,
            this.xrpFirewall,
            this.xrpUnauth,
            this.xrpAudit,
            this.xrpCred});
            this.ReportHeader.HeightF = 162.3333F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.ReportHeader_BeforePrint);
            // 
            // SR09_Sensors
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader});
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 0, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.IDS_SR09_SecuritySensors,
            this.IDS_Sensor_AuditStatus,
            this.IDS_Sensor_CredSetup,
            this.IDS_Sensor_Firewall,
            this.IDS_Sensor_Malware,
            this.IDS_Sensor_MissingPatches,
            this.IDS_Sensor_MissingSP,
            this.IDS_Sensor_UnauthApps,
            this.IDS_Sensor_Vulnerabilities,
            this.PAR_IsScheduled});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.TitleRep1,
            this.StandardTxt1,
            this.txtTitle1,
            this.txtNormal1,
            this.txtNoData1,
            this.txtNormal2,
            this.txtRepItemName1,
            this.tblHeader1,
            this.tblFirstColumnItem1,
            this.tblStandardItemEven1,
            this.tblStandardItemOdd1,
            this.txtHeading1,
            this.txtHeading2,
            this.regOdd1,
            this.regEven1,
            this.txtBold1,
            this.regBordered1,
            this.txtPageNo1,
            this.txtHeading3,
            this.txtSearchHeading1,
            this.txtHeading4,
            this.txtHeading5,
            this.txtBoldEven1,
            this.txtBoldOdd1,
            this.txtNormalEven1,
            this.txtNormalOdd1,
            this.txtSearchNormal1,
            this.txtBold2,
            this.txtBold3});
            this.Version = "9.3";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
