using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FrameworkLib.Communication;

namespace CalvaTro.UI
{
    /// <summary>
    /// Base of the pages and page parts that have a navigation pane on the left (for action
    /// links), a splitter and a content panel. Derived pages fill navigationControl and
    /// panelPageContent in their own InitializeComponent.
    /// </summary>
    public class PageControl : UserControl, IPage
    {
        /// <summary>
        /// Set by derived pages in OnSelect and OnLeave.
        /// </summary>
        protected bool isActive;
        protected Panel navigationControl;
        protected Panel panelPlaceHolder;
        protected Splitter splitter;
        protected Panel panelPageContent;

        string id;
        string caption;
        string mainPageCaption;
        string mainPageId;
        Icon icon;
        IFramework framework;
        string toolTipText;

        public PageControl()
        {
            InitializeComponent();
        }

        public virtual void OnLoad()
        {
        }

        public virtual void OnSelect()
        {
            isActive = true;
        }

        public virtual void OnLeave()
        {
            isActive = false;
        }

        public virtual void OnClose()
        {
        }

        public virtual void OnPreviewNavSelection(int subPageID)
        {
        }

        public virtual bool OnNavigateBack()
        {
            return false;
        }

        public virtual bool OnNavigateForward()
        {
            return false;
        }

        public virtual bool CanNavigateBack()
        {
            return false;
        }

        public virtual bool CanNavigateForward()
        {
            return false;
        }

        public virtual bool OnContextHelp()
        {
            return false;
        }

        public virtual void OnTreeSelectionChanged(SelectionChangedEventArgs e)
        {
        }

        public virtual bool ContainsPagePart(string id)
        {
            return false;
        }

        public virtual void SelectPagePart(string id)
        {
        }

        /// <summary>
        /// The request as the framework delivers it, with the full recipient path; the page gets
        /// it through the overload without the recipient.
        /// </summary>
        public object OnRequest(string senderId, string recipientID, string method, params object[] list)
        {
            return OnRequest(senderId, method, list);
        }

        /// <summary>
        /// Executes the given method. Unhandled requests give null.
        /// </summary>
        public virtual object OnRequest(string senderId, string method, params object[] list)
        {
            return null;
        }

        /// <summary>
        /// The width of the navigation pane, carried from page to page by the host.
        /// </summary>
        [Browsable(false)]
        public virtual int SplitterPosition
        {
            get { return navigationControl.Width; }
            set { navigationControl.Width = value; }
        }

        [Browsable(false)]
        public virtual string ID
        {
            get { return !string.IsNullOrEmpty(id) ? id : Name; }
            set { id = value; }
        }

        [Browsable(false)]
        public virtual string Caption
        {
            get { return !string.IsNullOrEmpty(caption) ? caption : "<PageCaption>"; }
            set { caption = value; }
        }

        [Browsable(false)]
        public virtual string MainPageCaption
        {
            get { return !string.IsNullOrEmpty(mainPageCaption) ? mainPageCaption : ""; }
            set { mainPageCaption = value; }
        }

        [Browsable(false)]
        public virtual string MainPageId
        {
            get { return !string.IsNullOrEmpty(mainPageId) ? mainPageId : ""; }
            set { mainPageId = value; }
        }

        [Browsable(false)]
        public virtual Icon Icon
        {
            get { return icon; }
            set { icon = value; }
        }

        public IFramework Framework
        {
            get { return framework; }
            set { framework = value; }
        }

        public virtual string ToolTipText
        {
            get { return !string.IsNullOrEmpty(toolTipText) ? toolTipText : ""; }
            set { toolTipText = value; }
        }

        private void InitializeComponent()
        {
            this.navigationControl = new Panel();
            this.panelPlaceHolder = new Panel();
            this.splitter = new Splitter();
            this.panelPageContent = new Panel();
            this.navigationControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // navigationControl
            // 
            this.navigationControl.BackColor = SystemColors.Window;
            this.navigationControl.Controls.Add(this.panelPlaceHolder);
            this.navigationControl.Dock = DockStyle.Left;
            this.navigationControl.Name = "navigationControl";
            this.navigationControl.Size = new Size(200, 343);
            // 
            // panelPlaceHolder
            // 
            this.panelPlaceHolder.Dock = DockStyle.Top;
            this.panelPlaceHolder.Name = "panelPlaceHolder";
            this.panelPlaceHolder.Size = new Size(200, 8);
            // 
            // splitter
            // 
            this.splitter.Name = "splitter";
            this.splitter.Size = new Size(3, 343);
            // 
            // panelPageContent
            // 
            this.panelPageContent.Dock = DockStyle.Fill;
            this.panelPageContent.Name = "panelPageContent";
            // 
            // PageControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelPageContent);
            this.Controls.Add(this.splitter);
            this.Controls.Add(this.navigationControl);
            this.Name = "PageControl";
            this.Size = new Size(444, 343);
            this.navigationControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
