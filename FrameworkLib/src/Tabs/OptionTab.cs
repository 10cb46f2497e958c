/*
 * Holds one tab's ID, caption, image and content panel, plus the button and border controls
 * attached to it later. The DisplayText and DisplayImage setters copy new values onto TabButton
 * once one is assigned, while the constructors write the backing fields directly, so no button is
 * touched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FrameworkLib.Tabs
{
    public class OptionTab
    {
        #region members
        public string ID { get; set; }
        private string displayText = string.Empty;
        private Image displayImage = null;
        #endregion

        #region properties
        public string DisplayText
        {
            get { return displayText; }
            set
            {
                // A null or empty caption is ignored, so this setter can never clear the text. An
                // identical caption (compared case-sensitively) is also skipped, which avoids a
                // needless button update.
                if (!string.IsNullOrEmpty(value) && String.Compare(value, displayText, false) != 0)
                {
                    displayText = value;
                    if (TabButton != null)
                    {
                        TabButton.Text = displayText;
                    }
                }
            }
        }
        public Image DisplayImage
        {
            get { return displayImage; }
            set
            {
                // A null image is ignored, so an image once set cannot be removed through this
                // property.
                if (value != null)
                {
                    displayImage = value;
                    if (TabButton != null)
                    {
                        TabButton.Image = displayImage;
                    }
                }
            }
        }
        public IOptionsTabPanel Content { get; set; }
        public Button TabButton { get; set; }
        public TabBorder LeftBorder { get; set; }
        public TabBorder RightBorder { get; set; }
        public Control ContentControl { get; set; }
        #endregion

        public OptionTab()
        {
            this.DisplayImage = null;
            this.Content = null;
            this.ContentControl = null;
        }
        /// <summary>
        /// contentPanel is dereferenced at once and must not be null.
        /// </summary>
        public OptionTab(IOptionsTabPanel contentPanel)
        {
            this.ID = contentPanel.TabID;
            this.displayText = contentPanel.TabCaption;
            this.displayImage = contentPanel.TabImage;
            this.Content = contentPanel;
            this.ContentControl = null;
        }
        public OptionTab(string id, string text, Image image, IOptionsTabPanel contentPanel)
        {
            this.ID = id;
            this.displayText = text;
            this.displayImage = image;
            this.Content = contentPanel;
            this.ContentControl = null;
        }
    }
}
