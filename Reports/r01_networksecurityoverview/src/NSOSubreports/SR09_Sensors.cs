/*
 * Fills a report header with eight sensor panels, each showing an icon, a caption bound to a
 * report parameter, a computer-count label and a two-series full-stacked bar chart. When a
 * BeforePrint event fires, ReportHeader_BeforePrint hands the report's DataSource, cast to a
 * DataSet, to a new SensorsData. If loading succeeds, it asks SensorsData for each sensor's state
 * and affected count and passes them, with SelectedComputersCount as the total, to SetSensorState.
 * SetSensorState rewrites one panel's chart points, icon, caption color and count text. Errors are
 * logged and swallowed, so a panel that is not reached keeps its designer defaults.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.Parameters;
using Reports;
using NorveRio;

namespace NSOSubreports
{
    public class SR09_Sensors : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Caption fore colors for the three branches of SetSensorState: disabled, green, and every
        /// other state.
        /// </summary>
        private Color CONST_COLOR_NA = Color.Gray;
        private Color CONST_COLOR_YES = Color.Green;
        private Color CONST_COLOR_NO = Color.Red;
        /// <summary>
        /// Replaced with a new instance each time the header handler runs, so it only holds the
        /// sensor results from the latest print pass.
        /// </summary>
        private SensorsData _sensorsData;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrlMissPatch;
        private DevExpress.XtraReports.UI.XRLabel lblSR09;
        private DevExpress.XtraReports.UI.XRChart xrcMissPatch;
        private DevExpress.XtraReports.UI.XRPanel xrpMissPatch;
        private DevExpress.XtraReports.UI.XRPictureBox xpMissPatch;
        private DevExpress.XtraReports.UI.XRLabel xrlMissPatchComps;
        /// <summary>
        /// The eight IDS_Sensor parameters are bound to the Text of the matching caption labels;
        /// their Value starts empty here, so the caption shows whatever is assigned to them before
        /// printing.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_Sensor_AuditStatus;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Sensor_CredSetup;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Sensor_Firewall;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Sensor_Malware;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Sensor_MissingPatches;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Sensor_MissingSP;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Sensor_UnauthApps;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Sensor_Vulnerabilities;
        /// <summary>
        /// Used as a String.Format pattern with {0} as the affected count and {1} as the total
        /// computer count.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_ComputersPerFormat;
        private DevExpress.XtraReports.UI.XRPanel xrpFirewall;
        private DevExpress.XtraReports.UI.XRLabel xrlFirewallComps;
        private DevExpress.XtraReports.UI.XRPictureBox xpFirewall;
        private DevExpress.XtraReports.UI.XRLabel xrlFirewall;
        private DevExpress.XtraReports.UI.XRChart xrcFirewall;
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
        private DevExpress.XtraReports.UI.XRPanel xrpMalware;
        private DevExpress.XtraReports.UI.XRPictureBox xpMalware;
        private DevExpress.XtraReports.UI.XRLabel xrlMalwareComps;
        private DevExpress.XtraReports.UI.XRLabel xrlMalware;
        private DevExpress.XtraReports.UI.XRChart xrcMalware;
        private DevExpress.XtraReports.UI.XRPanel xrpVulns;
        private DevExpress.XtraReports.UI.XRPictureBox xpVulns;
        private DevExpress.XtraReports.UI.XRLabel xrlVulnsComps;
        private DevExpress.XtraReports.UI.XRLabel xrlVulns;
        private DevExpress.XtraReports.UI.XRChart xrcVulns;
        private DevExpress.XtraReports.UI.XRPanel xrpMissSP;
        private DevExpress.XtraReports.UI.XRPictureBox xpMissSP;
        private DevExpress.XtraReports.UI.XRLabel xrlMissSPComps;
        private DevExpress.XtraReports.UI.XRLabel xrlMissSP;
        private DevExpress.XtraReports.UI.XRChart xrcMissSP;
        private DevExpress.XtraReports.UI.XRPanel xrpCred;
        private DevExpress.XtraReports.UI.XRPictureBox xpCred;
        private DevExpress.XtraReports.UI.XRLabel xrlCredComps;
        private DevExpress.XtraReports.UI.XRLabel xrlCred;
        private DevExpress.XtraReports.UI.XRChart xrcCred;
        private DevExpress.XtraReports.UI.XRPanel xrpAudit;
        private DevExpress.XtraReports.UI.XRPictureBox xpAudit;
        private DevExpress.XtraReports.UI.XRLabel xrlAuditComps;
        private DevExpress.XtraReports.UI.XRLabel xrlAudit;
        private DevExpress.XtraReports.UI.XRChart xrcAudit;
        private DevExpress.XtraReports.UI.XRPanel xrpUnauth;
        private DevExpress.XtraReports.UI.XRPictureBox xpUnauth;
        private DevExpress.XtraReports.UI.XRLabel xrlUnauthComps;
        private DevExpress.XtraReports.UI.XRLabel xrlUnauth;
        private DevExpress.XtraReports.UI.XRChart xrcUnauth;
        private DevExpress.XtraReports.Parameters.Parameter PAR_IsScheduled;
        private DevExpress.XtraReports.Parameters.Parameter IDS_SR09_SecuritySensors;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;

        /// <summary>
        /// C'tor
        /// </summary>
        public SR09_Sensors()
        {
            // Creates every control, series and parameter field; the print handlers dereference
            // them, so this must run before any printing.
            InitializeComponent();
        }

        /// <summary>
        /// Sets the state of a sensor button, sensor icon, and # of computers in sensor state
        /// </summary>
        private void SetSensorState(TriStateSensor sensorState, int nTotalCompsCount, int nCompsCount,
            XRChart chart, XRPictureBox picture, XRLabel mainLabel, XRLabel compLabel)
        {
            // Guards the whole update, so a failure part-way leaves this panel partly updated
            // while the other panels are still processed by the caller.
            try
            {
                // Set sensor chart states
                chart.Series[0].Points.Clear();
                // Both series must already exist. The designer gives each chart exactly two,
                // seeded with sample points 23 and 100; clearing them keeps those samples out of
                // the printed bar.
                chart.Series[1].Points.Clear();
                // The first series holds the affected count and the second holds the rest of the
                // total. Because the view is full-stacked, the bar shows the affected share. For
                // example, a total of 40 and a count of 10 give points 10 and 30, so the first
                // palette color fills 25% and white fills 75%.
                chart.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint("level1", nCompsCount));
                chart.Series[1].Points.Add(new DevExpress.XtraCharts.SeriesPoint("level1", nTotalCompsCount - nCompsCount));

                // Set sensor state
                if (TriStateSensor.Disabled == sensorState)
                {
                    // For a disabled sensor, the label always reports "0" affected computers, even
                    // though the chart above still used nCompsCount.
                    picture.Image = Reports.Properties.Resources.sensorNA;
                    mainLabel.ForeColor = CONST_COLOR_NA;
                    compLabel.Text = String.Format(IDS_ComputersPerFormat.Value.ToString(), "0", nTotalCompsCount.ToString());
                }
                else if (TriStateSensor.Green == sensorState)
                {
                    picture.Image = Reports.Properties.Resources.sensorYes;
                    mainLabel.ForeColor = CONST_COLOR_YES;
                    compLabel.Text = String.Format(IDS_ComputersPerFormat.Value.ToString(), 
                        nCompsCount.ToString(), nTotalCompsCount.ToString());
                }
                else
                {
                    // Reached by every state other than Disabled and Green.
                    picture.Image = Reports.Properties.Resources.sensorNo;
                    mainLabel.ForeColor = CONST_COLOR_NO;
                    compLabel.Text = String.Format(IDS_ComputersPerFormat.Value.ToString(),
                        nCompsCount.ToString(), nTotalCompsCount.ToString());
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged; the stack trace and the sensor involved
                // are not recorded.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Wired to both the ReportHeader band's and the report's BeforePrint events. Each call
        /// rebuilds SensorsData and overwrites all eight panels, so the last call decides what
        /// prints.
        /// </summary>
        private void ReportHeader_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // A DataSource of any type other than DataSet throws InvalidCastException here,
                // which the outer catch logs, leaving every panel at its designer defaults.
                DataSet xrSOSqlSource = (DataSet)this.Report.DataSource;
                _sensorsData = new SensorsData();
                // The per-sensor getters below are only called after GetSensorsStates returns
                // true; on false nothing is changed except a warning in the log.
                if (_sensorsData.GetSensorsStates(xrSOSqlSource))
                {
                    LANDETROLog.LogInfo("Sensors states successfully retrieved");
                    LANDETROLog.LogInfo("Setting sensors states");
                    // Reused as the out argument for every sensor; each getter overwrites it
                    // before SetSensorState reads it.
                    int nCompsCount = 0;

                    // Missing Patches
                    LANDETROLog.LogInfo("Setting Missing Patches sensor");
                    // An exception thrown by any getter skips all later sensors in this sequence,
                    // because only SetSensorState catches its own failures.
                    TriStateSensor sensorState = _sensorsData.GetMissingPatches(out nCompsCount);
                    // Every panel uses the same SelectedComputersCount as its total, so all bars
                    // share one scale.
                    SetSensorState(sensorState, _sensorsData.SelectedComputersCount, nCompsCount,
                        xrcMissPatch, xpMissPatch, xrlMissPatch, xrlMissPatchComps);

                    // Missing Service Packs
                    LANDETROLog.LogInfo("setting Missing Service Packs sensor");
                    sensorState = _sensorsData.GetMissingServicePacks(out nCompsCount);
                    SetSensorState(sensorState, _sensorsData.SelectedComputersCount, nCompsCount,
                        xrcMissSP, xpMissSP, xrlMissSP, xrlMissSPComps);

                    // Vulnerabilities
                    LANDETROLog.LogInfo("setting Vulnerabilities sensor");
                    sensorState = _sensorsData.GetVulnerabilities(out nCompsCount);
                    SetSensorState(sensorState, _sensorsData.SelectedComputersCount, nCompsCount,
                        xrcVulns, xpVulns, xrlVulns, xrlVulnsComps);

                    // Malware Protection
                    LANDETROLog.LogInfo("setting Malware sensor");
                    sensorState = _sensorsData.GetMalwareProtection(out nCompsCount);
                    SetSensorState(sensorState, _sensorsData.SelectedComputersCount, nCompsCount,
                        xrcMalware, xpMalware, xrlMalware, xrlMalwareComps);

                    // Firewall
                    LANDETROLog.LogInfo("setting Firewall sensor");
                    sensorState = _sensorsData.GetFirewall(out nCompsCount);
                    SetSensorState(sensorState, _sensorsData.SelectedComputersCount, nCompsCount,
                        xrcFirewall, xpFirewall, xrlFirewall, xrlFirewallComps);

                    // Unauthorized Applications 
                    LANDETROLog.LogInfo("setting Unauthorized Applications sensor");
                    sensorState = _sensorsData.GetUnauthorizedApplications(out nCompsCount);
                    SetSensorState(sensorState, _sensorsData.SelectedComputersCount, nCompsCount,
                        xrcUnauth, xpUnauth, xrlUnauth, xrlUnauthComps);

                    // Audit Status
                    LANDETROLog.LogInfo("setting Audit Status sensor");
                    sensorState = _sensorsData.GetAuditing(out nCompsCount);
                    SetSensorState(sensorState, _sensorsData.SelectedComputersCount, nCompsCount,
                        xrcAudit, xpAudit, xrlAudit, xrlAuditComps);

                    // Credentials Setup 
                    LANDETROLog.LogInfo("setting Credentials Setup sensor");
                    sensorState = _sensorsData.GetCredentials(out nCompsCount);
                    SetSensorState(sensorState, _sensorsData.SelectedComputersCount, nCompsCount,
                        xrcCred, xpCred, xrlCred, xrlCredComps);
                }
                else
                {
                    // Panels keep their designer icons, sample chart points and "x Computers" text
                    // in this case.
                    LANDETROLog.LogWarning("Failed to retrieve sensors states");
                }
            }
            catch (Exception ex)
            {
                // Catches failures outside SetSensorState, such as the cast, loading the states,
                // or a getter, and logs only the message.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Disposes the components container only when called from Dispose() and the container
        /// exists, then lets the base report release its bands and controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a 262-unit-high report header with the title label and eight
        /// identical 307×55 panels in two columns at x≈1 and x≈332.7. They sit in rows at y≈32, 87,
        /// 142 and 198: missing patches, service packs, vulnerabilities and malware on the left,
        /// and firewall, unauthorized applications, audit and credentials on the right. Each chart
        /// uses a rotated XY diagram with hidden axes and grid, two full-stacked bar series with
        /// hidden labels and legend entries, and a two-entry "RedWhite" palette. BeginInit/EndInit
        /// bracket the chart setup so the property assignments are applied together. The
        /// BeforePrint handler is registered on both the header band and the report.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SR09_Sensors));
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.FullStackedBarSeriesLabel fullStackedBarSeriesLabel1 = new DevExpress.XtraCharts.FullStackedBarSeriesLabel();
            DevExpress.XtraCharts.SeriesPoint seriesPoint1 = new DevExpress.XtraCharts.SeriesPoint("Level1", new object[] { ((object)(23)) });
            DevExpress.XtraCharts.FullStackedBarSeriesView fullStackedBarSeriesView1 = new DevExpress.XtraCharts.FullStackedBarSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.FullStackedBarSeriesLabel fullStackedBarSeriesLabel2 = new DevExpress.XtraCharts.FullStackedBarSeriesLabel();
            DevExpress.XtraCharts.SeriesPoint seriesPoint2 = new DevExpress.XtraCharts.SeriesPoint("Level1", new object[] { ((object)(100)) });
            DevExpress.XtraCharts.FullStackedBarSeriesView fullStackedBarSeriesView2 = new DevExpress.XtraCharts.FullStackedBarSeriesView();
            DevExpress.XtraCharts.FullStackedBarSeriesLabel fullStackedBarSeriesLabel3 = new DevExpress.XtraCharts.FullStackedBarSeriesLabel();
            DevExpress.XtraCharts.FullStackedBarSeriesView fullStackedBarSeriesView3 = new DevExpress.XtraCharts.FullStackedBarSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram2 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.FullStackedBarSeriesLabel fullStackedBarSeriesLabel4 = new DevExpress.XtraCharts.FullStackedBarSeriesLabel();
            DevExpress.XtraCharts.SeriesPoint seriesPoint3 = new DevExpress.XtraCharts.SeriesPoint("Level1", new object[] { ((object)(23)) });
            DevExpress.XtraCharts.FullStackedBarSeriesView fullStackedBarSeriesView4 = new DevExpress.XtraCharts.FullStackedBarSeriesView();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.FullStackedBarSeriesLabel fullStackedBarSeriesLabel5 = new DevExpress.XtraCharts.FullStackedBarSeriesLabel();
            DevExpress.XtraCharts.SeriesPoint seriesPoint4 = new DevExpress.XtraCharts.SeriesPoint("Level1", new object[] { ((object)(100)) });
            DevExpress.XtraCharts.FullStackedBarSeriesView fullStackedBarSeriesView5 = new DevExpress.XtraCharts.FullStackedBarSeriesView();
            DevExpress.XtraCharts.FullStackedBarSeriesLabel fullStackedBarSeriesLabel6 = new DevExpress.XtraCharts.FullStackedBarSeriesLabel();
            DevExpress.XtraCharts.FullStackedBarSeriesView fullStackedBarSeriesView6 = new DevExpress.XtraCharts.FullStackedBarSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram3 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series5 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.FullStackedBarSeriesLabel fullStackedBarSeriesLabel7 = new DevExpress.XtraCharts.FullStackedBarSeriesLabel();
            DevExpress.XtraCharts.SeriesPoint seriesPoint5 = new DevExpress.XtraCharts.SeriesPoint("Level1", new object[] { ((object)(23)) });
            DevExpress.XtraCharts.FullStackedBarSeriesView fullStackedBarSeriesView7 = new DevExpress.XtraCharts.FullStackedBarSeriesView();
            DevExpress.XtraCharts.Series series6 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.FullStackedBarSeriesLabel fullStackedBarSeriesLabel8 = new DevExpress.XtraCharts.FullStackedBarSeriesLabel();
            DevExpress.XtraCharts.SeriesPoint seriesPoint6 = new DevExpress.XtraCharts.SeriesPoint("Level1", new object[] { ((object)(100)) });
            DevExpress.XtraCharts.FullStackedBarSeriesView fullStackedBarSeriesView8 = new DevExpress.XtraCharts.FullStackedBarSeriesView();
            DevExpress.XtraCharts.FullStackedBarSeriesLabel fullStackedBarSeriesLabel9 = new DevExpress.XtraCharts.FullStackedBarSeriesLabel();
            DevExpress.XtraCharts.FullStackedBarSeriesView fullStackedBarSeriesView9 = new DevExpress.XtraCharts.FullStackedBarSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram4 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series7 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.FullStackedBarSeriesLabel fullStackedBarSeriesLabel10 = new DevExpress.XtraCharts.FullStackedBarSeriesLabel();
            DevExpress.XtraCharts.SeriesPoint seriesPoint7 = new DevExpress.XtraCharts.SeriesPoint("Level1", new object[] { ((object)(23)) });
            DevExpress.XtraCharts.FullStackedBarSeriesView fullStackedBarSeriesView10 = new DevExpress.XtraCharts.FullStackedBarSeriesView();
            DevExpress.XtraCharts.Series series8 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.FullStackedBarSeriesLabel fullStackedBarSeriesLabel11 = new DevExpress.XtraCharts.FullStackedBarSeriesLabel();
            DevExpress.XtraCharts.SeriesPoint seriesPoint8 = new DevExpress.XtraCharts.SeriesPoint("Level1", new object[] { ((object)(100)) });
            DevExpress.XtraCharts.FullStackedBarSeriesView fullStackedBarSeriesView11 = new DevExpress.XtraCharts.FullStackedBarSeriesView();
            DevExpress.XtraCharts.FullStackedBarSeriesLabel fullStackedBarSeriesLabel12 = new DevExpress.XtraCharts.FullStackedBarSeriesLabel();
            DevExpress.XtraCharts.FullStackedBarSeriesView fullStackedBarSeriesView12 = new DevExpress.XtraCharts.FullStackedBarSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram5 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series9 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.FullStackedBarSeriesLabel fullStackedBarSeriesLabel13 = new DevExpress.XtraCharts.FullStackedBarSeriesLabel();
            DevExpress.XtraCharts.SeriesPoint seriesPoint9 = new DevExpress.XtraCharts.SeriesPoint("Level1", new object[] { ((object)(23)) });
            DevExpress.XtraCharts.FullStackedBarSeriesView fullStackedBarSeriesView13 = new DevExpress.XtraCharts.FullStackedBarSeriesView();
            DevExpress.XtraCharts.Series series10 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.FullStackedBarSeriesLabel fullStackedBarSeriesLabel14 = new DevExpress.XtraCharts.FullStackedBarSeriesLabel();
            DevExpress.XtraCharts.SeriesPoint seriesPoint10 = new DevExpress.XtraCharts.SeriesPoint("Level1", new object[] { ((object)(100)) });
            DevExpress.XtraCharts.FullStackedBarSeriesView fullStackedBarSeriesView14 = new DevExpress.XtraCharts.FullStackedBarSeriesView();
            DevExpress.XtraCharts.FullStackedBarSeriesLabel fullStackedBarSeriesLabel15 = new DevExpress.XtraCharts.FullStackedBarSeriesLabel();
            DevExpress.XtraCharts.FullStackedBarSeriesView fullStackedBarSeriesView15 = new DevExpress.XtraCharts.FullStackedBarSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram6 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series11 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.FullStackedBarSeriesLabel fullStackedBarSeriesLabel16 = new DevExpress.XtraCharts.FullStackedBarSeriesLabel();
            DevExpress.XtraCharts.SeriesPoint seriesPoint11 = new DevExpress.XtraCharts.SeriesPoint("Level1", new object[] { ((object)(23)) });
            DevExpress.XtraCharts.FullStackedBarSeriesView fullStackedBarSeriesView16 = new DevExpress.XtraCharts.FullStackedBarSeriesView();
            DevExpress.XtraCharts.Series series12 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.FullStackedBarSeriesLabel fullStackedBarSeriesLabel17 = new DevExpress.XtraCharts.FullStackedBarSeriesLabel();
            DevExpress.XtraCharts.SeriesPoint seriesPoint12 = new DevExpress.XtraCharts.SeriesPoint("Level1", new object[] { ((object)(100)) });
            DevExpress.XtraCharts.FullStackedBarSeriesView fullStackedBarSeriesView17 = new DevExpress.XtraCharts.FullStackedBarSeriesView();
            DevExpress.XtraCharts.FullStackedBarSeriesLabel fullStackedBarSeriesLabel18 = new DevExpress.XtraCharts.FullStackedBarSeriesLabel();
            DevExpress.XtraCharts.FullStackedBarSeriesView fullStackedBarSeriesView18 = new DevExpress.XtraCharts.FullStackedBarSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram7 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series13 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.FullStackedBarSeriesLabel fullStackedBarSeriesLabel19 = new DevExpress.XtraCharts.FullStackedBarSeriesLabel();
            DevExpress.XtraCharts.SeriesPoint seriesPoint13 = new DevExpress.XtraCharts.SeriesPoint("Level1", new object[] { ((object)(23)) });
            DevExpress.XtraCharts.FullStackedBarSeriesView fullStackedBarSeriesView19 = new DevExpress.XtraCharts.FullStackedBarSeriesView();
            DevExpress.XtraCharts.Series series14 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.FullStackedBarSeriesLabel fullStackedBarSeriesLabel20 = new DevExpress.XtraCharts.FullStackedBarSeriesLabel();
            DevExpress.XtraCharts.SeriesPoint seriesPoint14 = new DevExpress.XtraCharts.SeriesPoint("Level1", new object[] { ((object)(100)) });
            DevExpress.XtraCharts.FullStackedBarSeriesView fullStackedBarSeriesView20 = new DevExpress.XtraCharts.FullStackedBarSeriesView();
            DevExpress.XtraCharts.FullStackedBarSeriesLabel fullStackedBarSeriesLabel21 = new DevExpress.XtraCharts.FullStackedBarSeriesLabel();
            DevExpress.XtraCharts.FullStackedBarSeriesView fullStackedBarSeriesView21 = new DevExpress.XtraCharts.FullStackedBarSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram8 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series15 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.FullStackedBarSeriesLabel fullStackedBarSeriesLabel22 = new DevExpress.XtraCharts.FullStackedBarSeriesLabel();
            DevExpress.XtraCharts.SeriesPoint seriesPoint15 = new DevExpress.XtraCharts.SeriesPoint("Level1", new object[] { ((object)(23)) });
            DevExpress.XtraCharts.FullStackedBarSeriesView fullStackedBarSeriesView22 = new DevExpress.XtraCharts.FullStackedBarSeriesView();
            DevExpress.XtraCharts.Series series16 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.FullStackedBarSeriesLabel fullStackedBarSeriesLabel23 = new DevExpress.XtraCharts.FullStackedBarSeriesLabel();
            DevExpress.XtraCharts.SeriesPoint seriesPoint16 = new DevExpress.XtraCharts.SeriesPoint("Level1", new object[] { ((object)(100)) });
            DevExpress.XtraCharts.FullStackedBarSeriesView fullStackedBarSeriesView23 = new DevExpress.XtraCharts.FullStackedBarSeriesView();
            DevExpress.XtraCharts.FullStackedBarSeriesLabel fullStackedBarSeriesLabel24 = new DevExpress.XtraCharts.FullStackedBarSeriesLabel();
            DevExpress.XtraCharts.FullStackedBarSeriesView fullStackedBarSeriesView24 = new DevExpress.XtraCharts.FullStackedBarSeriesView();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrpCred = new DevExpress.XtraReports.UI.XRPanel();
            this.xpCred = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrlCredComps = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCred = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_Sensor_CredSetup = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrcCred = new DevExpress.XtraReports.UI.XRChart();
            this.xrpAudit = new DevExpress.XtraReports.UI.XRPanel();
            this.xpAudit = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrlAuditComps = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlAudit = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_Sensor_AuditStatus = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrcAudit = new DevExpress.XtraReports.UI.XRChart();
            this.xrpUnauth = new DevExpress.XtraReports.UI.XRPanel();
            this.xpUnauth = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrlUnauthComps = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlUnauth = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_Sensor_UnauthApps = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrcUnauth = new DevExpress.XtraReports.UI.XRChart();
            this.xrpMalware = new DevExpress.XtraReports.UI.XRPanel();
            this.xpMalware = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrlMalwareComps = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMalware = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_Sensor_Malware = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrcMalware = new DevExpress.XtraReports.UI.XRChart();
            this.xrpVulns = new DevExpress.XtraReports.UI.XRPanel();
            this.xpVulns = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrlVulnsComps = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlVulns = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_Sensor_Vulnerabilities = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrcVulns = new DevExpress.XtraReports.UI.XRChart();
            this.xrpMissSP = new DevExpress.XtraReports.UI.XRPanel();
            this.xpMissSP = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrlMissSPComps = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMissSP = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_Sensor_MissingSP = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrcMissSP = new DevExpress.XtraReports.UI.XRChart();
            this.xrpFirewall = new DevExpress.XtraReports.UI.XRPanel();
            this.xpFirewall = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrlFirewallComps = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlFirewall = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_Sensor_Firewall = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrcFirewall = new DevExpress.XtraReports.UI.XRChart();
            this.xrpMissPatch = new DevExpress.XtraReports.UI.XRPanel();
            this.xpMissPatch = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrlMissPatchComps = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMissPatch = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_Sensor_MissingPatches = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrcMissPatch = new DevExpress.XtraReports.UI.XRChart();
            this.lblSR09 = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_SR09_SecuritySensors = new DevExpress.XtraReports.Parameters.Parameter();
            this.PAR_IsScheduled = new DevExpress.XtraReports.Parameters.Parameter();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.IDS_ComputersPerFormat = new DevExpress.XtraReports.Parameters.Parameter();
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
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrcCred)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrcAudit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrcUnauth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrcMalware)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrcVulns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrcMissSP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrcFirewall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrcMissPatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            // Detail
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            // Credentials Setup
            this.xrpCred.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xpCred,
                this.xrlCredComps,
                this.xrlCred,
                this.xrcCred});
            this.xrpCred.LocationFloat = new DevExpress.Utils.PointFloat(332.7085F, 197.625F);
            this.xrpCred.Name = "xrpCred";
            this.xrpCred.SizeF = new System.Drawing.SizeF(307.2917F, 55.20833F);
            this.xpCred.Image = ((System.Drawing.Image)(resources.GetObject("xpCred.Image")));
            this.xpCred.LocationFloat = new DevExpress.Utils.PointFloat(3.000032F, 12.54164F);
            this.xpCred.Name = "xpCred";
            this.xpCred.SizeF = new System.Drawing.SizeF(32F, 32F);
            this.xpCred.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
            this.xrlCredComps.LocationFloat = new DevExpress.Utils.PointFloat(45.45833F, 34.54164F);
            this.xrlCredComps.Name = "xrlCredComps";
            this.xrlCredComps.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlCredComps.SizeF = new System.Drawing.SizeF(242.71F, 17F);
            this.xrlCredComps.StyleName = "txtNormal1";
            this.xrlCredComps.Text = "x Computers";
            this.xrlCred.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding(this.IDS_Sensor_CredSetup, "Text", "")});
            this.xrlCred.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrlCred.LocationFloat = new DevExpress.Utils.PointFloat(45.45833F, 1F);
            this.xrlCred.Name = "xrlCred";
            this.xrlCred.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlCred.SizeF = new System.Drawing.SizeF(242.71F, 17F);
            this.xrlCred.StyleName = "txtNormal2";
            this.xrlCred.StylePriority.UseFont = false;
            this.xrlCred.Text = "Missing Patches";
            this.IDS_Sensor_CredSetup.Name = "IDS_Sensor_CredSetup";
            this.IDS_Sensor_CredSetup.Value = "";
            this.xrcCred.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrcCred.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrcCred.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xyDiagram1.AxisX.Label.Visible = false;
            xyDiagram1.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisX.Tickmarks.Visible = false;
            xyDiagram1.AxisX.Visible = false;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.GridLines.Visible = false;
            xyDiagram1.AxisY.Label.Visible = false;
            xyDiagram1.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Tickmarks.Visible = false;
            xyDiagram1.AxisY.Visible = false;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.DefaultPane.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            xyDiagram1.DefaultPane.BorderVisible = false;
            xyDiagram1.DefaultPane.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            xyDiagram1.Rotated = true;
            this.xrcCred.Diagram = xyDiagram1;
            this.xrcCred.LocationFloat = new DevExpress.Utils.PointFloat(36.45832F, 5.000004F);
            this.xrcCred.Name = "xrcCred";
            this.xrcCred.PaletteName = "RedWhite";
            this.xrcCred.PaletteRepository.Add("RedWhite", new DevExpress.XtraCharts.Palette("RedWhite", DevExpress.XtraCharts.PaletteScaleMode.Repeat, new DevExpress.XtraCharts.PaletteEntry[] {
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(74)))), ((int)(((byte)(74))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(74)))), ((int)(((byte)(74)))))),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.White, System.Drawing.Color.White)}));
            fullStackedBarSeriesLabel1.Visible = false;
            series1.Label = fullStackedBarSeriesLabel1;
            series1.Name = "Series 1";
            series1.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] { seriesPoint1 });
            series1.ShowInLegend = false;
            fullStackedBarSeriesView1.BarWidth = 0.7;
            series1.View = fullStackedBarSeriesView1;
            fullStackedBarSeriesLabel2.Visible = false;
            series2.Label = fullStackedBarSeriesLabel2;
            series2.Name = "Series 2";
            series2.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] { seriesPoint2 });
            series2.ShowInLegend = false;
            fullStackedBarSeriesView2.BarWidth = 0.7;
            series2.View = fullStackedBarSeriesView2;
            this.xrcCred.SeriesSerializable = new DevExpress.XtraCharts.Series[] { series1, series2 };
            this.xrcCred.SeriesTemplate.Label = fullStackedBarSeriesLabel3;
            this.xrcCred.SeriesTemplate.View = fullStackedBarSeriesView3;
            this.xrcCred.SizeF = new System.Drawing.SizeF(269.7917F, 40.54165F);

            // Audit Status
            this.xrpAudit.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xpAudit,
                this.xrlAuditComps,
                this.xrlAudit,
                this.xrcAudit});
            this.xrpAudit.LocationFloat = new DevExpress.Utils.PointFloat(332.7085F, 142.4167F);
            this.xrpAudit.Name = "xrpAudit";
            this.xrpAudit.SizeF = new System.Drawing.SizeF(307.2917F, 55.20833F);
            this.xpAudit.Image = ((System.Drawing.Image)(resources.GetObject("xpAudit.Image")));
            this.xpAudit.LocationFloat = new DevExpress.Utils.PointFloat(3.000032F, 12.54164F);
            this.xpAudit.Name = "xpAudit";
            this.xpAudit.SizeF = new System.Drawing.SizeF(32F, 32F);
            this.xpAudit.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
            this.xrlAuditComps.LocationFloat = new DevExpress.Utils.PointFloat(45.45833F, 34.54164F);
            this.xrlAuditComps.Name = "xrlAuditComps";
            this.xrlAuditComps.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlAuditComps.SizeF = new System.Drawing.SizeF(242.71F, 17F);
            this.xrlAuditComps.StyleName = "txtNormal1";
            this.xrlAuditComps.Text = "x Computers";
            this.xrlAudit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding(this.IDS_Sensor_AuditStatus, "Text", "")});
            this.xrlAudit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrlAudit.LocationFloat = new DevExpress.Utils.PointFloat(45.45833F, 1F);
            this.xrlAudit.Name = "xrlAudit";
            this.xrlAudit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlAudit.SizeF = new System.Drawing.SizeF(242.71F, 17F);
            this.xrlAudit.StyleName = "txtNormal2";
            this.xrlAudit.StylePriority.UseFont = false;
            this.xrlAudit.Text = "Missing Patches";
            this.IDS_Sensor_AuditStatus.Name = "IDS_Sensor_AuditStatus";
            this.IDS_Sensor_AuditStatus.Value = "";
            this.xrcAudit.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrcAudit.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrcAudit.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xyDiagram2.AxisX.Label.Visible = false;
            xyDiagram2.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram2.AxisX.Tickmarks.Visible = false;
            xyDiagram2.AxisX.Visible = false;
            xyDiagram2.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram2.AxisY.GridLines.Visible = false;
            xyDiagram2.AxisY.Label.Visible = false;
            xyDiagram2.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram2.AxisY.Tickmarks.Visible = false;
            xyDiagram2.AxisY.Visible = false;
            xyDiagram2.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram2.DefaultPane.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            xyDiagram2.DefaultPane.BorderVisible = false;
            xyDiagram2.DefaultPane.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            xyDiagram2.Rotated = true;
            this.xrcAudit.Diagram = xyDiagram2;
            this.xrcAudit.LocationFloat = new DevExpress.Utils.PointFloat(36.45832F, 5.000004F);
            this.xrcAudit.Name = "xrcAudit";
            this.xrcAudit.PaletteName = "RedWhite";
            this.xrcAudit.PaletteRepository.Add("RedWhite", new DevExpress.XtraCharts.Palette("RedWhite", DevExpress.XtraCharts.PaletteScaleMode.Repeat, new DevExpress.XtraCharts.PaletteEntry[] {
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(74)))), ((int)(((byte)(74))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(74)))), ((int)(((byte)(74)))))),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.White, System.Drawing.Color.White)}));
            fullStackedBarSeriesLabel4.Visible = false;
            series3.Label = fullStackedBarSeriesLabel4;
            series3.Name = "Series 1";
            series3.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] { seriesPoint3 });
            series3.ShowInLegend = false;
            fullStackedBarSeriesView4.BarWidth = 0.7;
            series3.View = fullStackedBarSeriesView4;
            fullStackedBarSeriesLabel5.Visible = false;
            series4.Label = fullStackedBarSeriesLabel5;
            series4.Name = "Series 2";
            series4.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] { seriesPoint4 });
            series4.ShowInLegend = false;
            fullStackedBarSeriesView5.BarWidth = 0.7;
            series4.View = fullStackedBarSeriesView5;
            this.xrcAudit.SeriesSerializable = new DevExpress.XtraCharts.Series[] { series3, series4 };
            this.xrcAudit.SeriesTemplate.Label = fullStackedBarSeriesLabel6;
            this.xrcAudit.SeriesTemplate.View = fullStackedBarSeriesView6;
            this.xrcAudit.SizeF = new System.Drawing.SizeF(269.7917F, 40.54165F);

            // Unauthorized Applications
            this.xrpUnauth.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xpUnauth,
                this.xrlUnauthComps,
                this.xrlUnauth,
                this.xrcUnauth});
            this.xrpUnauth.LocationFloat = new DevExpress.Utils.PointFloat(332.7083F, 87.20831F);
            this.xrpUnauth.Name = "xrpUnauth";
            this.xrpUnauth.SizeF = new System.Drawing.SizeF(307.2917F, 55.20833F);
            this.xpUnauth.Image = ((System.Drawing.Image)(resources.GetObject("xpUnauth.Image")));
            this.xpUnauth.LocationFloat = new DevExpress.Utils.PointFloat(3.000032F, 12.54164F);
            this.xpUnauth.Name = "xpUnauth";
            this.xpUnauth.SizeF = new System.Drawing.SizeF(32F, 32F);
            this.xpUnauth.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
            this.xrlUnauthComps.LocationFloat = new DevExpress.Utils.PointFloat(45.45833F, 34.54164F);
            this.xrlUnauthComps.Name = "xrlUnauthComps";
            this.xrlUnauthComps.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlUnauthComps.SizeF = new System.Drawing.SizeF(242.71F, 17F);
            this.xrlUnauthComps.StyleName = "txtNormal1";
            this.xrlUnauthComps.Text = "x Computers";
            this.xrlUnauth.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding(this.IDS_Sensor_UnauthApps, "Text", "")});
            this.xrlUnauth.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrlUnauth.LocationFloat = new DevExpress.Utils.PointFloat(45.45833F, 1F);
            this.xrlUnauth.Name = "xrlUnauth";
            this.xrlUnauth.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlUnauth.SizeF = new System.Drawing.SizeF(242.71F, 17F);
            this.xrlUnauth.StyleName = "txtNormal2";
            this.xrlUnauth.StylePriority.UseFont = false;
            this.xrlUnauth.Text = "Missing Patches";
            this.IDS_Sensor_UnauthApps.Name = "IDS_Sensor_UnauthApps";
            this.IDS_Sensor_UnauthApps.Value = "";
            this.xrcUnauth.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrcUnauth.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xyDiagram3.AxisX.Label.Visible = false;
            xyDiagram3.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram3.AxisX.Tickmarks.Visible = false;
            xyDiagram3.AxisX.Visible = false;
            xyDiagram3.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram3.AxisY.GridLines.Visible = false;
            xyDiagram3.AxisY.Label.Visible = false;
            xyDiagram3.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram3.AxisY.Tickmarks.Visible = false;
            xyDiagram3.AxisY.Visible = false;
            xyDiagram3.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram3.DefaultPane.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            xyDiagram3.DefaultPane.BorderVisible = false;
            xyDiagram3.DefaultPane.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            xyDiagram3.Rotated = true;
            this.xrcUnauth.Diagram = xyDiagram3;
            this.xrcUnauth.LocationFloat = new DevExpress.Utils.PointFloat(36.45832F, 5.000004F);
            this.xrcUnauth.Name = "xrcUnauth";
            this.xrcUnauth.PaletteName = "RedWhite";
            this.xrcUnauth.PaletteRepository.Add("RedWhite", new DevExpress.XtraCharts.Palette("RedWhite", DevExpress.XtraCharts.PaletteScaleMode.Repeat, new DevExpress.XtraCharts.PaletteEntry[] {
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(74)))), ((int)(((byte)(74))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(74)))), ((int)(((byte)(74)))))),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.White, System.Drawing.Color.White)}));
            fullStackedBarSeriesLabel7.Visible = false;
            series5.Label = fullStackedBarSeriesLabel7;
            series5.Name = "Series 1";
            series5.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] { seriesPoint5 });
            series5.ShowInLegend = false;
            fullStackedBarSeriesView7.BarWidth = 0.7;
            series5.View = fullStackedBarSeriesView7;
            fullStackedBarSeriesLabel8.Visible = false;
            series6.Label = fullStackedBarSeriesLabel8;
            series6.Name = "Series 2";
            series6.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] { seriesPoint6 });
            series6.ShowInLegend = false;
            fullStackedBarSeriesView8.BarWidth = 0.7;
            series6.View = fullStackedBarSeriesView8;
            this.xrcUnauth.SeriesSerializable = new DevExpress.XtraCharts.Series[] { series5, series6 };
            this.xrcUnauth.SeriesTemplate.Label = fullStackedBarSeriesLabel9;
            this.xrcUnauth.SeriesTemplate.View = fullStackedBarSeriesView9;
            this.xrcUnauth.SizeF = new System.Drawing.SizeF(269.7917F, 40.54165F);

            // Malware Protection
            this.xrpMalware.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xpMalware,
                this.xrlMalwareComps,
                this.xrlMalware,
                this.xrcMalware});
            this.xrpMalware.LocationFloat = new DevExpress.Utils.PointFloat(1.000007F, 197.625F);
            this.xrpMalware.Name = "xrpMalware";
            this.xrpMalware.SizeF = new System.Drawing.SizeF(307.2917F, 55.20833F);
            this.xpMalware.Image = ((System.Drawing.Image)(resources.GetObject("xpMalware.Image")));
            this.xpMalware.LocationFloat = new DevExpress.Utils.PointFloat(2F, 12.54166F);
            this.xpMalware.Name = "xpMalware";
            this.xpMalware.SizeF = new System.Drawing.SizeF(32F, 32F);
            this.xpMalware.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
            this.xrlMalwareComps.LocationFloat = new DevExpress.Utils.PointFloat(45.45833F, 34.54164F);
            this.xrlMalwareComps.Name = "xrlMalwareComps";
            this.xrlMalwareComps.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlMalwareComps.SizeF = new System.Drawing.SizeF(242.71F, 17F);
            this.xrlMalwareComps.StyleName = "txtNormal1";
            this.xrlMalwareComps.Text = "x Computers";
            this.xrlMalware.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding(this.IDS_Sensor_Malware, "Text", "")});
            this.xrlMalware.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrlMalware.LocationFloat = new DevExpress.Utils.PointFloat(45.45833F, 1F);
            this.xrlMalware.Name = "xrlMalware";
            this.xrlMalware.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlMalware.SizeF = new System.Drawing.SizeF(242.71F, 17F);
            this.xrlMalware.StyleName = "txtNormal2";
            this.xrlMalware.StylePriority.UseFont = false;
            this.xrlMalware.Text = "Missing Patches";
            this.IDS_Sensor_Malware.Name = "IDS_Sensor_Malware";
            this.IDS_Sensor_Malware.Value = "";
            this.xrcMalware.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrcMalware.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xyDiagram4.AxisX.Label.Visible = false;
            xyDiagram4.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram4.AxisX.Tickmarks.Visible = false;
            xyDiagram4.AxisX.Visible = false;
            xyDiagram4.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram4.AxisY.GridLines.Visible = false;
            xyDiagram4.AxisY.Label.Visible = false;
            xyDiagram4.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram4.AxisY.Tickmarks.Visible = false;
            xyDiagram4.AxisY.Visible = false;
            xyDiagram4.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram4.DefaultPane.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            xyDiagram4.DefaultPane.BorderVisible = false;
            xyDiagram4.DefaultPane.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            xyDiagram4.Rotated = true;
            this.xrcMalware.Diagram = xyDiagram4;
            this.xrcMalware.LocationFloat = new DevExpress.Utils.PointFloat(36.45832F, 5.000004F);
            this.xrcMalware.Name = "xrcMalware";
            this.xrcMalware.PaletteName = "RedWhite";
            this.xrcMalware.PaletteRepository.Add("RedWhite", new DevExpress.XtraCharts.Palette("RedWhite", DevExpress.XtraCharts.PaletteScaleMode.Repeat, new DevExpress.XtraCharts.PaletteEntry[] {
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(74)))), ((int)(((byte)(74))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(74)))), ((int)(((byte)(74)))))),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.White, System.Drawing.Color.White)}));
            fullStackedBarSeriesLabel10.Visible = false;
            series7.Label = fullStackedBarSeriesLabel10;
            series7.Name = "Series 1";
            series7.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] { seriesPoint7 });
            series7.ShowInLegend = false;
            fullStackedBarSeriesView10.BarWidth = 0.7;
            series7.View = fullStackedBarSeriesView10;
            fullStackedBarSeriesLabel11.Visible = false;
            series8.Label = fullStackedBarSeriesLabel11;
            series8.Name = "Series 2";
            series8.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] { seriesPoint8 });
            series8.ShowInLegend = false;
            fullStackedBarSeriesView11.BarWidth = 0.7;
            series8.View = fullStackedBarSeriesView11;
            this.xrcMalware.SeriesSerializable = new DevExpress.XtraCharts.Series[] { series7, series8 };
            this.xrcMalware.SeriesTemplate.Label = fullStackedBarSeriesLabel12;
            this.xrcMalware.SeriesTemplate.View = fullStackedBarSeriesView12;
            this.xrcMalware.SizeF = new System.Drawing.SizeF(269.7917F, 40.54165F);

            // Vulnerabilities
            this.xrpVulns.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xpVulns,
                this.xrlVulnsComps,
                this.xrlVulns,
                this.xrcVulns});
            this.xrpVulns.LocationFloat = new DevExpress.Utils.PointFloat(1.000007F, 142.4167F);
            this.xrpVulns.Name = "xrpVulns";
            this.xrpVulns.SizeF = new System.Drawing.SizeF(307.2917F, 55.20833F);
            this.xpVulns.Image = ((System.Drawing.Image)(resources.GetObject("xpVulns.Image")));
            this.xpVulns.LocationFloat = new DevExpress.Utils.PointFloat(2F, 12.54166F);
            this.xpVulns.Name = "xpVulns";
            this.xpVulns.SizeF = new System.Drawing.SizeF(32F, 32F);
            this.xpVulns.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
            this.xrlVulnsComps.LocationFloat = new DevExpress.Utils.PointFloat(45.45833F, 34.54164F);
            this.xrlVulnsComps.Name = "xrlVulnsComps";
            this.xrlVulnsComps.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlVulnsComps.SizeF = new System.Drawing.SizeF(242.71F, 17F);
            this.xrlVulnsComps.StyleName = "txtNormal1";
            this.xrlVulnsComps.Text = "x Computers";
            this.xrlVulns.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding(this.IDS_Sensor_Vulnerabilities, "Text", "")});
            this.xrlVulns.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrlVulns.LocationFloat = new DevExpress.Utils.PointFloat(45.45833F, 1F);
            this.xrlVulns.Name = "xrlVulns";
            this.xrlVulns.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlVulns.SizeF = new System.Drawing.SizeF(242.71F, 17F);
            this.xrlVulns.StyleName = "txtNormal2";
            this.xrlVulns.StylePriority.UseFont = false;
            this.xrlVulns.Text = "Missing Patches";
            this.IDS_Sensor_Vulnerabilities.Name = "IDS_Sensor_Vulnerabilities";
            this.IDS_Sensor_Vulnerabilities.Value = "";
            this.xrcVulns.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrcVulns.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xyDiagram5.AxisX.Label.Visible = false;
            xyDiagram5.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram5.AxisX.Tickmarks.Visible = false;
            xyDiagram5.AxisX.Visible = false;
            xyDiagram5.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram5.AxisY.GridLines.Visible = false;
            xyDiagram5.AxisY.Label.Visible = false;
            xyDiagram5.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram5.AxisY.Tickmarks.Visible = false;
            xyDiagram5.AxisY.Visible = false;
            xyDiagram5.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram5.DefaultPane.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            xyDiagram5.DefaultPane.BorderVisible = false;
            xyDiagram5.DefaultPane.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            xyDiagram5.Rotated = true;
            this.xrcVulns.Diagram = xyDiagram5;
            this.xrcVulns.LocationFloat = new DevExpress.Utils.PointFloat(36.45832F, 5.000004F);
            this.xrcVulns.Name = "xrcVulns";
            this.xrcVulns.PaletteName = "RedWhite";
            this.xrcVulns.PaletteRepository.Add("RedWhite", new DevExpress.XtraCharts.Palette("RedWhite", DevExpress.XtraCharts.PaletteScaleMode.Repeat, new DevExpress.XtraCharts.PaletteEntry[] {
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(74)))), ((int)(((byte)(74))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(74)))), ((int)(((byte)(74)))))),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.White, System.Drawing.Color.White)}));
            fullStackedBarSeriesLabel13.Visible = false;
            series9.Label = fullStackedBarSeriesLabel13;
            series9.Name = "Series 1";
            series9.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] { seriesPoint9 });
            series9.ShowInLegend = false;
            fullStackedBarSeriesView13.BarWidth = 0.7;
            series9.View = fullStackedBarSeriesView13;
            fullStackedBarSeriesLabel14.Visible = false;
            series10.Label = fullStackedBarSeriesLabel14;
            series10.Name = "Series 2";
            series10.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] { seriesPoint10 });
            series10.ShowInLegend = false;
            fullStackedBarSeriesView14.BarWidth = 0.7;
            series10.View = fullStackedBarSeriesView14;
            this.xrcVulns.SeriesSerializable = new DevExpress.XtraCharts.Series[] { series9, series10 };
            this.xrcVulns.SeriesTemplate.Label = fullStackedBarSeriesLabel15;
            this.xrcVulns.SeriesTemplate.View = fullStackedBarSeriesView15;
            this.xrcVulns.SizeF = new System.Drawing.SizeF(269.7917F, 40.54165F);

            // Missing Service Packs
            this.xrpMissSP.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xpMissSP,
                this.xrlMissSPComps,
                this.xrlMissSP,
                this.xrcMissSP});
            this.xrpMissSP.LocationFloat = new DevExpress.Utils.PointFloat(0.9999911F, 87.20831F);
            this.xrpMissSP.Name = "xrpMissSP";
            this.xrpMissSP.SizeF = new System.Drawing.SizeF(307.2917F, 55.20833F);
            this.xpMissSP.Image = ((System.Drawing.Image)(resources.GetObject("xpMissSP.Image")));
            this.xpMissSP.LocationFloat = new DevExpress.Utils.PointFloat(2F, 12.54166F);
            this.xpMissSP.Name = "xpMissSP";
            this.xpMissSP.SizeF = new System.Drawing.SizeF(32F, 32F);
            this.xpMissSP.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
            this.xrlMissSPComps.LocationFloat = new DevExpress.Utils.PointFloat(45.45833F, 34.54164F);
            this.xrlMissSPComps.Name = "xrlMissSPComps";
            this.xrlMissSPComps.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlMissSPComps.SizeF = new System.Drawing.SizeF(242.71F, 17F);
            this.xrlMissSPComps.StyleName = "txtNormal1";
            this.xrlMissSPComps.Text = "x Computers";
            this.xrlMissSP.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding(this.IDS_Sensor_MissingSP, "Text", "")});
            this.xrlMissSP.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrlMissSP.LocationFloat = new DevExpress.Utils.PointFloat(45.45833F, 1F);
            this.xrlMissSP.Name = "xrlMissSP";
            this.xrlMissSP.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlMissSP.SizeF = new System.Drawing.SizeF(242.71F, 17F);
            this.xrlMissSP.StyleName = "txtNormal2";
            this.xrlMissSP.StylePriority.UseFont = false;
            this.xrlMissSP.Text = "Missing Patches";
            this.IDS_Sensor_MissingSP.Name = "IDS_Sensor_MissingSP";
            this.IDS_Sensor_MissingSP.Value = "";
            this.xrcMissSP.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrcMissSP.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xyDiagram6.AxisX.Label.Visible = false;
            xyDiagram6.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram6.AxisX.Tickmarks.Visible = false;
            xyDiagram6.AxisX.Visible = false;
            xyDiagram6.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram6.AxisY.GridLines.Visible = false;
            xyDiagram6.AxisY.Label.Visible = false;
            xyDiagram6.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram6.AxisY.Tickmarks.Visible = false;
            xyDiagram6.AxisY.Visible = false;
            xyDiagram6.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram6.DefaultPane.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            xyDiagram6.DefaultPane.BorderVisible = false;
            xyDiagram6.DefaultPane.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            xyDiagram6.Rotated = true;
            this.xrcMissSP.Diagram = xyDiagram6;
            this.xrcMissSP.LocationFloat = new DevExpress.Utils.PointFloat(36.45832F, 5.000004F);
            this.xrcMissSP.Name = "xrcMissSP";
            this.xrcMissSP.PaletteName = "RedWhite";
            this.xrcMissSP.PaletteRepository.Add("RedWhite", new DevExpress.XtraCharts.Palette("RedWhite", DevExpress.XtraCharts.PaletteScaleMode.Repeat, new DevExpress.XtraCharts.PaletteEntry[] {
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(74)))), ((int)(((byte)(74))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(74)))), ((int)(((byte)(74)))))),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.White, System.Drawing.Color.White)}));
            fullStackedBarSeriesLabel16.Visible = false;
            series11.Label = fullStackedBarSeriesLabel16;
            series11.Name = "Series 1";
            series11.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] { seriesPoint11 });
            series11.ShowInLegend = false;
            fullStackedBarSeriesView16.BarWidth = 0.7;
            series11.View = fullStackedBarSeriesView16;
            fullStackedBarSeriesLabel17.Visible = false;
            series12.Label = fullStackedBarSeriesLabel17;
            series12.Name = "Series 2";
            series12.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] { seriesPoint12 });
            series12.ShowInLegend = false;
            fullStackedBarSeriesView17.BarWidth = 0.7;
            series12.View = fullStackedBarSeriesView17;
            this.xrcMissSP.SeriesSerializable = new DevExpress.XtraCharts.Series[] { series11, series12 };
            this.xrcMissSP.SeriesTemplate.Label = fullStackedBarSeriesLabel18;
            this.xrcMissSP.SeriesTemplate.View = fullStackedBarSeriesView18;
            this.xrcMissSP.SizeF = new System.Drawing.SizeF(269.7917F, 40.54165F);

            // Firewall
            this.xrpFirewall.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xpFirewall,
                this.xrlFirewallComps,
                this.xrlFirewall,
                this.xrcFirewall});
            this.xrpFirewall.LocationFloat = new DevExpress.Utils.PointFloat(332.7084F, 31.99997F);
            this.xrpFirewall.Name = "xrpFirewall";
            this.xrpFirewall.SizeF = new System.Drawing.SizeF(307.2917F, 55.20833F);
            this.xpFirewall.Image = ((System.Drawing.Image)(resources.GetObject("xpFirewall.Image")));
            this.xpFirewall.LocationFloat = new DevExpress.Utils.PointFloat(3.000032F, 12.54164F);
            this.xpFirewall.Name = "xpFirewall";
            this.xpFirewall.SizeF = new System.Drawing.SizeF(32F, 32F);
            this.xpFirewall.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
            this.xrlFirewallComps.LocationFloat = new DevExpress.Utils.PointFloat(45.45833F, 34.54164F);
            this.xrlFirewallComps.Name = "xrlFirewallComps";
            this.xrlFirewallComps.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlFirewallComps.SizeF = new System.Drawing.SizeF(242.71F, 17F);
            this.xrlFirewallComps.StyleName = "txtNormal1";
            this.xrlFirewallComps.Text = "x Computers";
            this.xrlFirewall.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding(this.IDS_Sensor_Firewall, "Text", "")});
            this.xrlFirewall.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrlFirewall.LocationFloat = new DevExpress.Utils.PointFloat(45.45833F, 1F);
            this.xrlFirewall.Name = "xrlFirewall";
            this.xrlFirewall.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlFirewall.SizeF = new System.Drawing.SizeF(242.71F, 17F);
            this.xrlFirewall.StyleName = "txtNormal2";
            this.xrlFirewall.StylePriority.UseFont = false;
            this.xrlFirewall.Text = "Missing Patches";
            this.IDS_Sensor_Firewall.Name = "IDS_Sensor_Firewall";
            this.IDS_Sensor_Firewall.Value = "";
            this.xrcFirewall.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrcFirewall.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xyDiagram7.AxisX.Label.Visible = false;
            xyDiagram7.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram7.AxisX.Tickmarks.Visible = false;
            xyDiagram7.AxisX.Visible = false;
            xyDiagram7.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram7.AxisY.GridLines.Visible = false;
            xyDiagram7.AxisY.Label.Visible = false;
            xyDiagram7.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram7.AxisY.Tickmarks.Visible = false;
            xyDiagram7.AxisY.Visible = false;
            xyDiagram7.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram7.DefaultPane.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            xyDiagram7.DefaultPane.BorderVisible = false;
            xyDiagram7.DefaultPane.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            xyDiagram7.Rotated = true;
            this.xrcFirewall.Diagram = xyDiagram7;
            this.xrcFirewall.LocationFloat = new DevExpress.Utils.PointFloat(36.45832F, 5.000004F);
            this.xrcFirewall.Name = "xrcFirewall";
            this.xrcFirewall.PaletteName = "RedWhite";
            this.xrcFirewall.PaletteRepository.Add("RedWhite", new DevExpress.XtraCharts.Palette("RedWhite", DevExpress.XtraCharts.PaletteScaleMode.Repeat, new DevExpress.XtraCharts.PaletteEntry[] {
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(74)))), ((int)(((byte)(74))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(74)))), ((int)(((byte)(74)))))),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.White, System.Drawing.Color.White)}));
            fullStackedBarSeriesLabel19.Visible = false;
            series13.Label = fullStackedBarSeriesLabel19;
            series13.Name = "Series 1";
            series13.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] { seriesPoint13 });
            series13.ShowInLegend = false;
            fullStackedBarSeriesView19.BarWidth = 0.7;
            series13.View = fullStackedBarSeriesView19;
            fullStackedBarSeriesLabel20.Visible = false;
            series14.Label = fullStackedBarSeriesLabel20;
            series14.Name = "Series 2";
            series14.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] { seriesPoint14 });
            series14.ShowInLegend = false;
            fullStackedBarSeriesView20.BarWidth = 0.7;
            series14.View = fullStackedBarSeriesView20;
            this.xrcFirewall.SeriesSerializable = new DevExpress.XtraCharts.Series[] { series13, series14 };
            this.xrcFirewall.SeriesTemplate.Label = fullStackedBarSeriesLabel21;
            this.xrcFirewall.SeriesTemplate.View = fullStackedBarSeriesView21;
            this.xrcFirewall.SizeF = new System.Drawing.SizeF(269.7917F, 40.54165F);

            // Missing Patches
            this.xrpMissPatch.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xpMissPatch,
                this.xrlMissPatchComps,
                this.xrlMissPatch,
                this.xrcMissPatch});
            this.xrpMissPatch.LocationFloat = new DevExpress.Utils.PointFloat(0.9999911F, 31.99997F);
            this.xrpMissPatch.Name = "xrpMissPatch";
            this.xrpMissPatch.SizeF = new System.Drawing.SizeF(307.2917F, 55.20833F);
            this.xpMissPatch.Image = ((System.Drawing.Image)(resources.GetObject("xpMissPatch.Image")));
            this.xpMissPatch.LocationFloat = new DevExpress.Utils.PointFloat(2F, 12.54166F);
            this.xpMissPatch.Name = "xpMissPatch";
            this.xpMissPatch.SizeF = new System.Drawing.SizeF(32F, 32F);
            this.xpMissPatch.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
            this.xrlMissPatchComps.LocationFloat = new DevExpress.Utils.PointFloat(45.45833F, 34.54164F);
            this.xrlMissPatchComps.Name = "xrlMissPatchComps";
            this.xrlMissPatchComps.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlMissPatchComps.SizeF = new System.Drawing.SizeF(242.71F, 17F);
            this.xrlMissPatchComps.StyleName = "txtNormal1";
            this.xrlMissPatchComps.Text = "x Computers";
            this.xrlMissPatch.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding(this.IDS_Sensor_MissingPatches, "Text", "")});
            this.xrlMissPatch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrlMissPatch.LocationFloat = new DevExpress.Utils.PointFloat(45.45833F, 1F);
            this.xrlMissPatch.Name = "xrlMissPatch";
            this.xrlMissPatch.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlMissPatch.SizeF = new System.Drawing.SizeF(242.71F, 17F);
            this.xrlMissPatch.StyleName = "txtNormal2";
            this.xrlMissPatch.StylePriority.UseFont = false;
            this.xrlMissPatch.Text = "Missing Patches";
            this.IDS_Sensor_MissingPatches.Name = "IDS_Sensor_MissingPatches";
            this.IDS_Sensor_MissingPatches.Value = "";
            this.xrcMissPatch.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrcMissPatch.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xyDiagram8.AxisX.Label.Visible = false;
            xyDiagram8.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram8.AxisX.Tickmarks.Visible = false;
            xyDiagram8.AxisX.Visible = false;
            xyDiagram8.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram8.AxisY.GridLines.Visible = false;
            xyDiagram8.AxisY.Label.Visible = false;
            xyDiagram8.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram8.AxisY.Tickmarks.Visible = false;
            xyDiagram8.AxisY.Visible = false;
            xyDiagram8.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram8.DefaultPane.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            xyDiagram8.DefaultPane.BorderVisible = false;
            xyDiagram8.DefaultPane.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            xyDiagram8.Rotated = true;
            this.xrcMissPatch.Diagram = xyDiagram8;
            this.xrcMissPatch.LocationFloat = new DevExpress.Utils.PointFloat(36.45832F, 5.000004F);
            this.xrcMissPatch.Name = "xrcMissPatch";
            this.xrcMissPatch.PaletteName = "RedWhite";
            this.xrcMissPatch.PaletteRepository.Add("RedWhite", new DevExpress.XtraCharts.Palette("RedWhite", DevExpress.XtraCharts.PaletteScaleMode.Repeat, new DevExpress.XtraCharts.PaletteEntry[] {
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(74)))), ((int)(((byte)(74))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(74)))), ((int)(((byte)(74)))))),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.White, System.Drawing.Color.White)}));
            fullStackedBarSeriesLabel22.Visible = false;
            series15.Label = fullStackedBarSeriesLabel22;
            series15.Name = "Series 1";
            series15.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] { seriesPoint15 });
            series15.ShowInLegend = false;
            fullStackedBarSeriesView22.BarWidth = 0.7;
            series15.View = fullStackedBarSeriesView22;
            fullStackedBarSeriesLabel23.Visible = false;
            series16.Label = fullStackedBarSeriesLabel23;
            series16.Name = "Series 2";
            series16.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] { seriesPoint16 });
            series16.ShowInLegend = false;
            fullStackedBarSeriesView23.BarWidth = 0.7;
            series16.View = fullStackedBarSeriesView23;
            this.xrcMissPatch.SeriesSerializable = new DevExpress.XtraCharts.Series[] { series15, series16 };
            this.xrcMissPatch.SeriesTemplate.Label = fullStackedBarSeriesLabel24;
            this.xrcMissPatch.SeriesTemplate.View = fullStackedBarSeriesView24;
            this.xrcMissPatch.SizeF = new System.Drawing.SizeF(269.7917F, 40.54165F);

            // Title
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
            this.IDS_SR09_SecuritySensors.Name = "IDS_SR09_SecuritySensors";
            this.IDS_SR09_SecuritySensors.Value = "";
            this.PAR_IsScheduled.Name = "PAR_IsScheduled";
            this.PAR_IsScheduled.Value = "";

            // Margins
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.IDS_ComputersPerFormat.Name = "IDS_ComputersPerFormat";
            this.IDS_ComputersPerFormat.Value = "";

            // Styles
            this.TitleRep1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitleRep1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TitleRep1.Name = "TitleRep1";
            this.StandardTxt1.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StandardTxt1.Name = "StandardTxt1";
            this.txtTitle1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTitle1.ForeColor = System.Drawing.Color.Silver;
            this.txtTitle1.Name = "txtTitle1";
            this.txtNormal1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNormal1.Name = "txtNormal1";
            this.txtNormal1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.txtNoData1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoData1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtNoData1.Name = "txtNoData1";
            this.txtNoData1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.txtNormal2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNormal2.Name = "txtNormal2";
            this.txtNormal2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.txtRepItemName1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtRepItemName1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtRepItemName1.BorderWidth = 2;
            this.txtRepItemName1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRepItemName1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtRepItemName1.Name = "txtRepItemName1";
            this.tblHeader1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.tblHeader1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblHeader1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblHeader1.BorderWidth = 2;
            this.tblHeader1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblHeader1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblHeader1.Name = "tblHeader1";
            this.tblHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.tblFirstColumnItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.tblFirstColumnItem1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblFirstColumnItem1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tblFirstColumnItem1.BorderWidth = 1;
            this.tblFirstColumnItem1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblFirstColumnItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblFirstColumnItem1.Name = "tblFirstColumnItem1";
            this.tblStandardItemEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemEven1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblStandardItemEven1.Name = "tblStandardItemEven1";
            this.tblStandardItemEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemEven1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.tblStandardItemOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.tblStandardItemOdd1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemOdd1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemOdd1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblStandardItemOdd1.Name = "tblStandardItemOdd1";
            this.tblStandardItemOdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemOdd1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.txtHeading1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtHeading1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading1.BorderWidth = 2;
            this.txtHeading1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading1.Name = "txtHeading1";
            this.txtHeading2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtHeading2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.txtHeading2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading2.BorderWidth = 1;
            this.txtHeading2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.txtHeading2.Name = "txtHeading2";
            this.txtHeading2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.regOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.regOdd1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.regOdd1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.regOdd1.BorderWidth = 1;
            this.regOdd1.Name = "regOdd1";
            this.regEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.regEven1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.regEven1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.regEven1.BorderWidth = 1;
            this.regEven1.Name = "regEven1";
            this.txtBold1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBold1.Name = "txtBold1";
            this.txtBold1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.regBordered1.BackColor = System.Drawing.Color.Empty;
            this.regBordered1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.regBordered1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.regBordered1.BorderWidth = 2;
            this.regBordered1.Name = "regBordered1";
            this.txtPageNo1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPageNo1.ForeColor = System.Drawing.Color.DarkGray;
            this.txtPageNo1.Name = "txtPageNo1";
            this.txtHeading3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.txtHeading3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading3.BorderWidth = 1;
            this.txtHeading3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.txtHeading3.Name = "txtHeading3";
            this.txtHeading3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.txtSearchHeading1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchHeading1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtSearchHeading1.Name = "txtSearchHeading1";
            this.txtHeading4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.txtHeading4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading4.BorderWidth = 1;
            this.txtHeading4.Font = new System.Drawing.Font("Arial", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.txtHeading4.Name = "txtHeading4";
            this.txtHeading4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.txtHeading5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.txtHeading5.Name = "txtHeading5";
            this.txtHeading5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.txtBoldEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtBoldEven1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtBoldEven1.Name = "txtBoldEven1";
            this.txtBoldEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.txtBoldOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.txtBoldOdd1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtBoldOdd1.Name = "txtBoldOdd1";
            this.txtBoldOdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.txtNormalEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtNormalEven1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtNormalEven1.Name = "txtNormalEven1";
            this.txtNormalEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.txtNormalOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.txtNormalOdd1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNormalOdd1.Name = "txtNormalOdd1";
            this.txtNormalOdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.txtSearchNormal1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchNormal1.Name = "txtSearchNormal1";
            this.txtSearchNormal1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.txtBold2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBold2.Name = "txtBold2";
            this.txtBold2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.txtBold3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBold3.Name = "txtBold3";
            this.txtBold3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);

            // ReportHeader
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.lblSR09,
                this.xrpMissPatch,
                this.xrpFirewall,
                this.xrpMissSP,
                this.xrpVulns,
                this.xrpMalware,
                this.xrpUnauth,
                this.xrpAudit,
                this.xrpCred});
            this.ReportHeader.HeightF = 262F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.ReportHeader_BeforePrint);

            // SR09_Sensors
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                this.Detail,
                this.TopMargin,
                this.BottomMargin,
                this.ReportHeader});
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 0, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
                this.IDS_Sensor_AuditStatus,
                this.IDS_Sensor_CredSetup,
                this.IDS_Sensor_Firewall,
                this.IDS_Sensor_Malware,
                this.IDS_Sensor_MissingPatches,
                this.IDS_Sensor_MissingSP,
                this.IDS_Sensor_UnauthApps,
                this.IDS_Sensor_Vulnerabilities,
                this.IDS_ComputersPerFormat,
                this.PAR_IsScheduled,
                this.IDS_SR09_SecuritySensors});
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
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.ReportHeader_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrcCred)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrcAudit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrcUnauth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrcMalware)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrcVulns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrcMissSP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrcFirewall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesLabel24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrcMissPatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
