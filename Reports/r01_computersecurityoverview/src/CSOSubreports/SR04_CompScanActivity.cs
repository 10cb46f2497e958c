/*
 * Builds the points of the chart's single line series from the first table of the report's
 * DataSet, where column 0 holds a date and column 1 a count. The chart's BeforePrint event runs
 * the handler, and a flag keeps the points from being built more than once per report instance.
 * Zero-valued points are added before the first date, across gaps between dates, and from the last
 * date up to today, so quiet days show as drops to zero.
 */
#region Using Directives

using System;
using System.Drawing.Printing;
using System.Data;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

#endregion

namespace CSOSubreports
{
    public partial class SR04_CompScanActivity : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Set true by the constructor and cleared only after a pass finishes, so an exception
        /// leaves it true and the next print builds the series again.
        /// </summary>
        private bool bFirstUsage;

        public SR04_CompScanActivity()
        {
            InitializeComponent();
            bFirstUsage = true;
        }

        private void xrchScanActivity_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                if (bFirstUsage == true)
                {
                    // Clearing first means each loop pass adds at least one point, so the check
                    // below only passes on the first row.
                    xrcScanActivity.Series[0].Points.Clear();
                    DataRowView dr = (DataRowView)this.Report.GetCurrentRow();
                    DataSet ds = (DataSet)this.Report.DataSource;
                    int maxCount = 0;
                    if (ds != null)
                    {
                        if ((ds.Tables[0] != null))
                        {
                            DateTime lastDate = DateTime.MinValue;
                            for (int index = 0; index < ds.Tables[0].Rows.Count; index++)
                            {
                                string strDate = ds.Tables[0].Rows[index].ItemArray[0].ToString();
                                DateTime cDate = System.DateTime.Parse(strDate);
                                string strCount = ds.Tables[0].Rows[index].ItemArray[1].ToString();
                                // An empty count plots as zero instead of failing later.
                                strCount = string.IsNullOrEmpty(strCount) ? "0" : strCount;
                                DateTime missingDate;
                                if (index > 0)
                                {
                                    // Example: last date Jan 1 and this date Jan 5 give diff 4, so
                                    // zero points go at Jan 2 and Jan 4. The line stays flat
                                    // across the gap, and Jan 3 gets no point. With diff 2, both
                                    // zero points land on the same day.
                                    int diff = cDate.Date.Subtract(lastDate.Date).Days;
                                    if (cDate.Date.Subtract(lastDate.Date).Days > 1)
                                    {
                                        missingDate = lastDate.AddDays(1);
                                        xrcScanActivity.Series[0].Points.Add(new SeriesPoint(missingDate, "0"));
                                        missingDate = lastDate.AddDays(diff - 1);
                                        xrcScanActivity.Series[0].Points.Add(new SeriesPoint(missingDate, "0"));
                                    }
                                }
                                if (xrcScanActivity.Series[0].Points.Count == 0)
                                {
                                    // Puts a zero the day before the first date so the line rises
                                    // from zero.
                                    xrcScanActivity.Series[0].Points.Add(new SeriesPoint((cDate.AddDays(-1)), "0"));
                                }
                                xrcScanActivity.Series[0].Points.Add(new SeriesPoint(cDate, strCount));
                                //find  Max
                                int iCount = 0;
                                int.TryParse(strCount, out iCount);
                                if (maxCount < iCount)
                                {
                                    maxCount = iCount;
                                }
                                lastDate = cDate;
                            }
                            // Extends the line with zeros from the day after the last row through
                            // today.
                            if (ds.Tables[0].Rows.Count > 0 && lastDate.Date.CompareTo(DateTime.Now.Date) < 0)
                            {
                                xrcScanActivity.Series[0].Points.Add(new SeriesPoint(lastDate.AddDays(1), "0"));
                                xrcScanActivity.Series[0].Points.Add(new SeriesPoint(DateTime.Now.Date, "0"));
                            }
                        }
                    }
                    bFirstUsage = false;
                }
            }
            catch (System.Exception ex)
            {
                // A bad date string or a data source that is not a DataSet ends up here. The
                // message is logged and not rethrown, so the chart prints with the points added so
                // far.
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        
    }
}
