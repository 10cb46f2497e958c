/*
 * Builds a reusable control with two titled panes side by side on top and one titled pane below.
 * Public properties pass titles, child control collections and splitter positions straight through
 * to the inner controls. Paint handlers draw header backgrounds and pane borders, and a shared
 * layout handler repaints the control so those borders follow size changes. Mouse handlers on the
 * bottom content panel let the user drag its height, using the extendable and resizing flags and
 * mouse capture. BottomContentExtendable must be set to true before any drag can start.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace CommonUtils
{
    /// <summary>
    /// A horizontal split holds left and right panes on top, each with a header. Below is a titled
    /// pane whose content sits in a scrolling panel and can be resized by dragging its bottom edge.
    /// </summary>
    public class ThreePanelsLayout : UserControl
    {
        #region Private fields

        /// <summary>
        /// Read by the MouseMove and MouseDown handlers. While false, the cursor stays default and
        /// no drag can begin.
        /// </summary>
        private bool bottomContentExtendable = false;
        /// <summary>
        /// True only from a MouseDown inside the grab band until the next MouseUp, which is the
        /// only handler that reads it.
        /// </summary>
        private bool bottomContentResizing = false;

        #endregion

        #region Private Windows components
        private IContainer components;
        private SplitContainer splitContainerHoriz;
        private SplitContainer splitContainerVert;
        private Panel bottomHeader;
        private Panel bottomBorder;
        private Panel leftContent;
        private Panel leftHeader;
        private Panel rightContent;
        private Panel rightHeader;
        private Label bottomTitle;
        private Label leftTitle;
        private Label rightTitle;
        /// <summary>
        /// Auto-scrolling viewport around bottomContent. Because bottomContent docks to its top,
        /// making bottomContent taller than this panel brings up a scrollbar, and this panel's
        /// height sets the floor for bottomContent's height.
        /// </summary>
        private Panel bottomScrollablePanel;
        private Panel bottomContent;
        #endregion

        #region Accessors
        public String LeftPanelTitle 
        {
            get { return leftTitle.Text; }
            // A null title is stored as an empty string.
            set { leftTitle.Text = value ?? ""; }
        }

        public String RightPanelTitle 
        {
            get { return rightTitle.Text; }
            set { rightTitle.Text = value ?? ""; }
        }

        public String BottomPanelTitle 
        {
            get { return bottomTitle.Text; }
            set { bottomTitle.Text = value ?? ""; }
        }

        /// <summary>
        /// Returns the live collection, so added controls sit inside the bordered content panel.
        /// That panel's 1-pixel padding keeps docked children off the painted border.
        /// </summary>
        public Control.ControlCollection LeftPanelContent
        {
            get { return leftContent.Controls; }
        }

        public Control.ControlCollection RightPanelContent
        {
            get { return rightContent.Controls; }
        }

        /// <summary>
        /// Controls added here live inside the scrolling area, and the content panel's bottom
        /// padding of 3 keeps docked children clear of its lower edge.
        /// </summary>
        public Control.ControlCollection BottomPanelContent
        {
            get { return bottomContent.Controls;}
        }

        /// <summary>
        /// Width of the left pane in pixels, since the vertical container uses the default
        /// side-by-side orientation.
        /// </summary>
        public int VerticalSplitterPos 
        {
            get { return splitContainerVert.SplitterDistance; }
            set { splitContainerVert.SplitterDistance = value; }
        }

        /// <summary>
        /// Height of the top region holding both left and right panes.
        /// </summary>
        public int HorizontalSplitterPos 
        {
            get { return splitContainerHoriz.SplitterDistance; }
            set { splitContainerHoriz.SplitterDistance = value; }
        }

        /// <summary>
        /// Setter only. A value below the viewport height holds only until the next viewport
        /// SizeChanged, which raises the minimum back to the viewport height.
        /// </summary>
        public int BottomContentMinimumHeight
        {
            set
            {
                // The width minimum is fixed at 100. The bottom padding is added so the value is
                // the usable height: 200 gives a minimum height of 203.
                bottomContent.MinimumSize = new Size(100, value + bottomContent.Padding.Bottom);
                NorveRio.LANDETROLog.LogInfo("Bottom content panel minimum height was reset to: {0}", bottomContent.MinimumSize.Height);
            }
        }

        /// <summary>
        /// Setter only. WinForms also applies MinimumSize, so the result cannot end up below that
        /// minimum.
        /// </summary>
        public int BottomContentHeight
        {
            set
            {
                // The height is never less than the visible scroll area. A value of 100 with
                // padding 3 and a 185-pixel viewport gives 185.
                bottomContent.Height = Math.Max(value + bottomContent.Padding.Bottom, bottomScrollablePanel.Height);
                NorveRio.LANDETROLog.LogInfo("Bottom content panel size was changed to: {0}", bottomContent.Height);
            }
        }

        /// <summary>
        /// Resizing stays off until this is set to true.
        /// </summary>
        public bool BottomContentExtendable
        {
            // Setter only, with no getter.
            set
            {
                bottomContentExtendable = value;
            }
        }
        #endregion

        #region Constructors
        public ThreePanelsLayout()
        {
            InitializeComponent();

            // Each new instance resets the logger's static source and file name for the whole
            // process.
            NorveRio.LANDETROLog.InitializeLogging("CommonUtils", "analyze");
        }
        #endregion

        #region Helper methods

        /// <summary>
        /// Shared by the three header panels and drawn into whichever one raised the event. It
        /// fills the panel with the color table's background and then outlines it.
        /// </summary>
        private void headerPanel_Paint(object sender, PaintEventArgs e)
        {
            // Any exception, including a null from casting a sender that is not a Panel, is logged
            // and that paint is skipped instead of propagating.
            try
            {
				int width = (sender as Panel).Width;
                int height = (sender as Panel).Height;

                Rectangle bgRc = new Rectangle(0, 0, width, height);

                using (Brush bgBrush = new SolidBrush(CalvaTro.UI.ToolStrips.DisplayInformation.ColorTable.MonitorPanelBackground))
                {
                e.Graphics.FillRectangle(bgBrush, bgRc);
                }

                // DrawRectangle covers width + 1 by height + 1 pixels. Width is reduced so the
                // right edge shows, while height is not, so the bottom edge falls outside the
                // panel.
                Rectangle r = new Rectangle(0, 0, width - 1, height);

                using (Pen borderPen = new Pen(CalvaTro.UI.ToolStrips.DisplayInformation.ColorTable.BorderDark))
                {
                    e.Graphics.DrawRectangle(borderPen, r);
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Shared by leftContent, rightContent and bottomBorder. It gives each one a white fill and
        /// a full dark outline.
        /// </summary>
        private void contentPanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
				int width = (sender as Panel).Width;
                int height = (sender as Panel).Height;

                Rectangle bgRc = new Rectangle(0, 0, width, height);
                e.Graphics.FillRectangle(Brushes.White, bgRc);

                // Both sizes are reduced by one so all four edges stay visible.
                Rectangle r = new Rectangle(0, 0, width - 1, height - 1);

                using (Pen borderPen = new Pen(CalvaTro.UI.ToolStrips.DisplayInformation.ColorTable.BorderDark))
                {
                    e.Graphics.DrawRectangle(borderPen, r);
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Wired to the Layout event of every header and bordered content panel.
        /// </summary>
        private void panel_Layout(object sender, LayoutEventArgs e)
        {
            // Any layout change in a panel repaints the whole control, so the borders drawn from
            // panel sizes match the new sizes.
            this.Refresh();
        }

        /// <summary>
        /// Drives the cursor, which MouseDown then uses as the signal that the press fell inside
        /// the grab band.
        /// </summary>
        private void bottomContent_MouseMove(object sender, MouseEventArgs e)
        {
            if (bottomContentExtendable)
            {
                // The bottom 5 pixels form the grab band. While the mouse is captured the split
                // cursor stays on, so the drag continues past the band.
                if (e.Y > bottomContent.Height - 5 || bottomContent.Capture)
                {
                    bottomContent.Cursor = Cursors.HSplit;
                }
                else
                {
                    bottomContent.Cursor = Cursors.Default;
                }
            }
            else
            {
                // When resizing is off, the cursor is always reset here, even if it was left as a
                // split cursor.
                bottomContent.Cursor = Cursors.Default;
            }
        }

        private void bottomContent_MouseDown(object sender, MouseEventArgs e)
        {
            // A drag starts only where MouseMove has already set the split cursor, inside the
            // band.
            if (bottomContentExtendable && bottomContent.Cursor == Cursors.HSplit)
            {
                // Capture keeps MouseMove and MouseUp coming to this panel even after the pointer
                // leaves it, so the release position is still reported.
                bottomContent.Capture = true;
                bottomContentResizing = true;
            }
        }

        /// <summary>
        /// Pressing at Y 183 of a 185-high panel and releasing at 260 sets the height to 260, and
        /// the scroll panel then shows a scrollbar. Releasing at 50 asks for 50, but a minimum of
        /// 185 keeps the height at 185.
        /// </summary>
        private void bottomContent_MouseUp(object sender, MouseEventArgs e)
        {
            if (bottomContentResizing)
            {
                bottomContentResizing = false;
                bottomContent.Capture = false;
                // The new height is the release Y measured from the panel top, and MinimumSize
                // still bounds it.
                bottomContent.Height = e.Y;
            }
        }

        private void bottomContent_MouseLeave(object sender, EventArgs e)
        {
            // Resets only the cursor; a resize already in progress is left as it is.
            bottomContent.Cursor = Cursors.Default;
        }


        /// <summary>
        /// Runs when the viewport changes size, such as when the horizontal splitter moves or the
        /// control is resized. If it grows from 185 to 250, the minimum becomes 250; if it shrinks
        /// back to 185, the minimum stays 250.
        /// </summary>
        private void bottomScrollablePanel_SizeChanged(object sender, EventArgs e)
        {
            // This only raises the minimum height to at least the viewport height and never lowers
            // it.
            bottomContent.MinimumSize = new Size(100, Math.Max(bottomScrollablePanel.Height, bottomContent.MinimumSize.Height));
            NorveRio.LANDETROLog.LogInfo("BottomContent Minimum height was reset to: {0}", bottomContent.MinimumSize.Height); 
        }
        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose and only when it
            // exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        
        #region Component Designer generated code


        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainerHoriz = new System.Windows.Forms.SplitContainer();
            this.splitContainerVert = new System.Windows.Forms.SplitContainer();
            this.leftContent = new System.Windows.Forms.Panel();
            this.leftHeader = new System.Windows.Forms.Panel();
            this.leftTitle = new System.Windows.Forms.Label();
            this.rightContent = new System.Windows.Forms.Panel();
            this.rightHeader = new System.Windows.Forms.Panel();
            this.rightTitle = new System.Windows.Forms.Label();
            this.bottomBorder = new System.Windows.Forms.Panel();
            this.bottomScrollablePanel = new System.Windows.Forms.Panel();
            this.bottomContent = new System.Windows.Forms.Panel();
            this.bottomHeader = new System.Windows.Forms.Panel();
            this.bottomTitle = new System.Windows.Forms.Label();
            this.splitContainerHoriz.Panel1.SuspendLayout();
            this.splitContainerHoriz.Panel2.SuspendLayout();
            this.splitContainerHoriz.SuspendLayout();
            this.splitContainerVert.Panel1.SuspendLayout();
            this.splitContainerVert.Panel2.SuspendLayout();
            this.splitContainerVert.SuspendLayout();
            this.leftHeader.SuspendLayout();
            this.rightHeader.SuspendLayout();
            this.bottomBorder.SuspendLayout();
            this.bottomScrollablePanel.SuspendLayout();
            this.bottomHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerHoriz
            // 
            this.splitContainerHoriz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerHoriz.Location = new System.Drawing.Point(3, 3);
            this.splitContainerHoriz.Name = "splitContainerHoriz";
            this.splitContainerHoriz.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerHoriz.Panel1
            // 
            this.splitContainerHoriz.Panel1.Controls.Add(this.splitContainerVert);
            // 
            // splitContainerHoriz.Panel2
            // 
            this.splitContainerHoriz.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainerHoriz.Panel2.Controls.Add(this.bottomBorder);
            this.splitContainerHoriz.Panel2.Controls.Add(this.bottomHeader);
            this.splitContainerHoriz.Panel2.Margin = new System.Windows.Forms.Padding(3);
            this.splitContainerHoriz.Size = new System.Drawing.Size(552, 398);
            this.splitContainerHoriz.SplitterDistance = 182;
            this.splitContainerHoriz.TabIndex = 0;
            this.splitContainerHoriz.TabStop = false;
            // 
            // splitContainerVert
            // 
            this.splitContainerVert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerVert.Location = new System.Drawing.Point(0, 0);
            this.splitContainerVert.Name = "splitContainerVert";
            // 
            // splitContainerVert.Panel1
            // 
            this.splitContainerVert.Panel1.BackColor = System.Drawing.Color.White;
            this.splitContainerVert.Panel1.Controls.Add(this.leftContent);
            this.splitContainerVert.Panel1.Controls.Add(this.leftHeader);
            // 
            // splitContainerVert.Panel2
            // 
            this.splitContainerVert.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainerVert.Panel2.Controls.Add(this.rightContent);
            this.splitContainerVert.Panel2.Controls.Add(this.rightHeader);
            this.splitContainerVert.Size = new System.Drawing.Size(552, 182);
            this.splitContainerVert.SplitterDistance = 184;
            this.splitContainerVert.TabIndex = 0;
            this.splitContainerVert.TabStop = false;
            // 
            // leftContent
            // 
            this.leftContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leftContent.Location = new System.Drawing.Point(0, 25);
            this.leftContent.Name = "leftContent";
            this.leftContent.Padding = new System.Windows.Forms.Padding(1);
            this.leftContent.Size = new System.Drawing.Size(184, 157);
            this.leftContent.TabIndex = 3;
            this.leftContent.Paint += new System.Windows.Forms.PaintEventHandler(this.contentPanel_Paint);
            this.leftContent.Layout += new System.Windows.Forms.LayoutEventHandler(this.panel_Layout);
            // 
            // leftHeader
            // 
            this.leftHeader.Controls.Add(this.leftTitle);
            this.leftHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.leftHeader.Location = new System.Drawing.Point(0, 0);
            this.leftHeader.Name = "leftHeader";
            this.leftHeader.Size = new System.Drawing.Size(184, 25);
            this.leftHeader.TabIndex = 2;
            this.leftHeader.Paint += new System.Windows.Forms.PaintEventHandler(this.headerPanel_Paint);
            this.leftHeader.Layout += new System.Windows.Forms.LayoutEventHandler(this.panel_Layout);
            // 
            // leftTitle
            // 
            this.leftTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.leftTitle.AutoEllipsis = true;
            this.leftTitle.BackColor = System.Drawing.Color.Transparent;
            this.leftTitle.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.leftTitle.Location = new System.Drawing.Point(5, 5);
            this.leftTitle.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.leftTitle.Name = "leftTitle";
            this.leftTitle.Size = new System.Drawing.Size(175, 20);
            this.leftTitle.TabIndex = 2;
            this.leftTitle.Text = "<Title>";
            // 
            // rightContent
            // 
            this.rightContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rightContent.Location = new System.Drawing.Point(0, 25);
            this.rightContent.Name = "rightContent";
            this.rightContent.Padding = new System.Windows.Forms.Padding(1);
            this.rightContent.Size = new System.Drawing.Size(364, 157);
            this.rightContent.TabIndex = 3;
            this.rightContent.Paint += new System.Windows.Forms.PaintEventHandler(this.contentPanel_Paint);
            this.rightContent.Layout += new System.Windows.Forms.LayoutEventHandler(this.panel_Layout);
            // 
            // rightHeader
            // 
            this.rightHeader.Controls.Add(this.rightTitle);
            this.rightHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.rightHeader.Location = new System.Drawing.Point(0, 0);
            this.rightHeader.Name = "rightHeader";
            this.rightHeader.Size = new System.Drawing.Size(364, 25);
            this.rightHeader.TabIndex = 2;
            this.rightHeader.Paint += new System.Windows.Forms.PaintEventHandler(this.headerPanel_Paint);
            this.rightHeader.Layout += new System.Windows.Forms.LayoutEventHandler(this.panel_Layout);
            // 
            // rightTitle
            // 
            this.rightTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rightTitle.AutoEllipsis = true;
            this.rightTitle.BackColor = System.Drawing.Color.Transparent;
            this.rightTitle.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.rightTitle.Location = new System.Drawing.Point(5, 5);
            this.rightTitle.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.rightTitle.Name = "rightTitle";
            this.rightTitle.Size = new System.Drawing.Size(354, 20);
            this.rightTitle.TabIndex = 1;
            this.rightTitle.Text = "<Title>";
            // 
            // bottomBorder
            // 
            this.bottomBorder.Controls.Add(this.bottomScrollablePanel);
            this.bottomBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bottomBorder.Location = new System.Drawing.Point(0, 25);
            this.bottomBorder.Name = "bottomBorder";
            this.bottomBorder.Padding = new System.Windows.Forms.Padding(1);
            this.bottomBorder.Size = new System.Drawing.Size(552, 187);
            this.bottomBorder.TabIndex = 1;
            this.bottomBorder.Paint += new System.Windows.Forms.PaintEventHandler(this.contentPanel_Paint);
            this.bottomBorder.Layout += new System.Windows.Forms.LayoutEventHandler(this.panel_Layout);
            // 
            // bottomScrollablePanel
            // 
            this.bottomScrollablePanel.AutoScroll = true;
            this.bottomScrollablePanel.BackColor = System.Drawing.Color.White;
            this.bottomScrollablePanel.Controls.Add(this.bottomContent);
            this.bottomScrollablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bottomScrollablePanel.Location = new System.Drawing.Point(1, 1);
            this.bottomScrollablePanel.Name = "bottomScrollablePanel";
            this.bottomScrollablePanel.Size = new System.Drawing.Size(550, 185);
            this.bottomScrollablePanel.TabIndex = 2;
            this.bottomScrollablePanel.SizeChanged += new System.EventHandler(this.bottomScrollablePanel_SizeChanged);
            // 
            // bottomContent
            // 
            this.bottomContent.BackColor = System.Drawing.Color.White;
            this.bottomContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.bottomContent.Location = new System.Drawing.Point(0, 0);
            this.bottomContent.Name = "bottomContent";
            this.bottomContent.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.bottomContent.Size = new System.Drawing.Size(550, 185);
            this.bottomContent.TabIndex = 0;
            this.bottomContent.MouseLeave += new System.EventHandler(this.bottomContent_MouseLeave);
            this.bottomContent.MouseMove += new System.Windows.Forms.MouseEventHandler(this.bottomContent_MouseMove);
            this.bottomContent.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bottomContent_MouseDown);
            this.bottomContent.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bottomContent_MouseUp);
            // 
            // bottomHeader
            // 
            this.bottomHeader.Controls.Add(this.bottomTitle);
            this.bottomHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.bottomHeader.Location = new System.Drawing.Point(0, 0);
            this.bottomHeader.Name = "bottomHeader";
            this.bottomHeader.Size = new System.Drawing.Size(552, 25);
            this.bottomHeader.TabIndex = 0;
            this.bottomHeader.Paint += new System.Windows.Forms.PaintEventHandler(this.headerPanel_Paint);
            this.bottomHeader.Layout += new System.Windows.Forms.LayoutEventHandler(this.panel_Layout);
            // 
            // bottomTitle
            // 
            this.bottomTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.bottomTitle.AutoEllipsis = true;
            this.bottomTitle.BackColor = System.Drawing.Color.Transparent;
            this.bottomTitle.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bottomTitle.Location = new System.Drawing.Point(5, 5);
            this.bottomTitle.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.bottomTitle.Name = "bottomTitle";
            this.bottomTitle.Size = new System.Drawing.Size(542, 17);
            this.bottomTitle.TabIndex = 0;
            this.bottomTitle.Text = "<Title>";
            // 
            // ThreePanelsLayout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.splitContainerHoriz);
            this.Name = "ThreePanelsLayout";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(558, 404);
            this.splitContainerHoriz.Panel1.ResumeLayout(false);
            this.splitContainerHoriz.Panel2.ResumeLayout(false);
            this.splitContainerHoriz.ResumeLayout(false);
            this.splitContainerVert.Panel1.ResumeLayout(false);
            this.splitContainerVert.Panel2.ResumeLayout(false);
            this.splitContainerVert.ResumeLayout(false);
            this.leftHeader.ResumeLayout(false);
            this.rightHeader.ResumeLayout(false);
            this.bottomBorder.ResumeLayout(false);
            this.bottomScrollablePanel.ResumeLayout(false);
            this.bottomHeader.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
