/*
 * Checks the search-results subreports and the helpers behind them. A one-row hit table is bound
 * to SR02_GroupedByComp, and the report is exported to plain text to see what prints. A preview
 * click carrying the xrlComputer label's Tag is then passed to item_PreviewClick, so the
 * LinkClicked payload can be inspected. The remaining tests call the Utils helpers directly:
 * ApplyRTFToNormalText for highlighting and GetElementDataFromUri for splitting a link's Uri.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ReporterOP.URLReports;
using Reports.Subreports;
using Xunit;
using SearchUtils = Reports.Utils;

namespace Tests.SearchResults
{
    /// <summary>
    /// 112's subreports of the search results: hits grouped by computer or by category, each row
    /// a link that tells the host which computer, category and element was clicked; the matched
    /// text highlighted in RTF.
    /// </summary>
    public class SearchResultsTests
    {
        /// <summary>
        /// Builds a DataSet with a single table named after the report's DataMember, all columns as
        /// strings, and one hit for computer 7 in category USERS. The Uri packs table, field and
        /// value with the #$$# separator; the first test expects these back as Users, UserID and
        /// 12.
        /// </summary>
        static DataSet Hits(string table, string computerName)
        {
            var hits = new DataTable(table);
            foreach (var column in new[] { "ComputerID", "ComputerName", "ComputerIP", "ComputerOS", "Category", "Uri", "Title", "Text", "IsHistory" })
                hits.Columns.Add(column);
            hits.Rows.Add("7", computerName, "10.0.0.1", "Windows 7", "USERS", "Users#$$#UserID#$$#12", "Administrator", "local admin user", "False");
            var data = new DataSet();
            data.Tables.Add(hits);
            return data;
        }

        /// <summary>
        /// Depth-first search by control Name that descends into each control's Controls, a table's
        /// Rows and a row's Cells, so a label inside a table cell is reached. It returns the first
        /// match, or null when nothing matches.
        /// </summary>
        static XRControl Find(IEnumerable<XRControl> controls, string name)
        {
            foreach (XRControl control in controls)
            {
                XRControl found = control.Name == name ? control : Find(control.Controls.Concat((control as XRTable)?.Rows ?? Enumerable.Empty<XRControl>())
                    .Concat((control as XRTableRow)?.Cells ?? Enumerable.Empty<XRControl>()), name);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>
        /// Renders the report by exporting it to a temporary text file, reading the text back and
        /// deleting the file, so assertions see what would be printed.
        /// </summary>
        static string Printed(XtraReport report)
        {
            string file = Path.GetTempFileName();
            report.ExportToText(file);
            string text = File.ReadAllText(file);
            File.Delete(file);
            return text;
        }

        [Fact]
        public void AHitGroupedByComputerPrintsTheComputerAndItsLinkNamesTheClickedComputerCategoryAndElement()
        {
            var report = new SR02_GroupedByComp { DataSource = Hits("SR02", "PC1"), DataMember = "SR02" };
            report.Parameters["PAR_SearchText"].Value = "admin";
            LinkClickedData clicked = null;
            // The handler keeps the last payload; clicked stays null unless item_PreviewClick
            // raises LinkClicked.
            report.LinkClicked += data => clicked = data;

            string printed = Printed(report);
            // The click is simulated by passing the xrlComputer label's Tag as the brick's Value,
            // after the report has been exported once.
            report.item_PreviewClick(null, new PreviewMouseEventArgs(new VisualBrick { Value = Find(report.Bands, "xrlComputer").Tag }));

            Assert.Contains("PC1 (10.0.0.1)", printed);
            // The link names the Computer type with the row's ComputerID and Category. ElementData
            // comes from the Uri, with its last part read as the number 12.
            Assert.Equal((ReportLinkNotificationType.Computer, "7", "USERS"), (clicked.Type, clicked.ComputerID, clicked.CategoryID));
            Assert.Equal(("Users", "UserID", 12), (clicked.ElementData.TableName, clicked.ElementData.TableFieldName, clicked.ElementData.TableFieldValue));
        }

        [Fact]
        public void AComputerWithoutANameIsPrintedAsNotAvailable()
        {
            // An empty ComputerName is passed, and the IDS_NA parameter supplies the text printed
            // in its place, still followed by the IP in parentheses.
            var report = new SR02_GroupedByComp { DataSource = Hits("SR02", ""), DataMember = "SR02" };
            report.Parameters["IDS_NA"].Value = "N/A";

            Assert.Contains("N/A (10.0.0.1)", Printed(report));
        }

        [Fact]
        public void AHistoryHitAfterACurrentOneStillPrintsItsTitle()
        {
            DataSet data = Hits("SR02", "PC1");
            // A second row for the same computer follows the current hit, this one with IsHistory
            // True.
            data.Tables[0].Rows.Add("7", "PC1", "10.0.0.1", "Windows 7", "USERS", "Users#$$#UserID#$$#13", "Guest", "guest user removed", "True");
            var report = new SR02_GroupedByComp { DataSource = data, DataMember = "SR02" };

            Assert.Contains("Guest", Printed(report));
        }

        [Fact]
        public void TheSearchTextIsHighlightedWhereverItOccursIgnoringCase()
        {
            string rtf = SearchUtils.ApplyRTFToNormalText("Admin rights for the local ADMIN", "admin");

            // Matching ignores case: both Admin and ADMIN are wrapped in highlight1/highlight0,
            // each keeping its own casing.
            Assert.Contains(@"\highlight1 Admin\highlight0  rights for the local \highlight1 ADMIN\highlight0 ", rtf);
        }

        [Fact]
        public void WithoutASearchTextTheTextIsStillRichText()
        {
            // An empty search text still yields an RTF document, here for input that holds a
            // backslash.
            Assert.StartsWith(@"{\rtf1", SearchUtils.ApplyRTFToNormalText(@"C:\temp", ""));
        }

        [Fact]
        public void ALinkWithoutItsThreePartsHasNoElementDataAndANonNumericIDReadsAsZero()
        {
            // A Uri with two parts instead of three gives null. A third part that is not a number
            // gives a value of 0 rather than an exception.
            Assert.Null(SearchUtils.GetElementDataFromUri("Ports#$$#PortID"));
            Assert.Equal(0, SearchUtils.GetElementDataFromUri("Ports#$$#PortID#$$#five").TableFieldValue);
        }
    }
}
