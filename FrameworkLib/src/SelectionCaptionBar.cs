/*
 * Shows a caption label, which starts with the entire-network resource text, and can show a
 * refresh link and icon to its right. RefreshContentVisible toggles the link and raises
 * OnVisibleStateChanged, and clicking the link asks ComputersTree to raise its selection-changed
 * event. The caption's maximum width is recomputed on resize and when the link toggles, so the
 * ellipsized label stops before the icon.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using FrameworkLib.Utils;
using CalvaTro.ComputerTreeTypes;
using Logging;

namespace FrameworkLib
{
    public class SelectionCaptionBar : UserControl, ISelectionCaptionBarBase
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private IContainer components;
        private PictureBox imgCaptionTag;
        private Label txtBoxCaption;
        private LinkLabel linkRefreshContent;
        private PictureBox imgRefreshContent;

        public event VisibleStateEventHandler OnVisibleStateChanged;

        /// <summary>
        /// InitializeComponent must run first because Initialize reads the child controls and the
        /// Width it sets up.
        /// </summary>
        public SelectionCaptionBar(bool showRefreshLink)
        {
            InitializeComponent();
            Initialize(showRefreshLink);
        }

        #region Public Properties

        public string CaptionText
        {
            get { return txtBoxCaption.Text; }
            set { txtBoxCaption.Text = value ?? ""; }
        }

        private bool _showRefreshLink;

        private bool _refreshContentVisible;

        public bool RefreshContentVisible
        {
            get { return _refreshContentVisible; }
            set
            {
                // Setting the same value does nothing, so OnVisibleStateChanged fires only on a
                // real change.
                if (_refreshContentVisible == value) return;

                _refreshContentVisible = value;
                // When the link was disabled at construction, the controls stay untouched, but the
                // state still changes and the event still fires.
                if (_showRefreshLink)
                {
                    linkRefreshContent.Visible = value;
                    imgRefreshContent.Visible = value;
                    UpdateSizeContrains();
                }
                VisibleStateChanged(value);                
            }
        }

        public void VisibleStateChanged(bool isVisible)
        {
            OnVisibleStateChanged?.Invoke(isVisible);
        }

        public IComputerTreeBase ComputersTree { get; set; }
        #endregion

        #region Private Methods
        /// <summary>
        /// Update the constrains for the caption label.
        /// </summary>
        private void UpdateSizeContrains()
        {
            // With the link shown, the label may extend up to the icon's left edge: an icon at 300
            // and a label at 30 give 270. Otherwise the label may reach the control's right edge.
            var width = RefreshContentVisible ? imgRefreshContent.Left - txtBoxCaption.Left : Width - txtBoxCaption.Left;
            txtBoxCaption.MaximumSize = new Size(width, Height);
        }

        /// <summary>
        /// Initialize the caption label and the refresh link
        /// </summary>
        /// <param name="showRefreshLink"></param>
        private void Initialize(bool showRefreshLink)
        {
            _showRefreshLink = showRefreshLink;
            // The field already starts false, so this returns at the equality check and raises no
            // event.
            RefreshContentVisible = false;
            CaptionText = Properties.Resources.EntireNetwork;
            // Right-aligns the link using the width at construction and places the icon 2 pixels
            // to its left.
            linkRefreshContent.Left = Width - linkRefreshContent.Width;
            imgRefreshContent.Left = linkRefreshContent.Left - imgRefreshContent.Width - 2;
        }

        #endregion

        #region Events
        private void linkRefreshContent_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A null ComputersTree, or one that is not a ComputersTreeControl, throws here, and
            // the exception is logged instead of leaving the click handler.
            try
            {
                ((ComputersTreeControl) ComputersTree).GenerateSelectionChangedEvent(true, true);
            }
            catch (Exception exception)
            {
                Log.Error(exception);
            }
        }

        private void SelectionCaptionBar_SizeChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;

            UpdateSizeContrains();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(SelectionCaptionBar));
            imgCaptionTag = new PictureBox();
            txtBoxCaption = new Label();
            linkRefreshContent = new LinkLabel();
            imgRefreshContent = new PictureBox();
            ((ISupportInitialize) imgCaptionTag).BeginInit();
            ((ISupportInitialize) imgRefreshContent).BeginInit();
            SuspendLayout();
            // 
            // imgCaptionTag
            // 
            resources.ApplyResources(imgCaptionTag, "imgCaptionTag");
            imgCaptionTag.Name = "imgCaptionTag";
            imgCaptionTag.TabStop = false;
            // 
            // txtBoxCaption
            // 
            txtBoxCaption.AutoEllipsis = true;
            resources.ApplyResources(txtBoxCaption, "txtBoxCaption");
            txtBoxCaption.Name = "txtBoxCaption";
            // 
            // linkRefreshContent
            // 
            resources.ApplyResources(linkRefreshContent, "linkRefreshContent");
            linkRefreshContent.Name = "linkRefreshContent";
            linkRefreshContent.TabStop = true;
            linkRefreshContent.LinkClicked += linkRefreshContent_LinkClicked;
            // 
            // imgRefreshContent
            // 
            resources.ApplyResources(imgRefreshContent, "imgRefreshContent");
            imgRefreshContent.Name = "imgRefreshContent";
            imgRefreshContent.TabStop = false;
            // 
            // SelectionCaptionBar
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            Controls.Add(imgRefreshContent);
            Controls.Add(linkRefreshContent);
            Controls.Add(txtBoxCaption);
            Controls.Add(imgCaptionTag);
            Name = "SelectionCaptionBar";
            SizeChanged += SelectionCaptionBar_SizeChanged;
            ((ISupportInitialize) imgCaptionTag).EndInit();
            ((ISupportInitialize) imgRefreshContent).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
