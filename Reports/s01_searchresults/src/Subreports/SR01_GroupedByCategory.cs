/*
 * A DevExpress report lists search result rows grouped by Category, then by computer name and IP,
 * then by history flag and timestamp, with one detail row per result. The BeforePrint handlers
 * read the current row's columns to fill icons, labels, bookmarks and highlighted rich text. Each
 * clickable control gets a LinkClickedData in its Tag, and item_PreviewClick reads that back from
 * the clicked brick and passes it to OnLinkClicked. Handler exceptions are logged and not
 * rethrown, so a bad row only loses its own formatting.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;

using ReporterOP.URLReports;
using NorveRio;

namespace Reports.Subreports
{
    public partial class SR01_GroupedByCategory : URLXtraReport
    {
        #region Constructors

        public SR01_GroupedByCategory()
        {
            InitializeComponent();

            LANDETROLog.InitializeLogging("SR01_GroupedByCategory", "reporting");
        }

        #endregion

        /// <summary>
        /// The designer wires this handler to the BeforePrint of both xrpCategory and xrlCategory,
        /// so it runs twice for each category header. Utils.CategoryInfo turns the Category value
        /// into an imgListCategories index and a display name.
        /// </summary>
        private void xrpCategory_BeforePrint(object sender, PrintEventArgs e)
        {
            // Let's set the Icon for each category
            try
            {
                int index;
                string name;
                Utils.CategoryInfo(GetCurrentColumnValue("Category").ToString(), Parameters, out index, out name);

                // If the index is outside the image list, the exception is logged in the catch
                // below. The label text, bookmark and tag after this line are then left unset.
                xrpCategory.Image = imgListCategories.Images[index];
                xrlCategory.Text = name;
                // The category bookmark is the parent node that xrlComputer_BeforePrint nests
                // computer bookmarks under.
                xrlCategory.Bookmark = xrlCategory.Text;
                ElementDBData el = Utils.GetElementDataFromUri(GetCurrentColumnValue("Uri").ToString());
                // The link data is stored in Tag because item_PreviewClick expects to find it as
                // the clicked brick's value.
                LinkClickedData li = new LinkClickedData(ReportLinkNotificationType.Category, "", GetCurrentColumnValue("ComputerID").ToString(), GetCurrentColumnValue("Category").ToString(), el);
                xrlCategory.Tag = li;
            }
            catch (Exception er)
            {
                LANDETROLog.LogError("Exception caught: {0}", er.Message);
            }
        }


        private void xrpOS_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                xrpOS.Image = imgListOS.Images[Utils.OSImageIndex(GetCurrentColumnValue("ComputerOS").ToString())];
            }
            catch (Exception er)
            {
                LANDETROLog.LogError("Exception caught: {0}", er.Message);
            }
        }

        private void xrlComputer_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // set the text
                string compName = GetCurrentColumnValue("ComputerName").ToString();
                // An empty name or IP is replaced by the IDS_NA parameter. For example, name "PC1"
                // with an empty IP prints "PC1 (" followed by the IDS_NA text and ")".
                if (String.IsNullOrEmpty(compName))
                    compName = Parameters["IDS_NA"].Value.ToString();
                string compIP = GetCurrentColumnValue("ComputerIP").ToString();
                if (String.IsNullOrEmpty(compIP))
                    compIP = Parameters["IDS_NA"].Value.ToString();
                xrlComputer.Text = String.Format("{0} ({1})", compName, compIP);

                // set the bookmark contents and parent
                // set ComputerbookmarkParent = GroupCategory
                xrlComputer.BookmarkParent = xrlCategory;
                xrlComputer.Bookmark = xrlComputer.Text;
                ElementDBData el = Utils.GetElementDataFromUri(GetCurrentColumnValue("Uri").ToString());
                LinkClickedData li = new LinkClickedData(ReportLinkNotificationType.Computer, "", GetCurrentColumnValue("ComputerID").ToString(), GetCurrentColumnValue("Category").ToString(), el);
                xrlComputer.Tag = li;
            }
            catch (Exception er)
            {
                LANDETROLog.LogError("Exception caught: {0}", er.Message);
            }

        }

        private void rowHistTitleAnalyze_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // The comparison ignores case, so "true" and "TRUE" both count as history, in line
                // with the Upper([IsHistory]) formatting rules.
                bool isHistorical = String.Compare(GetCurrentColumnValue("IsHistory").ToString() ?? Boolean.FalseString, Boolean.TrueString, true) == 0;

                // Only one title shows per row: the shaded table row for history results, or the
                // linked rich-text title for live results.
                rowHistTitle.Visible = isHistorical;
                xrtfTitleNonHistory.Visible = !isHistorical;
            }
            catch (Exception er)
            {
                LANDETROLog.LogError("Exception caught: {0}", er.Message);
            }
        }

        private void xrlNonHistoryTitle_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                var el = Utils.GetElementDataFromUri(GetCurrentColumnValue("Uri").ToString());
                ReportLinkNotificationType nftype = ReportLinkNotificationType.Element;
                LinkClickedData li = new LinkClickedData(nftype, "", GetCurrentColumnValue("ComputerID").ToString(), GetCurrentColumnValue("Category").ToString(), el);
                xrtfTitleNonHistory.Tag = li;
                // The search text is passed with the title so that Utils can produce the RTF for
                // the title.
                xrtfTitleNonHistory.Rtf = Utils.ApplyRTFToTitleText(GetCurrentColumnValue("Title").ToString(), PAR_SearchText.Value.ToString());
            }
            catch (Exception er)
            {
                LANDETROLog.LogError("Exception caught: {0}", er.Message);
            }
        }

        public void item_PreviewClick(object sender, PreviewMouseEventArgs e)
        {
            try
            {
                // A brick value that is not a LinkClickedData makes this cast throw, and the catch
                // below logs it. Null reaches the warning branch instead.
                LinkClickedData li = (LinkClickedData)e.Brick.Value;
                if (li != null)
                    base.OnLinkClicked(li);
                else
                {
                    LANDETROLog.LogWarning("Failed to parse element tag");
                }
            }
            catch (Exception er)
            {
                LANDETROLog.LogError("Exception caught: {0}", er.Message);
            }
        }

        private void xrtfText_BeforePrint(object sender, PrintEventArgs e)
        {
            // Both text controls receive the same RTF. The fromHistory and notFromHistory rules
            // hide whichever one does not match the row.
            xrtfText.Rtf = Utils.ApplyRTFToNormalText(GetCurrentColumnValue("Text").ToString(), PAR_SearchText.Value.ToString());
        }

        private void xrtfTextHistory_BeforePrint(object sender, PrintEventArgs e)
        {
            xrtfTextHistory.Rtf = Utils.ApplyRTFToNormalText(GetCurrentColumnValue("Text").ToString(), PAR_SearchText.Value.ToString());
        }

    }
}
