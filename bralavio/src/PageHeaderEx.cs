/*
 * Fits the page header's height to its content whenever a main image is set: the image sits at the
 * top-left inside the padding, the title sits to its right, and the description wraps below the
 * title. Without an image, layout is left to the base class. The design-time setup adds a hidden
 * one-pixel 3D label docked at the bottom and a fixed background image, and the label's height
 * feeds into the computed header height.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CalvaTro.UI;

namespace bralavio
{
    // ----------------------------------------------------------
    // <summary>
    // Used to match the quote page header to production.
    // </summary>
    // ----------------------------------------------------------
    [DesignerCategory("Code")]
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(PageHeader))]
    public class PageHeaderEx : PageHeader
    {
        private IContainer components;
        private Label label1;

        public PageHeaderEx()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Determines the space available to the Title, Description, and Icon fields as well
        /// as their text rectangles.
        /// </summary>
        protected override void CalculateRects()
        {
            // Don't resize if we don't need to.
            if (ImageMain == null)
            {
                base.CalculateRects();
                return;
            }
            // This graphics object is used only to measure the wrapped description, so that text
            // can be broken across lines within a given width.
            Graphics g = Graphics.FromHwnd(this.Handle);
            Rectangle inner = new Rectangle(this.Padding.Left, this.Padding.Top, 0, 0);
            inner.Width = this.Width - inner.Left - this.Padding.Right;
            inner.Height = (this.Height + 9) - inner.Top - this.Padding.Bottom;

            imageRect = new Rectangle(inner.Left, inner.Top,
                                      ImageMain == null ? 32 : ImageMain.Width,
                                      ImageMain == null ? 32 : ImageMain.Height);

            // The title is measured on one line, and its width is then limited to the room left
            // between its left edge and the inner width.
            Size titleSize = TextRenderer.MeasureText(Title, this.TitleFont);
            titleRect = new Rectangle(imageRect.Right + 10, inner.Top + 1,
                                      titleSize.Width, titleSize.Height);
            titleRect.Width = Math.Min(titleSize.Width, inner.Width - titleRect.Left);

            // The description wraps to the width left of the title's left edge, and its height is
            // capped at maxHeight.
            SizeF descSize = g.MeasureString(Description, this.DescriptionFont,
                inner.Width - titleRect.Left);
            descriptionRect = new Rectangle(titleRect.Left, titleRect.Height + titleRect.Top + 10,
                                            inner.Width - titleRect.Left,
                                            Math.Min((int)Math.Ceiling(descSize.Height), this.maxHeight));

            // Height determination.
            inner.Height = descriptionRect.Bottom - inner.Top;
            // With Padding.Top 5, an inner height of 50, Padding.Bottom 5 and a one-pixel label,
            // the header becomes 5 + 50 + 5 + 1 + 9 = 70 pixels tall.
            this.Height = this.Padding.Top + inner.Height + this.Padding.Bottom + label1.Height +9;
            // Repaints so the title, description and image are drawn in their newly computed
            // rectangles.
            this.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BorderStyle = BorderStyle.Fixed3D;
            this.label1.Dock = DockStyle.Bottom;
            this.label1.Location = new Point(13, 63);
            this.label1.Name = "label1";
            this.label1.Size = new Size(960, 1);
            this.label1.TabIndex = 0;
            this.label1.Visible = false;
            // 
            // PageHeaderEx
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources._980x75;
            this.Controls.Add(this.label1);
            this.Name = "PageHeaderEx";
            this.Size = new Size(986, 67);
            this.ResumeLayout(false);

        }
    }
}
