/*
 * Static helpers that set up report group header bands and fill pictures, labels and table cells
 * from the row being printed. Each caller passes a delegate that returns a named column of that
 * row, and the helpers read fixed column names through it. The GroupingElement value picks the
 * branch: Computer, Date or Category. Required arguments are checked up front and throw, while
 * errors raised while reading or formatting row data are logged and swallowed, leaving the control
 * unchanged. The class holds no state beyond its column-name constants.
 */
using System;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.XtraReports.UI;

using HubBetweenProducts;

using Logging;

namespace Reports.NSHSubreports
{
    internal static class NshHistoryHelper
    {
        private const string CategoryImageIndexColumn = "cfCategoryImageIndex";

        private const string OsColumn = "OS";

        private const string CreatedOnColumn = "CreatedOn";

        private const string TextColumn = "Text";

        /// <summary>
        /// TryParse leaves the date at DateTime.MinValue when parsing fails, so unparseable text is
        /// returned unchanged. Parseable text comes back as a short date in the current culture.
        /// </summary>
        internal static string FormatDateToCurrentDateFormat(string text)
        {
            DateTime date;
            DateTime.TryParse(text, out date);
            if (date != DateTime.MinValue)
            {
                text = date.ToShortDateString();
            }

            return text;
        }

        /// <summary>
        /// Category grouping uses the friendly field and every other element uses the standard
        /// field. The order is Ascending only when the direction parameter is non-null and its
        /// value unboxes to true, so a null parameter gives Descending. A null band is skipped
        /// after logging.
        /// </summary>
        internal static void SetGroupFieldsOfGroupHeaderBand(string groupingStandardField, GroupingElement groupingElement, string groupingFriendlyField, GroupHeaderBand grouping, IParameter groupingFieldDirection, string logSegment, string logSegment2, ILog log)
        {
            if (log == null)
            {
                throw new ArgumentNullException("log");
            }

            var groupBy = groupingStandardField;
            if (groupingElement == GroupingElement.Category)
            {
                log.InfoFormat("Using friendly {0} value for Information Category field", logSegment);
                groupBy = groupingFriendlyField;
            }

            log.InfoFormat("{0} by field: {1}", logSegment2, groupBy);

            if (grouping != null && grouping.GroupFields != null)
            {
                // Clearing first leaves the band with exactly one group field, replacing any
                // earlier ones.
                grouping.GroupFields.Clear();
                grouping.GroupFields.AddRange(new[] { new GroupField(groupBy, groupingFieldDirection != null && (bool)groupingFieldDirection.Value ? XRColumnSortOrder.Ascending : XRColumnSortOrder.Descending) });
            }
        }

        /// <summary>
        /// A null delegate returns without changing anything.
        /// </summary>
        internal static void SetGroupingImage(XRPictureBox grouping, ImageList imageList, Func<string, object> getCurrentColumnValue)
        {
            if (getCurrentColumnValue == null)
            {
                return;
            }

            var colValue = getCurrentColumnValue.Invoke(CategoryImageIndexColumn);

            int imageIndex;
            // DBNull or non-numeric values fall back to index 0, while "3" selects Images[3]. An
            // index outside the list is not checked here.
            var index = int.TryParse(colValue == DBNull.Value ? "0" : colValue.ToString(), out imageIndex) ? imageIndex : 0;

            if (grouping != null && imageList != null)
            {
                grouping.Image = imageList.Images[index];
            }
        }

        /// <summary>
        /// Any exception, including an out-of-range category index from the other overload, is
        /// logged and the picture is left as it was.
        /// </summary>
        internal static void SetGroupingImage(GroupingElement groupingElement, XRPictureBox grouping, OSIcons osIcons, ImageList otherImages, ImageList categories, Func<string, object> getCurrentColumnValue, ILog log)
        {
            try
            {
                switch (groupingElement)
                {
                    case GroupingElement.Computer:
                        if (grouping != null && osIcons != null)
                        {
                            grouping.Image = osIcons.GetImage(getCurrentColumnValue.Invoke(OsColumn).ToString(), 0);
                        }

                        break;
                    case GroupingElement.Date:
                        // The count check guards the fixed index 1.
                        if (grouping != null && otherImages != null && otherImages.Images.Count > 1)
                        {
                            grouping.Image = otherImages.Images[1];
                        }

                        break;
                    case GroupingElement.Category:
                        SetGroupingImage(grouping, categories, getCurrentColumnValue);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                if (log != null)
                {
                    log.Error(e);
                }
            }
        }

        /// <summary>
        /// The label and delegate are required and throw when null. Only errors from reading the
        /// column or setting the label are logged.
        /// </summary>
        internal static void SettingBookmark(string sortingFriendlyField, GroupingElement groupingElement, XRLabel label, XRLabel parent, Func<string, object> getCurrentColumnValue, ILog log)
        {
            if (label == null)
            {
                throw new ArgumentNullException("label");
            }

            if (getCurrentColumnValue == null)
            {
                throw new ArgumentNullException("getCurrentColumnValue");
            }

            try
            {
                var text = getCurrentColumnValue.Invoke(sortingFriendlyField).ToString();
                // Date groups are shown as short dates, so the label and bookmark match the
                // current culture.
                if (groupingElement == GroupingElement.Date)
                {
                    text = FormatDateToCurrentDateFormat(text);
                }

                label.Text = text;
                if (parent != null)
                {
                    label.BookmarkParent = parent;
                }

                // The same text serves as the visible label and the bookmark entry. When a parent
                // is given, it is nested under the parent's bookmark.
                label.Bookmark = text;
            }
            catch (Exception e)
            {
                if (log != null)
                {
                    log.Error(e);
                }
            }
        }

        /// <summary>
        /// Writes "(time) - text" to the cell. For example, a parseable CreatedOn at 14:05 with
        /// Text "Scan" gives "(14:05) - Scan".
        /// </summary>
        internal static void AddTimeEntry(XRTableCell tableCell, Func<string, object> getCurrentColumnValue, ILog log)
        {
            if (tableCell == null)
            {
                throw new ArgumentNullException("tableCell");
            }

            if (getCurrentColumnValue == null)
            {
                throw new ArgumentNullException("getCurrentColumnValue");
            }

            try
            {
                var createdOn = getCurrentColumnValue.Invoke(CreatedOnColumn).ToString();
                DateTime date;
                DateTime.TryParse(createdOn, out date);
                if (date != DateTime.MinValue)
                {
                    // An unparseable CreatedOn value is kept as its raw string.
                    createdOn = date.ToString("HH:mm");
                }

                var text = getCurrentColumnValue.Invoke(TextColumn).ToString();

                tableCell.Text = string.Format("({0}) - {1}", createdOn, text);
            }
            catch (Exception e)
            {
                if (log != null)
                {
                    log.Error(e);
                }
            }
        }
    }
}
