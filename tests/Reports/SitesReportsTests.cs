/*
 * Exports the site subreports and the diagram base class to check their printed text and chart
 * palette. Sites builds a "CustomSqlQuery" table of nine string columns, and rows that give fewer
 * values leave the later columns empty. Export fills three text parameters, where a report has
 * them, with "name:{0}", so each line shows which parameter was printed and whether its
 * placeholder was filled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using DevExpress.XtraReports.UI;
using Reports;
using Subreports;
using Xunit;

namespace Tests.Reports
{
    public class SitesReportsTests : IDisposable
    {
        /// <summary>
        /// One PDF path per test instance. Dispose removes it, and File.Delete does not throw when
        /// the file was never written.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), "rep-" + Guid.NewGuid().ToString("N") + ".pdf");

        public void Dispose() { File.Delete(file); }

        private static DataTable Sites(params object[][] rows)
        {
            var table = new DataTable("CustomSqlQuery");
            foreach (var column in new[] { "Name", "LicensedNumberOfNodes", "LastDay", "LastWeek", "LastMonth", "Older", "RemainingLicenses", "LicenseHash", "TotalNumberOfNodes" })
                table.Columns.Add(column);
            foreach (var row in rows) table.Rows.Add(row);
            return table;
        }

        private string[] Export(XtraReport report, DataTable data)
        {
            report.DataSource = data;
            foreach (var name in new[] { "IDS_Unlimited", "IDS_LicenseLimitExceeded", "IDS_LicenseLimitExceededNotesFormat" })
                if (report.Parameters[name] != null) report.Parameters[name].Value = name + ":{0}";
            report.ExportToPdf(file);
            return File.ReadAllLines(file);
        }

        [Fact]
        public void AuditingStatusPrintsEachSiteWithPercentagesAndTotals()
        {
            var lines = Export(new SR02_AuditingStatus(), Sites(
                new object[] { "Rome", 4, 2, 1, 1, 0 },
                new object[] { "Oslo", 2, 0, 0, 1, 1 }));

            // The percentages are taken against the site's licensed nodes: Rome's 2 of 4 is 50%.
            // The totals line adds both sites to 6 nodes. 2/6 prints 33% and 1/6 prints 16%, so
            // the fraction is cut off, not rounded.
            Assert.Contains("Rome\t4\t2 (50%)\t1 (25%)\t1 (25%)\t0 (0%)", lines);
            Assert.Contains("Oslo\t2\t0 (0%)\t0 (0%)\t1 (50%)\t1 (50%)", lines);
            Assert.Contains(lines, l => l.EndsWith("6\t2 (33%)\t1 (16%)\t2 (33%)\t1 (16%)"));
        }

        [Fact]
        public void AuditingStatusShowsZeroPercentForASiteWithoutLicensedNodes()
        {
            var lines = Export(new SR02_AuditingStatus(), Sites(new object[] { "Rome", 0, 0, 0, 0, 0 }));

            // A site with no licensed nodes prints 0% instead of failing on division by zero, and
            // so does the totals line.
            Assert.Contains("Rome\t0\t0 (0%)\t0 (0%)\t0 (0%)\t0 (0%)", lines);
            Assert.Contains(lines, l => l.EndsWith("0\t0 (0%)\t0 (0%)\t0 (0%)\t0 (0%)") && !l.StartsWith("Rome"));
        }

        [Fact]
        public void LicenseUsageMergesSitesSharingAKeyAndFlagsOverAllocation()
        {
            // Rome and Oslo share key K: 10 remaining less Oslo's 15 nodes leaves -5.
            var lines = Export(new SR04_LicenseUsage(), Sites(
                new object[] { "Rome", 5, null, null, null, null, 10, "K", 5 },
                new object[] { "Oslo", 15, null, null, null, null, 3, "K", 15 },
                new object[] { "Bern", 1, null, null, null, null, -2, "U", 1 }));

            // Bern, whose remaining count is negative, prints the unlimited parameter name without
            // its format.
            Assert.Contains(lines, l => l.StartsWith("Bern\t1\t1\tIDS_Unlimited"));
            Assert.Contains(lines, l => l.Contains("IDS_LicenseLimitExceeded:{0}"));
            // Both sites on the shared key over-allocated by the -5 above are named in the notes,
            // in row order.
            Assert.Contains("IDS_LicenseLimitExceededNotesFormat:Rome, Oslo", lines);

            lines = Export(new SR04_LicenseUsage(), Sites(new object[] { "Bern", 1, null, null, null, null, -2, "U", 1 }, new object[] { "Rome", 5, null, null, null, null, 7, "K", 5 }));
            Assert.Contains(lines, l => l.EndsWith("IDS_Unlimited:{0}"));
            // Once Rome has 7 remaining, no key is over-allocated and the notes line is absent.
            Assert.DoesNotContain(lines, l => l.StartsWith("IDS_LicenseLimitExceededNotesFormat"));
        }

        /// <summary>
        /// Exposes the protected ApplyPalette so the test can call it on a bare chart.
        /// </summary>
        private class PaletteReport : DiagramSubReport
        {
            public void Apply(XRChart chart, IList<Color> colors) => ApplyPalette(chart, colors);
        }

        [Fact]
        public void DiagramSubReportRegistersAndSelectsItsPalette()
        {
            var chart = new XRChart();
            new PaletteReport().Apply(chart, new[] { Color.Red, Color.Blue });

            // The colours are registered as "Main Palette" in the given order, and that palette is
            // selected.
            Assert.Equal("Main Palette", chart.PaletteName);
            Assert.Equal(new[] { Color.Red, Color.Blue }, new[] { chart.PaletteRepository["Main Palette"][0].Color, chart.PaletteRepository["Main Palette"][1].Color });
            // A null chart is refused with ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => new PaletteReport().Apply(null, new[] { Color.Red }));
        }
    }
}
