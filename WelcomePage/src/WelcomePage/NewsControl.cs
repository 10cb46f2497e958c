/*
 * Shows one news item as a row: a date, a " - "-prefixed title, a description ending in an
 * ellipsis, a read-more link, and an icon chosen by news type. Unread items are shown in bold. The
 * first time the link is opened, the item is recorded as a line in a visited-news file and the row
 * switches to regular font. The property setters and the size handler reposition the labels, so
 * each label's left edge follows the right edge of the label before it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace WelcomePage
{
    internal partial class NewsControl : UserControl
    {
        private int nNewsType = 0;
        private string strReadMoreLink = "";
        private bool _visited = false;

        public NewsControl()
        {
            InitializeComponent();
            lblReadMore.Text = Properties.Resources.IDS_ReadMore;
        }

        private void RefreshPositions()
        {
            // The description starts 2 pixels inside the date's right edge, and read-more starts 2
            // pixels inside the description's. The title label is not moved here.
            lblDescription.Left = lblDate.Left + lblDate.Width - 2;
            lblReadMore.Left = lblDescription.Left + lblDescription.Width - 2;
        }

        public string Date
        {
            get { return lblDate.Text; }
            set
            {
                lblDate.Text = value;
                RefreshPositions();
            }
        }

        public string Title
        {
            get { return lblTitle.Text; }
            set
            {
                lblTitle.Text = string.Format(" - {0}", value);
                RefreshPositions();
            }
        }

        public string Description
        {
            get { return lblDescription.Text; }
            set
            {
                // lblCompareWidth gets the same text without the description's width cap. Its
                // width is the full untruncated width that MouseEnter compares against.
                lblDescription.Text = string.Format(" - {0} - ", value);                
                lblCompareWidth.Text = string.Format(" - {0} - ", value);
                // Tag keeps the raw value for the tooltip, because Text carries the " - "
                // wrapping.
                lblDescription.Tag = value;
                lblDescription.AutoEllipsis = true;
                toolTip.SetToolTip(lblDescription, value);
                RefreshPositions();            
            }
        }

        public string ReadMoreLink
        {
            get { return strReadMoreLink; }
            set { strReadMoreLink = value; }
        }

        public int NewsType
        {
            get { return nNewsType; }
            set
            {
                nNewsType = value;
                switch (nNewsType)
                {
                    case (int)global::WelcomePage.NewsType.PatchDatabaseUpdate: pcNews.Image = Properties.Resources.PatchManagementUpdate_24x24; break;
                    case (int)global::WelcomePage.NewsType.VulnerabilityDatabaseUpdate: pcNews.Image = Properties.Resources.VulnerabilitiesUpdate_24x24; break;
                    // Unknown type values fall back to the patch-management icon.
                    default: pcNews.Image = Properties.Resources.PatchManagementUpdate_24x24; break;
                }
            }
        }

        /// <summary>
        /// Sign whether this news item has been visited
        /// </summary>
        public bool Visited
        {
            get { return _visited; }
            set
            {
                _visited = value;
                if (value)
                {
                    // A new Font is needed to change the style. Bold and regular differ in width,
                    // so positions are refreshed afterwards.
                    lblDate.Font = new System.Drawing.Font(lblDate.Font, System.Drawing.FontStyle.Regular);
                    lblDescription.Font = new System.Drawing.Font(lblDescription.Font, System.Drawing.FontStyle.Regular);
                }
                else
                {
                    lblDate.Font = new System.Drawing.Font(lblDate.Font, System.Drawing.FontStyle.Bold);
                    lblDescription.Font = new System.Drawing.Font(lblDescription.Font, System.Drawing.FontStyle.Bold);
                }
                RefreshPositions();
            }
        }

        private void lblReadMore_Click(object sender, EventArgs e)
        {
        }

        private void lblReadMe_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // An empty link does nothing, and the item stays unvisited.
            if (!string.IsNullOrEmpty(strReadMoreLink))
            {
                Process.Start(strReadMoreLink);
                if (!Visited)
                {
                    string strVisitedLinksFilePath = Utils.ProductDirectories.GetDataDir() + "\\Update\\updatenewsvisited.txt";
                    TextWriter tWriter = new StreamWriter(strVisitedLinksFilePath, true, System.Text.Encoding.Unicode);
                    // Date and Description return label text, so a description set as "X" is
                    // written as " - X - ", as in "date@@@ - X - @@@link". The file is appended to
                    // in Unicode.
                    tWriter.WriteLine(string.Format("{0}@@@{1}@@@{2}", Date, Description, ReadMoreLink));
                    tWriter.Close();
                    Visited = true;
                }
            }                    
        }

        private void NewsControl_SizeChanged(object sender, EventArgs e)
        {
            // Caps the description so the date, read-more and a 25-pixel margin fit. With Width
            // 600, date at 30 and 70 wide, and read-more 60 wide, the cap is 600 - 25 - 30 - 70 -
            // 60 = 415 by 13.
            lblDescription.MaximumSize = new System.Drawing.Size(Width - 25 - lblDate.Left - lblDate.Width - lblReadMore.Width, 13);
            lblReadMore.Left = lblDescription.Left + lblDescription.Width;
        }

        private void lblDescription_MouseEnter(object sender, EventArgs e)
        {
            // The tooltip is turned on only when the description is narrower than its full text,
            // which means it is truncated.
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
