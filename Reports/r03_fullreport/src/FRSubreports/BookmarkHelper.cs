/*
 * Fills a grouping label with the current row's value of a named column and makes that text its
 * bookmark under a parent control. First-level groups nest under the section title and
 * second-level groups under the first-level label, which builds a two-level document map.
 */
using DevExpress.XtraReports.UI;

namespace Reports.FRSubreports
{
    internal class BookmarkHelper
    {
        internal static void SetBookmarkForGrouping1(
            XRLabel grouping1,
            XtraReportBase report,
            string grouping1FriendlyField,
            XRLabel sectionTitle)
        {
            SetGroupingBookmark(grouping1, report, grouping1FriendlyField, sectionTitle);
        }

        internal static void SetBookmarkForGrouping2(
            XRLabel grouping2,
            XtraReportBase report,
            string grouping2FriendlyField,
            XRLabel grouping1)
        {
            SetGroupingBookmark(grouping2, report, grouping2FriendlyField, grouping1);
        }

        private static void SetGroupingBookmark(XRFieldEmbeddableControl grouping, XtraReportBase report, string groupingFriendlyField, XRControl bookmarkParent)
        {
            // ToString is called directly on the column value, so a null value throws here.
            grouping.Text = report.GetCurrentColumnValue(groupingFriendlyField).ToString();
            grouping.BookmarkParent = bookmarkParent;
            grouping.Bookmark = grouping.Text;
        }
    }
}
