/*
 * Fills the per-site rows and the footer row of a report that splits each site's licensed node
 * count into four activity-age buckets. Cell_BeforePrint reads the current row's five columns,
 * adds them to running totals and writes each bucket as "count (percent%)". Summary_BeforePrint
 * prints those totals the same way, so it needs every detail row to have printed first.
 */
using System;
using DevExpress.XtraReports.UI;

namespace Reports {
    public partial class SR02_AuditingStatus : XtraReport {
        /// <summary>
        /// Running sums filled row by row in Cell_BeforePrint and read by the footer.
        /// </summary>
        private int totalUsedLicenses = 0;
        private int totalLastDay = 0;
        private int totalLastWeek = 0;
        private int totalLastMonth = 0;
        private int totalOlder = 0;

        public SR02_AuditingStatus() {
            InitializeComponent();
        }

        private static int GetPercentage(int count, int total) {
            if (total == 0) {
                return 0;
            }

            // Integer division truncates, so 2 of 3 nodes gives 66, not 67. A zero total gives 0
            // as the percentage.
            return (100 * count) / total;
        }

        /// <summary>
        /// Converts a column value through its string form. Null or non-integer text throws, so one
        /// bad row stops the report instead of printing zero.
        /// </summary>
        private static int GetIntValue(Object data) {
            if (data == null) {
                throw new System.ArgumentNullException("data is null, unable to convert to int.");
            }

            int intValue;
            if (!int.TryParse(data.ToString(), out intValue)) {
                throw new System.InvalidOperationException("Unable to convert data to int. " + data);
            }
            return intValue;
        }

        /// <summary>
        /// Only the LastDay cell fires this, so it runs once per detail row while also setting the
        /// Week, Month and Older cells. Example: licensed 3 and LastDay 2 gives "2 (66%)".
        /// </summary>
        private void Cell_BeforePrint(Object sender, System.Drawing.Printing.PrintEventArgs eventArgs) {
            int licensedNumber = GetIntValue(GetCurrentColumnValue("LicensedNumberOfNodes"));

            int lastDay = GetIntValue(GetCurrentColumnValue("LastDay"));
            int lastWeek = GetIntValue(GetCurrentColumnValue("LastWeek"));
            int lastMonth = GetIntValue(GetCurrentColumnValue("LastMonth"));
            int older = GetIntValue(GetCurrentColumnValue("Older"));

            totalUsedLicenses += licensedNumber;
            totalLastDay += lastDay;
            totalLastWeek += lastWeek;
            totalLastMonth += lastMonth;
            totalOlder += older;

            xrTableCellLastDay.Text = string.Format("{0} ({1}%)", lastDay, GetPercentage(lastDay, licensedNumber));
            xrTableCellLastWeek.Text = string.Format("{0} ({1}%)", lastWeek, GetPercentage(lastWeek, licensedNumber));
            xrTableCellLastMonth.Text = string.Format("{0} ({1}%)", lastMonth, GetPercentage(lastMonth, licensedNumber));
            xrTableCelOlder.Text = string.Format("{0} ({1}%)", older, GetPercentage(older, licensedNumber));
        }

        /// <summary>
        /// With no rows, every total stays 0 and each bucket shows "0 (0%)".
        /// </summary>
        private void Summary_BeforePrint(Object sender, System.Drawing.Printing.PrintEventArgs eventArgs) {
            xrTableCellLicensedNumberSummary.Text = totalUsedLicenses.ToString();

            xrTableCellLastDaySummary.Text = string.Format("{0} ({1}%)", totalLastDay, GetPercentage(totalLastDay, totalUsedLicenses));
            xrTableCellLastWeekSummary.Text = string.Format("{0} ({1}%)", totalLastWeek, GetPercentage(totalLastWeek, totalUsedLicenses));
            xrTableCellLastMonthSummary.Text = string.Format("{0} ({1}%)", totalLastMonth, GetPercentage(totalLastMonth, totalUsedLicenses));
            xrTableCelOlderSummary.Text = string.Format("{0} ({1}%)", totalOlder, GetPercentage(totalOlder, totalUsedLicenses));
        }
    }
}
