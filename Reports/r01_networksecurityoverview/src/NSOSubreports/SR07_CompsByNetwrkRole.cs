/*
 * Draws a 3D doughnut chart that sorts computers into three roles: servers, workstations, and
 * everything else. Before the chart prints, its handler reads the first table of the report's
 * DataSet. It sums UsageCount by matching each Usage string, ignoring case, against the usage
 * parameters, then replaces the chart's points with the three totals. Label text, the legend
 * pattern and every string it matches against come from report parameters, which the designer code
 * sets to empty strings. A flag limits this filling to the first BeforePrint of each report
 * instance.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using NorveRio;

#endregion

namespace NSOSubreports
{
	public class SR07_CompsByNetwrkRole : DevExpress.XtraReports.UI.XtraReport
	{
        #region class UsageEntry

        /// <summary>
        /// Holds one source row: a null Usage becomes an empty string, and a null UsageCount
        /// becomes 0.
        /// </summary>
        private class UsageEntry
        {
            public string  Usage;
            public int     UsageCount;
        }
        
        #endregion

        #region private data

        /// <summary>
        /// Stays true until the first BeforePrint pass ends, whether that pass succeeds, finds no
        /// data or throws; after that the handler leaves the chart alone.
        /// </summary>
        private bool bFirstUsage;

		#endregion
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		private DevExpress.XtraReports.UI.XRControlStyle TitleRep1;
		private DevExpress.XtraReports.UI.XRControlStyle StandardTxt1;
		private DevExpress.XtraReports.UI.XRLabel lblSR03;
		private DevExpress.XtraReports.Parameters.Parameter IDS_SR07_NetworkRole;
		private DevExpress.XtraReports.UI.XRChart xrcNetworkRole;
		private DevExpress.XtraReports.Parameters.Parameter IDS_LegendPattern;
		/// <summary>
		/// Parameters 43 to 45 give the argument text of the three chart points, in the order they
		/// are added.
		/// </summary>
		private DevExpress.XtraReports.Parameters.Parameter IDS_SR07_Server;
		private DevExpress.XtraReports.Parameters.Parameter IDS_SR07_Workstation;
		private DevExpress.XtraReports.Parameters.Parameter IDS_NA;
		private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
		private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        /// <summary>
        /// The strings in parameters 48 to 55 are compared against each row's Usage to pick its
        /// role bucket.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_OS_USAGE_PDC;
        private DevExpress.XtraReports.Parameters.Parameter IDS_OS_USAGE_BDC;
        private DevExpress.XtraReports.Parameters.Parameter IDS_OS_USAGE_MEMBER_SRV;
        private DevExpress.XtraReports.Parameters.Parameter IDS_OS_USAGE_WINDOWS_FOR_WORKGROUPS;
        private DevExpress.XtraReports.Parameters.Parameter IDS_OS_USAGE_WORKSTATION;
        private DevExpress.XtraReports.Parameters.Parameter IDS_OS_USAGE_WINDOWS_9x;
        private DevExpress.XtraReports.Parameters.Parameter IDS_OS_USAGE_SQL_SERVER;
        private DevExpress.XtraReports.Parameters.Parameter IDS_OS_USAGE_SERVER;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;


		/// <summary>
		/// InitializeComponent must run first, because it creates the parameters and chart the
		/// handler reads and subscribes xrcNetworkRole_BeforePrint.
		/// </summary>
		public SR07_CompsByNetwrkRole()
		{
			InitializeComponent();
            
            bFirstUsage = true;
		}

        private void xrcNetworkRole_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                if( bFirstUsage )
                {

                    // A DataSource that is not a DataSet throws here, and a DataSet with no tables
                    // throws on Tables[0]; both go to the catch block rather than the warning
                    // branch.
                    System.Data.DataSet _ds = (System.Data.DataSet)this.Report.DataSource;

                    if (_ds != null && _ds.Tables[0] != null)
                    {
                        int nServers = 0;
                        int nComputers = 0;
                        int nOthers = 0;

                        // Field<T> throws if the Usage or UsageCount column is missing or has
                        // another type; UsageCount must be an int column.
                        var list = _ds.Tables[0].AsEnumerable().Select(dr => new  UsageEntry
                                           {
                                               Usage = dr.Field<string>("Usage") ?? "",
                                               UsageCount = dr.Field<int?>("UsageCount") ?? 0
                                           });

                        List<UsageEntry> listOfEntries = list.ToList();
                        
                        if ( listOfEntries != null && listOfEntries.Count > 0 )
                        {
                            foreach (UsageEntry usage in listOfEntries)
                            {
                                // Empty usage is tested first, so a parameter left empty never
                                // matches any row.
                                if ( string.IsNullOrEmpty(usage.Usage) )
                                {
                                    nOthers += usage.UsageCount;
                                }
                                else if ( string.Compare(usage.Usage, IDS_OS_USAGE_PDC.Value.ToString(), true) == 0 ||
                                    string.Compare(usage.Usage, IDS_OS_USAGE_BDC.Value.ToString(), true) == 0 ||
                                    string.Compare(usage.Usage, IDS_OS_USAGE_MEMBER_SRV.Value.ToString(), true) == 0 ||
                                    string.Compare(usage.Usage, IDS_OS_USAGE_SQL_SERVER.Value.ToString(), true) == 0 ||
                                    string.Compare(usage.Usage, IDS_OS_USAGE_SERVER.Value.ToString(), true) == 0)
                                {
                                    nServers += usage.UsageCount;
                                }
                                else if (string.Compare(usage.Usage, IDS_OS_USAGE_WORKSTATION.Value.ToString(), true) == 0 ||
                                            string.Compare(usage.Usage, IDS_OS_USAGE_WINDOWS_FOR_WORKGROUPS.Value.ToString(), true) == 0 ||
                                            string.Compare(usage.Usage, IDS_OS_USAGE_WINDOWS_9x.Value.ToString(), true) == 0)
                                {
                                    nComputers += usage.UsageCount;
                                }
                                else
                                {
                                    // We can never be completely sure that we have covered every last nuance of the various settings tha can exist in a field. 
                                    // Our goal shall simply be to ensure that everything totals. We'll think of uknown settings as types of 'N/A'
                                    nOthers += usage.UsageCount;
                                }
                            }

                            // Clearing first makes the three new points replace any existing ones
                            // instead of adding to them.
                            this.xrcNetworkRole.Series[0].Points.Clear();
                            // This replaces the "{A}:{V}" legend pattern set in
                            // InitializeComponent.
                            this.xrcNetworkRole.Series[0].LegendPointOptions.Pattern =
                                Parameters["IDS_LegendPattern"].Value.ToString();
                            // The series sorts points by value, so the drawn order may differ from
                            // the order of these adds. Point labels show each share as a percent.
                            this.xrcNetworkRole.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint(Parameters["IDS_SR07_Server"].Value, new string[] { nServers.ToString() }));
                            this.xrcNetworkRole.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint(Parameters["IDS_SR07_Workstation"].Value, new string[] { nComputers.ToString() }));
                            this.xrcNetworkRole.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint(Parameters["IDS_NA"].Value, new string[] { nOthers.ToString() }));
                        }
                        else
                        {
                            // With zero rows, the chart's points are left as they were.
                            LANDETROLog.LogWarning("No usage entries found in the given table");
                        }
                    }
                    else
                    {
                        LANDETROLog.LogWarning("No computer usage data available in database");
                    }

                    // Cleared on every path that reaches here, including both warning branches.
                    bFirstUsage = false;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                // Also cleared after an exception, so later prints do not retry; any points added
                // before the throw remain.
                bFirstUsage = false;
            }
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The base class disposes the report's own bands and controls; only the designer
			// container is released here.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            DevExpress.XtraCharts.SimpleDiagram3D simpleDiagram3D1 = new DevExpress.XtraCharts.SimpleDiagram3D();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Doughnut3DSeriesLabel doughnut3DSeriesLabel1 = new DevExpress.XtraCharts.Doughnut3DSeriesLabel();
            DevExpress.XtraCharts.PiePointOptions piePointOptions1 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.PiePointOptions piePointOptions2 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.Doughnut3DSeriesView doughnut3DSeriesView1 = new DevExpress.XtraCharts.Doughnut3DSeriesView();
            DevExpress.XtraCharts.Doughnut3DSeriesLabel doughnut3DSeriesLabel2 = new DevExpress.XtraCharts.Doughnut3DSeriesLabel();
            DevExpress.XtraCharts.PiePointOptions piePointOptions3 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.PiePointOptions piePointOptions4 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.Doughnut3DSeriesView doughnut3DSeriesView2 = new DevExpress.XtraCharts.Doughnut3DSeriesView();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.lblSR03 = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_SR07_NetworkRole = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrcNetworkRole = new DevExpress.XtraReports.UI.XRChart();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.TitleRep1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.StandardTxt1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.IDS_LegendPattern = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_SR07_Server = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_SR07_Workstation = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_NA = new DevExpress.XtraReports.Parameters.Parameter();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.IDS_OS_USAGE_PDC = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_OS_USAGE_BDC = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_OS_USAGE_MEMBER_SRV = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_OS_USAGE_WINDOWS_FOR_WORKGROUPS = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_OS_USAGE_WORKSTATION = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_OS_USAGE_WINDOWS_9x = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_OS_USAGE_SQL_SERVER = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_OS_USAGE_SERVER = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrcNetworkRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram3D1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblSR03
            // 
            this.lblSR03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.lblSR03.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(210)))), ((int)(((byte)(234)))));
            this.lblSR03.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblSR03.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_SR07_NetworkRole, "Text", "")});
            this.lblSR03.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.lblSR03.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblSR03.Name = "lblSR03";
            this.lblSR03.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSR03.SizeF = new System.Drawing.SizeF(260F, 25F);
            this.lblSR03.StyleName = "TitleRep1";
            // 
            // IDS_SR07_NetworkRole
            // 
            this.IDS_SR07_NetworkRole.Name = "IDS_SR07_NetworkRole";
            this.IDS_SR07_NetworkRole.Value = "";
            // 
            // xrcNetworkRole
            // 
            this.xrcNetworkRole.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrcNetworkRole.Borders = DevExpress.XtraPrinting.BorderSide.None;
            simpleDiagram3D1.HorizontalScrollPercent = -2.3880597014925371D;
            simpleDiagram3D1.RotationMatrixSerializable = "0.810211509969286;-0.174962760934178;0.559415178020396;0;0.322694740749722;0.929895158" +
    "741721;-0.176530728319997;0;-0.489311162151216;0.323547563790873;0.809871323457765" +
    ";0;0;0;0;1";
            simpleDiagram3D1.VerticalScrollPercent = 25.505384470054788D;
            simpleDiagram3D1.ZoomPercent = 67;
            this.xrcNetworkRole.Diagram = simpleDiagram3D1;
            this.xrcNetworkRole.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            this.xrcNetworkRole.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.BottomOutside;
            this.xrcNetworkRole.Legend.BackColor = System.Drawing.Color.White;
            this.xrcNetworkRole.Legend.Border.Visible = false;
            this.xrcNetworkRole.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            this.xrcNetworkRole.Legend.EquallySpacedItems = false;
            this.xrcNetworkRole.Legend.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.xrcNetworkRole.Legend.MaxHorizontalPercentage = 70D;
            this.xrcNetworkRole.Legend.MaxVerticalPercentage = 60D;
            this.xrcNetworkRole.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrcNetworkRole.Name = "xrcNetworkRole";
            this.xrcNetworkRole.PaletteName = "Computer Vulnerability Distribution";
            this.xrcNetworkRole.PaletteRepository.Add("Computer Vulnerability Distribution", new DevExpress.XtraCharts.Palette("Computer Vulnerability Distribution", DevExpress.XtraCharts.PaletteScaleMode.Repeat, new DevExpress.XtraCharts.PaletteEntry[] {
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(255))))), System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(209)))), ((int)(((byte)(59))))), System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(209)))), ((int)(((byte)(59)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136))))), System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136))))))}));
            doughnut3DSeriesLabel1.Border.Visible = false;
            doughnut3DSeriesLabel1.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Empty;
            doughnut3DSeriesLabel1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            doughnut3DSeriesLabel1.LineVisible = true;
            doughnut3DSeriesLabel1.Position = DevExpress.XtraCharts.PieSeriesLabelPosition.Inside;
            doughnut3DSeriesLabel1.TextColor = System.Drawing.Color.DarkSlateGray;
            series1.Label = doughnut3DSeriesLabel1;
            piePointOptions1.Pattern = "{A}:{V}";
            piePointOptions1.PercentOptions.ValueAsPercent = false;
            piePointOptions1.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
            piePointOptions1.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
            piePointOptions1.ValueNumericOptions.Precision = 0;
            series1.LegendPointOptions = piePointOptions1;
            series1.Name = "Series 1";
            piePointOptions2.Pattern = "{V} ";
            piePointOptions2.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Percent;
            piePointOptions2.ValueNumericOptions.Precision = 0;
            series1.PointOptions = piePointOptions2;
            series1.SeriesPointsSortingKey = DevExpress.XtraCharts.SeriesPointKey.Value_1;
            series1.SynchronizePointOptions = false;
            series1.View = doughnut3DSeriesView1;
            this.xrcNetworkRole.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
            this.xrcNetworkRole.SeriesTemplate.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            doughnut3DSeriesLabel2.Border.Color = System.Drawing.Color.Transparent;
            doughnut3DSeriesLabel2.Font = new System.Drawing.Font("Times New Roman", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)), true);
            doughnut3DSeriesLabel2.LineVisible = true;
            this.xrcNetworkRole.SeriesTemplate.Label = doughnut3DSeriesLabel2;
            piePointOptions3.ArgumentNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Percent;
            piePointOptions3.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
            piePointOptions3.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Percent;
            this.xrcNetworkRole.SeriesTemplate.LegendPointOptions = piePointOptions3;
            this.xrcNetworkRole.SeriesTemplate.LegendText = "Legenda";
            piePointOptions4.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
            piePointOptions4.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
            this.xrcNetworkRole.SeriesTemplate.PointOptions = piePointOptions4;
            this.xrcNetworkRole.SeriesTemplate.SeriesPointsSortingKey = DevExpress.XtraCharts.SeriesPointKey.Value_1;
            this.xrcNetworkRole.SeriesTemplate.SynchronizePointOptions = false;
            this.xrcNetworkRole.SeriesTemplate.View = doughnut3DSeriesView2;
            this.xrcNetworkRole.SizeF = new System.Drawing.SizeF(260F, 200F);
            this.xrcNetworkRole.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrcNetworkRole_BeforePrint);
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 30F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TitleRep1
            // 
            this.TitleRep1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.TitleRep1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TitleRep1.Name = "TitleRep1";
            // 
            // StandardTxt1
            // 
            this.StandardTxt1.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.StandardTxt1.Name = "StandardTxt1";
            // 
            // IDS_LegendPattern
            // 
            this.IDS_LegendPattern.Name = "IDS_LegendPattern";
            this.IDS_LegendPattern.Value = "";
            // 
            // IDS_SR07_Server
            // 
            this.IDS_SR07_Server.Name = "IDS_SR07_Server";
            this.IDS_SR07_Server.Value = "";
            // 
            // IDS_SR07_Workstation
            // 
            this.IDS_SR07_Workstation.Name = "IDS_SR07_Workstation";
            this.IDS_SR07_Workstation.Value = "";
            // 
            // IDS_NA
            // 
            this.IDS_NA.Name = "IDS_NA";
            this.IDS_NA.Value = "";
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 0F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 0F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // IDS_OS_USAGE_PDC
            // 
            this.IDS_OS_USAGE_PDC.Name = "IDS_OS_USAGE_PDC";
            this.IDS_OS_USAGE_PDC.Value = "";
            // 
            // IDS_OS_USAGE_BDC
            // 
            this.IDS_OS_USAGE_BDC.Name = "IDS_OS_USAGE_BDC";
            this.IDS_OS_USAGE_BDC.Value = "";
            // 
            // IDS_OS_USAGE_MEMBER_SRV
            // 
            this.IDS_OS_USAGE_MEMBER_SRV.Name = "IDS_OS_USAGE_MEMBER_SRV";
            this.IDS_OS_USAGE_MEMBER_SRV.Value = "";
            // 
            // IDS_OS_USAGE_WINDOWS_FOR_WORKGROUPS
            // 
            this.IDS_OS_USAGE_WINDOWS_FOR_WORKGROUPS.Name = "IDS_OS_USAGE_WINDOWS_FOR_WORKGROUPS";
            this.IDS_OS_USAGE_WINDOWS_FOR_WORKGROUPS.Value = "";
            // 
            // IDS_OS_USAGE_WORKSTATION
            // 
            this.IDS_OS_USAGE_WORKSTATION.Name = "IDS_OS_USAGE_WORKSTATION";
            this.IDS_OS_USAGE_WORKSTATION.Value = "";
            // 
            // IDS_OS_USAGE_WINDOWS_9x
            // 
            this.IDS_OS_USAGE_WINDOWS_9x.Name = "IDS_OS_USAGE_WINDOWS_9x";
            this.IDS_OS_USAGE_WINDOWS_9x.Value = "";
            // 
            // IDS_OS_USAGE_SQL_SERVER
            // 
            this.IDS_OS_USAGE_SQL_SERVER.Name = "IDS_OS_USAGE_SQL_SERVER";
            this.IDS_OS_USAGE_SQL_SERVER.Value = "";
            // 
            // IDS_OS_USAGE_SERVER
            // 
            this.IDS_OS_USAGE_SERVER.Name = "IDS_OS_USAGE_SERVER";
            this.IDS_OS_USAGE_SERVER.Value = "";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrcNetworkRole,
            this.lblSR03});
            this.ReportHeader.HeightF = 225F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // SR07_CompsByNetwrkRole
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageFooter,
            this.topMarginBand1,
            this.bottomMarginBand1,
            this.ReportHeader});
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 0, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.IDS_SR07_NetworkRole,
            this.IDS_LegendPattern,
            this.IDS_SR07_Server,
            this.IDS_SR07_Workstation,
            this.IDS_NA,
            this.IDS_OS_USAGE_PDC,
            this.IDS_OS_USAGE_BDC,
            this.IDS_OS_USAGE_MEMBER_SRV,
            this.IDS_OS_USAGE_WINDOWS_FOR_WORKGROUPS,
            this.IDS_OS_USAGE_WORKSTATION,
            this.IDS_OS_USAGE_WINDOWS_9x,
            this.IDS_OS_USAGE_SQL_SERVER,
            this.IDS_OS_USAGE_SERVER});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.TitleRep1,
            this.StandardTxt1});
            this.Version = "9.3";
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram3D1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrcNetworkRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}


		#endregion
	}
}
