namespace StatisticsUI.DashboardPanels
{
    partial class ComputerRemediationActivityPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComputerRemediationActivityPanel));
            Dundas.Charting.WinControl.ChartArea chartArea1 = new Dundas.Charting.WinControl.ChartArea();
            Dundas.Charting.WinControl.Legend legend1 = new Dundas.Charting.WinControl.Legend();
            Dundas.Charting.WinControl.Series series1 = new Dundas.Charting.WinControl.Series();
            this.lblNoComputers = new System.Windows.Forms.Label();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.middlePanel = new System.Windows.Forms.Panel();
            this.remediationActivityChart = new Dundas.Charting.WinControl.Chart();
            this.lblLastRemediation = new System.Windows.Forms.Label();
            this.lnkRemedInProgress = new System.Windows.Forms.Label();
            this.lblLastRemediationDate = new System.Windows.Forms.Label();
            this.lblNoLicense = new System.Windows.Forms.Label();
            this.pnlClient.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.middlePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.remediationActivityChart)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlClient
            // 
            this.pnlClient.Controls.Add(this.tableLayoutPanel);
            this.pnlClient.Controls.Add(this.lblNoLicense);
            this.pnlClient.Controls.Add(this.lblNoComputers);
            resources.ApplyResources(this.pnlClient, "pnlClient");
            // 
            // lblNoComputers
            // 
            resources.ApplyResources(this.lblNoComputers, "lblNoComputers");
            this.lblNoComputers.Name = "lblNoComputers";
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.middlePanel, 1, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // middlePanel
            // 
            resources.ApplyResources(this.middlePanel, "middlePanel");
            this.middlePanel.Controls.Add(this.remediationActivityChart);
            this.middlePanel.Controls.Add(this.lblLastRemediation);
            this.middlePanel.Controls.Add(this.lblLastRemediationDate);
            this.middlePanel.Controls.Add(this.lnkRemedInProgress);
            this.middlePanel.Name = "middlePanel";
            // 
            // remediationActivityChart
            // 
            resources.ApplyResources(this.remediationActivityChart, "remediationActivityChart");
            this.remediationActivityChart.BackColor = System.Drawing.Color.Transparent;
            chartArea1.Area3DStyle.WallWidth = 4;
            chartArea1.AxisX.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Days;
            chartArea1.AxisX.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Days;
            chartArea1.AxisX.LabelsAutoFit = false;
            chartArea1.AxisX.LabelsAutoFitMaxFontSize = 7;
            chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisX.LabelStyle.IntervalOffset = 0;
            chartArea1.AxisX.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Days;
            chartArea1.AxisX.MajorGrid.IntervalOffset = 0;
            chartArea1.AxisX.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Weeks;
            chartArea1.AxisX.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Weeks;
            chartArea1.AxisX.MajorGrid.LineStyle = Dundas.Charting.WinControl.ChartDashStyle.Dot;
            chartArea1.AxisX.MajorTickMark.Interval = 0;
            chartArea1.AxisX.MajorTickMark.IntervalOffset = 0;
            chartArea1.AxisX.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorTickMark.LineStyle = Dundas.Charting.WinControl.ChartDashStyle.Dot;
            chartArea1.AxisX.MarksNextToAxis = false;
            chartArea1.AxisX.MinorGrid.LineStyle = Dundas.Charting.WinControl.ChartDashStyle.Dot;
            chartArea1.AxisX.ScaleBreakStyle.BreakLineType = Dundas.Charting.WinControl.BreakLineType.Wave;
            chartArea1.AxisX.ScaleBreakStyle.LineColor = System.Drawing.Color.Maroon;
            chartArea1.AxisX.ScaleBreakStyle.StartFromZero = Dundas.Charting.WinControl.AutoBool.True;
            chartArea1.AxisX2.IntervalAutoMode = Dundas.Charting.WinControl.IntervalAutoMode.VariableCount;
            chartArea1.AxisX2.LabelStyle.Interval = 0;
            chartArea1.AxisX2.LabelStyle.IntervalOffset = 0;
            chartArea1.AxisX2.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX2.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX2.MajorGrid.Interval = 0;
            chartArea1.AxisX2.MajorGrid.IntervalOffset = 0;
            chartArea1.AxisX2.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX2.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX2.MajorTickMark.Interval = 0;
            chartArea1.AxisX2.MajorTickMark.IntervalOffset = 0;
            chartArea1.AxisX2.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX2.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.IntervalAutoMode = Dundas.Charting.WinControl.IntervalAutoMode.VariableCount;
            chartArea1.AxisY.LabelsAutoFit = false;
            chartArea1.AxisY.LabelsAutoFitMaxFontSize = 7;
            chartArea1.AxisY.LabelsAutoFitStyle = ((Dundas.Charting.WinControl.LabelsAutoFitStyle)((((Dundas.Charting.WinControl.LabelsAutoFitStyle.IncreaseFont | Dundas.Charting.WinControl.LabelsAutoFitStyle.DecreaseFont)
                        | Dundas.Charting.WinControl.LabelsAutoFitStyle.OffsetLabels)
                        | Dundas.Charting.WinControl.LabelsAutoFitStyle.LabelsAngleStep30)));
            chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY.LabelStyle.Interval = 0;
            chartArea1.AxisY.LabelStyle.IntervalOffset = 0;
            chartArea1.AxisY.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.MajorGrid.Interval = 0;
            chartArea1.AxisY.MajorGrid.IntervalOffset = 0;
            chartArea1.AxisY.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.MajorGrid.LineStyle = Dundas.Charting.WinControl.ChartDashStyle.Dot;
            chartArea1.AxisY.MajorTickMark.Interval = 0;
            chartArea1.AxisY.MajorTickMark.IntervalOffset = 0;
            chartArea1.AxisY.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.MajorTickMark.LineStyle = Dundas.Charting.WinControl.ChartDashStyle.NotSet;
            chartArea1.AxisY2.IntervalAutoMode = Dundas.Charting.WinControl.IntervalAutoMode.VariableCount;
            chartArea1.AxisY2.LabelStyle.Interval = 0;
            chartArea1.AxisY2.LabelStyle.IntervalOffset = 0;
            chartArea1.AxisY2.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY2.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY2.MajorGrid.Interval = 0;
            chartArea1.AxisY2.MajorGrid.IntervalOffset = 0;
            chartArea1.AxisY2.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY2.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY2.MajorTickMark.Interval = 0;
            chartArea1.AxisY2.MajorTickMark.IntervalOffset = 0;
            chartArea1.AxisY2.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY2.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.CursorX.Interval = 3;
            chartArea1.CursorX.IntervalOffset = 1;
            chartArea1.CursorX.LineStyle = Dundas.Charting.WinControl.ChartDashStyle.NotSet;
            chartArea1.CursorY.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Number;
            chartArea1.CursorY.LineColor = System.Drawing.Color.Gray;
            chartArea1.CursorY.LineStyle = Dundas.Charting.WinControl.ChartDashStyle.Dot;
            chartArea1.Name = "Default";
            this.remediationActivityChart.ChartAreas.Add(chartArea1);
            this.remediationActivityChart.Cursor = System.Windows.Forms.Cursors.Hand;
            legend1.Enabled = false;
            legend1.Name = "Default";
            this.remediationActivityChart.Legends.Add(legend1);
            this.remediationActivityChart.Name = "remediationActivityChart";
            this.remediationActivityChart.Palette = Dundas.Charting.WinControl.ChartColorPalette.SemiTransparent;
            series1.BackGradientEndColor = System.Drawing.Color.White;
            series1.BackImageAlign = Dundas.Charting.WinControl.ChartImageAlign.Top;
            series1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            series1.BorderWidth = 2;
            series1.ChartType = "Line";
            series1.Color = System.Drawing.SystemColors.HotTrack;
            series1.CustomAttributes = "TooltipOffset=True, LineTension=0.4, EmptyPointValue=Zero";
            series1.EmptyPointStyle.MarkerSize = 3;
            series1.EmptyPointStyle.ShowInLegend = false;
            series1.MarkerBorderColor = System.Drawing.Color.LightGray;
            series1.MarkerColor = System.Drawing.Color.DarkGray;
            series1.MarkerSize = 8;
            series1.MarkerStyle = Dundas.Charting.WinControl.MarkerStyle.Circle;
            series1.Name = "Series1";
            series1.PaletteCustomColors = new System.Drawing.Color[0];
            series1.ShadowOffset = 1;
            series1.ShowInLegend = false;
            series1.XValueType = Dundas.Charting.WinControl.ChartValueTypes.Date;
            series1.YValueType = Dundas.Charting.WinControl.ChartValueTypes.Int;
            this.remediationActivityChart.Series.Add(series1);
            this.remediationActivityChart.TabStop = false;
            this.remediationActivityChart.Click += new System.EventHandler(this.remediationActivityChart_Click);
            // 
            // lblLastRemediation
            // 
            resources.ApplyResources(this.lblLastRemediation, "lblLastRemediation");
            this.lblLastRemediation.Name = "lblLastRemediation";
            // 
            // lnkRemedInProgress
            // 
            resources.ApplyResources(this.lnkRemedInProgress, "lnkRemedInProgress");
            this.lnkRemedInProgress.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkRemedInProgress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(255)))));
            this.lnkRemedInProgress.Name = "lnkRemedInProgress";
            this.lnkRemedInProgress.Click += new System.EventHandler(this.lnkRemedInProgress_Click);
            // 
            // lblLastRemediationDate
            // 
            resources.ApplyResources(this.lblLastRemediationDate, "lblLastRemediationDate");
            this.lblLastRemediationDate.Name = "lblLastRemediationDate";
            // 
            // lblNoLicense
            // 
            this.lblNoLicense.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lblNoLicense, "lblNoLicense");
            this.lblNoLicense.ForeColor = System.Drawing.Color.Red;
            this.lblNoLicense.Name = "lblNoLicense";
            this.lblNoLicense.Click += new System.EventHandler(this.lblNoLicense_Click);
            // 
            // ComputerRemediationActivityPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CausesValidation = false;
            this.Name = "ComputerRemediationActivityPanel";
            this.Title = StatisticsUI.Properties.Resources.IDS_NoLicense;
            this.pnlClient.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.middlePanel.ResumeLayout(false);
            this.middlePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.remediationActivityChart)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblNoComputers;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.Panel middlePanel;
        private System.Windows.Forms.Label lblLastRemediationDate;
        private System.Windows.Forms.Label lblLastRemediation;
        private System.Windows.Forms.Label lblNoLicense;
        private Dundas.Charting.WinControl.Chart remediationActivityChart;
        private System.Windows.Forms.Label lnkRemedInProgress;
    }
}
