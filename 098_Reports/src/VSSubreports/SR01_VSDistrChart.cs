#region Usings

using System;
using System.Collections.Generic;
using System.Drawing.Printing;

using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraCharts;

using Reports;

#endregion

namespace VSSubreports
{
    public partial class SR01_VSDistrChart : DevExpress.XtraReports.UI.XtraReport
    {
        #region "Private Variables"
        private bool bFirstUsage;

        #endregion

        #region "Constructor"
        public SR01_VSDistrChart()
        {
            InitializeComponent();
            NorveRio.LANDETROLog.InitializeLogging("SR01_VSDistrChart", "reporting");
            bFirstUsage = true;
        }          
        #endregion

        #region "Events"
        /// <summary>
        /// Only clears the flag; no other state depends on it in this file.
        /// </summary>
        private void xrcVulnDist_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                if (bFirstUsage)
                {
                    bFirstUsage = false;
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void xrcGeneralVulns_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                string sGroupingField = PARGS_GroupingField1.Value.ToString();
                string sRealField = "";

                // Computer and product groupings are charted by severity instead, because they can
                // produce too many slices; lblSR01_BeforePrint applies the same substitution to
                // the title and must stay in step with this check.
                if ((sGroupingField == "CF_CompName") || (sGroupingField == "CF_VulnProduct"))
                {
                    sRealField = "CF_VulnSeverity";
                }
                else if (sGroupingField == "CF_VulnTimestamp")
                {
                    // Timestamps are charted by their coded column rather than the raw value, so
                    // points group into ranges instead of one slice per distinct time.
                    sRealField = "CF_VulnTimestampCoded";
                }
                else
                {
                    sRealField = sGroupingField;
                }

                if (!string.IsNullOrEmpty(sRealField))
                {
                    // The temp chart must be bound to this report's own data source before its
                    // points are read, otherwise it holds no points.
                    xrcGenTemp.DataSource = this.DataSource;
                    xrcGenTemp.DataMember = this.DataMember;
                    xrcGenTemp.DataAdapter = this.DataAdapter;

                    xrcGenTemp.Series[0].ArgumentDataMember = sRealField;

                    // Points are cleared first because BeforePrint can run more than once for the
                    // same report, and points would otherwise accumulate.
                    xrcGeneralVulns.Series[0].Points.Clear();
                    
                    List<SeriesPoint> l = new List<SeriesPoint>();
                    for (int i = 0; i < xrcGenTemp.Series[0].Points.Count; i++)
                    {
                        // The hidden xrcGenTemp chart does the COUNT() grouping over the report's
                        // data; its points are copied out here with each argument turned into its
                        // display text, so the comparisons below match against localized strings.
                        l.Add(new SeriesPoint(Reports.GSUtils.GetLegendRealArgument(
                                                  xrcGenTemp.Series[0].Points[i].Argument,
                                                  sRealField, this.Parameters),
                                              xrcGenTemp.Series[0].Points[i].Values[0].ToString()));
                    }

                    // An empty list means the data produced no groups; both charts are hidden
                    // rather than drawing an empty doughnut.
                    if (l.Count > 0)
                    {
                        // The severity buckets are always emitted in the fixed order high, medium,
                        // low, potential, with "0" for any missing one, so each bucket lines up
                        // with the first four palette colours on xrcGeneralVulns. Arguments
                        // matching none of the four are dropped.
                        if (sRealField == "CF_VulnSeverity")
                        {
                            string sHighSeverity = "0";
                            string sMediumSeverity = "0";
                            string sLowSeverity = "0";
                            string sPotential = "0";

                            foreach (SeriesPoint sp in l)
                            {
                                if (sp.Argument == IDS_High.Value.ToString())
                                {
                                    sHighSeverity = sp.Values[0].ToString();
                                }
                                else if (sp.Argument == IDS_Medium.Value.ToString())
                                {
                                    sMediumSeverity = sp.Values[0].ToString();
                                }
                                else if (sp.Argument == IDS_Low.Value.ToString())
                                {
                                    sLowSeverity = sp.Values[0].ToString();
                                }
                                else if (sp.Argument == IDS_Potential.Value.ToString())
                                {
                                    sPotential = sp.Values[0].ToString();
                                }
                            }

                            xrcGeneralVulns.Series[0].Points.Add(new SeriesPoint(IDS_High.Value.ToString(),
                                                                                 sHighSeverity));
                            xrcGeneralVulns.Series[0].Points.Add(new SeriesPoint(IDS_Medium.Value.ToString(),
                                                                                 sMediumSeverity));
                            xrcGeneralVulns.Series[0].Points.Add(new SeriesPoint(IDS_Low.Value.ToString(),
                                                                                 sLowSeverity));
                            xrcGeneralVulns.Series[0].Points.Add(new SeriesPoint(IDS_Potential.Value.ToString(),
                                                                                 sPotential));
                        }
                        else
                        {
                            foreach (SeriesPoint sp in l)
                            {
                                xrcGeneralVulns.Series[0].Points.Add(sp);
                            }
                        }
                    }
                    else
                    {
                        xrcGenTemp.Visible = false;
                        xrcGeneralVulns.Visible = false;
                        NorveRio.LANDETROLog.LogWarning("No vulnerability level detected - vulnerability distribution chart not displayed");
                    }
                }
                else
                {
                    xrcGenTemp.Visible = false;
                    xrcGeneralVulns.Visible = false;
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Builds the section title from the localized format string; the result also serves as the
        /// document bookmark, so it must be set before Bookmark is assigned.
        /// </summary>
        private void lblSR01_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                if ((PARGS_GroupingField1.Value.ToString() == "CF_CompName") ||
                    (PARGS_GroupingField1.Value.ToString() == "CF_VulnProduct"))
                {
                    lblSR01.Text = string.Format(IDS_SR01_VulnDistrBy.Value.ToString(), IDS_Severity.Value.ToString());
                }
                else
                {
                    lblSR01.Text = string.Format(IDS_SR01_VulnDistrBy.Value.ToString(), Reports.GSUtils.GetGroupingText(this.Parameters, 1));
                }

                lblSR01.Bookmark = lblSR01.Text;
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        #endregion
    }
}
