/*
 * A WinForms user control that shows one news entry as a single row: an icon picked by type, a
 * date, a title, a description cut off with an ellipsis, and an optional read-more link. Setting
 * Date, Title, Description, Visited or ReadMoreLink calls RefreshPositions, which chains each
 * label's Left off the right edge of the label before it. lblCompareWidth gets the same
 * untruncated description text, so the mouse-enter handler can compare widths to tell whether the
 * description was cut off. Clicking the link opens an http or https address and, on the first
 * visit, appends the entry to a log file and switches it to regular fonts.
 */
using Branding;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace WelcomePage
{
    public partial class NewsControl : UserControl
    {
        private int nNewsType;

        /// <summary>
        /// Holds the raw description without the " - " separators that the labels add.
        /// </summary>
        string description = string.Empty;
        public NewsControl()
        {
            InitializeComponent();
            lblReadMore.Text = Properties.Resources.IDS_ReadMore;
        }

        private void RefreshPositions()
        {
            // Each label starts 2 pixels left of the previous label's right edge, so they overlap
            // slightly; a date at Left 0 with Width 80 puts the description at 78.
            lblDescription.Left = lblDate.Left + lblDate.Width - 2;
            lblReadMore.Left = lblDescription.Left + lblDescription.Width - 2;
        }

        public string Date { get { return lblDate.Text; } set { lblDate.Text = value; RefreshPositions(); } }

        public string Title { get { return lblTitle.Text; } set { lblTitle.Text = string.Format(" - {0}", value); RefreshPositions(); } }

        public string Description
        {
            get { return description; }
            set
            {
                description = value;
                // The trailing " - " separator is added only while the link is visible, which is
                // why ReadMoreLink re-applies Description after changing that visibility.
                lblDescription.Text = lblReadMore.Visible ? string.Format(" - {0} - ", description) :
                                                            string.Format(" - {0}", description);
                lblCompareWidth.Text = lblReadMore.Visible ? string.Format(" - {0} - ", description) :
                                        string.Format(" - {0}", description);
                lblDescription.Tag = value;
                lblDescription.AutoEllipsis = true;
                toolTip.SetToolTip(lblDescription, value);
                RefreshPositions();
            }
        }

        string readMoreLink = string.Empty;

        /// <summary>
        /// Re-assigning Description rebuilds both label texts for the new link visibility.
        /// </summary>
        public string ReadMoreLink { get { return readMoreLink; } set { readMoreLink = value; lblReadMore.Visible = !string.IsNullOrEmpty(readMoreLink.Trim()); Description = description; } }


        public int NewsType
        {
            get
            {
                return nNewsType;
            }
            set
            {
                nNewsType = value;
                // Type 1 and any unknown value show the patch-management icon; only 2 shows the
                // vulnerabilities icon.
                switch (nNewsType)
                {
                    case 1:
                        pcNews.Image = Properties.Resources.PatchManagementUpdate_24x24;
                        break;
                    case 2:
                        pcNews.Image = Properties.Resources.VulnerabilitiesUpdate_24x24;
                        break;
                    default:
                        pcNews.Image = Properties.Resources.PatchManagementUpdate_24x24;
                        break;
                }
            }
        }

        bool visited = false;

        /// <summary>
        /// Unvisited entries use bold fonts and visited ones regular; the font change alters label
        /// widths, hence the RefreshPositions call.
        /// </summary>
        public bool Visited { get { return visited; } set { visited = value; if (value) { lblDate.Font = new Font(lblDate.Font, FontStyle.Regular); lblDescription.Font = new Font(lblDescription.Font, FontStyle.Regular); } else { lblDate.Font = new Font(lblDate.Font, FontStyle.Bold); lblDescription.Font = new Font(lblDescription.Font, FontStyle.Bold); } RefreshPositions(); } }

        private void lblReadMe_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!string.IsNullOrEmpty(readMoreLink))
            {
                Uri uri;
                // Anything that is not an absolute http or https address is ignored silently and
                // does not mark the entry visited.
                if (!Uri.TryCreate(readMoreLink.Trim(), UriKind.Absolute, out uri) ||
                    (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
                {
                    return;
                }
                System.Diagnostics.Process.Start(uri.AbsoluteUri);
                if (!Visited)
                {
                    // Appends one Unicode line per first visit, with date, description and link
                    // joined by "@@@".
                    StreamWriter sw = new StreamWriter(BrandingFactory.Make().GetString(BrandingID.RegistryPath) + "\\Update\\updatenewsvisited.txt", true, Encoding.Unicode);
                    sw.WriteLine(string.Format("{0}@@@{1}@@@{2}", this.Date, this.Description, this.ReadMoreLink));
                    sw.Close();
                    this.Visited = true;
                }
            }
        }

        private void NewsControl_SizeChanged(object sender, EventArgs e)
        {
            // The description may use the control width minus the date's right edge, the link
            // width and a 35-pixel margin; Width 600, date right edge 120 and link width 60 give
            // 385.
            lblDescription.MaximumSize = new System.Drawing.Size(this.Width - 25 - this.lblDate.Left - this.lblDate.Width - this.lblReadMore.Width - 10, lblReadMore.Height);
            // Unlike RefreshPositions, this places the link flush with no 2-pixel overlap.
            lblReadMore.Left = lblDescription.Left + lblDescription.Width;
        }

        private void lblDescription_MouseEnter(object sender, EventArgs e)
        {
            // The tooltip is active only when the description label is narrower than its full-text
            // twin, meaning the ellipsis cut it off.
            if (lblDescription.Width < lblCompareWidth.Width)
            {
                 toolTip.SetToolTip(lblDescription, lblDescription.Tag.ToString());
                  toolTip.Active = true;
            }
            else
                toolTip.Active = false;
               
        }

        private void lblDescription_MouseLeave(object sender, EventArgs e)
        {
           
        }
    } 
}
