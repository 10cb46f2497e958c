using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ReporterOP;

namespace ReporterFramework
{
    /// <summary>
    /// The overview of a reports tree category (General reports, PCI reports): one thumbnail per
    /// report of the category, in the order of the category's nodes in the tree; clicking one raises
    /// ReportSelected with the thumbnail's position, and the page selects that node.
    /// </summary>
    public class CompliancyOverviewControl : UserControl
    {
        /// <summary>A thumbnail: the category and the report's position under the category node.</summary>
        public class ThumbLinkItem
        {
            public UtilsOP.CompliancyGroup CG { get; set; }
            public int Index { get; set; }
        }

        public delegate void ReportSelectedHandler(ThumbLinkItem tli);
        public event ReportSelectedHandler ReportSelected;

        private readonly FlowLayoutPanel pnlThumbs = new FlowLayoutPanel
        {
            Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.White,
            Padding = new Padding(Consts.THUMB_LeftMargin, Consts.THUMB_TopMargin, Consts.THUMB_RightMargin, 0)
        };

        public CompliancyOverviewControl()
        {
            Controls.Add(pnlThumbs);
        }

        /// <summary>
        /// General reports are the visible standard reports with the summary that suits the tree
        /// selection (the network summary, or the computer summary when one computer is selected)
        /// first; PCI reports are the visible custom reports of that group, by name.
        /// </summary>
        public void Init(UtilsOP.CompliancyGroup cg, Data reportsDatas, bool bSingleComputer)
        {
            List<ReportData> reports;
            if (cg == UtilsOP.CompliancyGroup.None)
            {
                reports = reportsDatas.ReportsList.Where(r => !r.Hidden && r.Config != null && r.Config.Type == (int)UtilsOP.ReportType.Standard).ToList();
                if (reports.Count > 1)
                {
                    ReportData computerSummary = reports[1];
                    reports.RemoveAt(1);
                    if (bSingleComputer)
                    {
                        reports[0] = computerSummary;
                    }
                }
            }
            else
            {
                reports = reportsDatas.ReportsList.Where(r => r.CustomReports != null).SelectMany(r => r.CustomReports)
                    .Where(r => !r.Hidden && r.CG == cg).ToList();
                reports.Sort((x, y) => string.Compare(x.Name, y.Name));
            }
            pnlThumbs.Controls.Clear();
            for (int i = 0; i < reports.Count; i++)
            {
                ThumbLinkItem item = new ThumbLinkItem { CG = cg, Index = i };
                Panel tile = new Panel { Size = new Size(Consts.THUMB_ImageWidth + Consts.THUMB_TitleLeftOffset * 2, Consts.THUMB_Height + Consts.THUMB_TitleHeigh) };
                LinkLabel title = new LinkLabel { Text = reports[i].Name, Location = new Point(0, Consts.THUMB_TitleTopOffset), Size = new Size(tile.Width, Consts.THUMB_TitleHeigh), Tag = item };
                PictureBox thumb = new PictureBox
                {
                    Image = reports[i].Config == null ? null : reports[i].Config.ThumbnailImage, SizeMode = PictureBoxSizeMode.Zoom, Cursor = Cursors.Hand, Tag = item,
                    Location = new Point(Consts.THUMB_TitleLeftOffset, Consts.THUMB_TitleTopOffset + Consts.THUMB_TitleHeigh), Size = new Size(Consts.THUMB_ImageWidth, Consts.THUMB_ImageHeigh)
                };
                title.LinkClicked += (s, e) => OnReportSelected((ThumbLinkItem)((Control)s).Tag);
                thumb.Click += (s, e) => OnReportSelected((ThumbLinkItem)((Control)s).Tag);
                tile.Controls.Add(title);
                tile.Controls.Add(thumb);
                pnlThumbs.Controls.Add(tile);
            }
        }

        private void OnReportSelected(ThumbLinkItem item)
        {
            ReportSelected?.Invoke(item);
        }
    }
}
