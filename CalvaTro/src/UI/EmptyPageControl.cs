using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using FrameworkLib.Communication;

namespace CalvaTro.UI
{
    /// <summary>Summary description for EmptyPageControl.</summary>
    public class EmptyPageControl : UserControl, IPage
    {
        bool isActive;
        int splitterPostion;
        string id;
        string caption;
        string mainPageCaption;
        string mainPageId;
        Icon icon;
        IFramework framework;
        string toolTipText;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Tells whether the page is selected or not.
        /// </summary>
        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }

        public virtual DateTime LastRefreshTimestamp
        {
            // DateTime.MinValue is the earliest possible value, so any real refresh time compares
            // as later.
            get { return DateTime.MinValue; }
        }

        public EmptyPageControl()
        {
            // This sets Name, which ID returns until an id is assigned.
            InitializeComponent();
        }

        // Functions that are implemented in IPage interface.

        /// <summary>
        /// OnLoad function.
        /// </summary>
        public virtual void OnLoad()
        {
        }

        /// <summary>
        /// OnSelect function.
        /// </summary>
        public virtual void OnSelect()
        {
            // Overrides must call the base method, or IsActive stays false while the page is
            // selected.
            isActive = true;
        }

        /// <summary>
        /// OnLeave function.
        /// </summary>
        public virtual void OnLeave()
        {
            // Overrides must call the base method, or IsActive stays true after the page is left.
            isActive = false;
        }

        /// <summary>
        /// OnClose function.
        /// </summary>
        public virtual void OnClose()
        {
        }

        public virtual void OnPreviewNavSelection(int subPageID)
        {
        }

        /// <summary>
        /// Called when the back-button is pressed.
        /// </summary>
        /// <returns>True if the navigation succeeded, flase otherwise.</returns>
        public virtual bool OnNavigateBack()
        {
            // The default page keeps no history, so it never navigates.
            return false;
        }

        /// <summary>
        /// Called when the forward-button is pressed.
        /// </summary>
        /// <returns>True if the navigation succeeded, flase otherwise.</returns>
        public virtual bool OnNavigateForward()
        {
            return false;
        }

        /// <summary>
        /// Checks if the page can navigate back.
        /// </summary>
        /// <returns>True if the page can navigate back, false otherwise</returns>
        public virtual bool CanNavigateBack()
        {
            // Kept in line with OnNavigateBack, which also always reports false.
            return false;
        }

        /// <summary>
        /// Checks if the page can navigate forward.
        /// </summary>
        /// <returns>True if the page can navigate forward, false otherwise</returns>
        public virtual bool CanNavigateForward()
        {
            return false;
        }

        /// <summary>
        /// Called when the page is asked to show help. This should be overridden in classes that inherits this class.
        /// </summary>
        /// <returns>True if help was handled, false otherwise.</returns>
        public virtual bool OnContextHelp()
        {
            // False reports the help request as not handled.
            return false;
        }

        /// <summary>
        /// SplitterPosition function.
        /// </summary>
        /// <value>SplitterPosition</value>
        public virtual int SplitterPosition
        {
            get { return splitterPostion; }
            set { splitterPostion = value; }
        }

        //Properties added with the IPage interface.

        /// <summary>
        /// ID for the Page.
        /// </summary>
        /// <value>ID of the page</value>
        [Browsable(false)]
        public virtual string ID
        {
            // An unset or empty id falls back to the control's Name, so assigning an empty string
            // restores the default. InitializeComponent sets Name, so an unnamed page reports
            // "EmptyPageControl" unless a derived page changes Name.
            get { return !string.IsNullOrEmpty(id) ? id : Name; }
            set { id = value; }
        }

        /// <summary>
        /// Caption for the Page.
        /// </summary>
        /// <value>Page caption</value>
        [Browsable(false)]
        public virtual string Caption
        {
            // Null and empty are treated alike, so a page cannot show a blank caption; it gets the
            // placeholder text instead.
            get { return !string.IsNullOrEmpty(caption) ? caption : "<PageCaption>"; }
            set { caption = value; }
        }

        /// <summary>
        /// MainPageCaption function.
        /// </summary>
        /// <value>MainPage</value>
        [Browsable(false)]
        public virtual string MainPageCaption
        {
            // Never returns null; an unset value reads as an empty string.
            get { return !string.IsNullOrEmpty(mainPageCaption) ? mainPageCaption : ""; }
            set { mainPageCaption = value; }
        }

        /// <summary>
        /// MainPageId function.
        /// </summary>
        /// <value>MainPage</value>
        [Browsable(false)]
        public virtual string MainPageId
        {
            // Never returns null; an unset value reads as an empty string.
            get { return !string.IsNullOrEmpty(mainPageId) ? mainPageId : ""; }
            set { mainPageId = value; }
        }

        /// <summary>
        /// Icon for the Page.
        /// </summary>
        /// <value>Page icon</value>
        [Browsable(false)]
        public virtual Icon Icon
        {
            // May be null when no icon is assigned.
            get { return icon; }
            set { icon = value; }
        }

        /// <summary>
        /// Framework for the application.
        /// </summary>
        /// <value>App framework</value>
        public IFramework Framework
        {
            // Not virtual, so derived pages cannot change how it is stored.
            get { return framework; }
            set { framework = value; }
        }

        /// <summary>
        /// ToolTipText for the Page.
        /// </summary>
        /// <value>Page tooltiptext</value>
        public virtual string ToolTipText
        {
            // Never returns null; an unset value reads as an empty string.
            get { return !string.IsNullOrEmpty(toolTipText) ? toolTipText : ""; }
            set { toolTipText = value; }
        }

        /// <summary>
        /// Returns false.
        /// </summary>
        /// <param name="id">Id of the page part to search for</param>
        /// <returns>Always false</returns>
        public virtual bool ContainsPagePart(string id)
        {
            // The base page has no parts, which is why SelectPagePart does nothing.
            return false;
        }

        /// <summary>
        /// Empty method.
        /// </summary>
        /// <param name="id">Id of the page part to select</param>
        public virtual void SelectPagePart(string id)
        {
        }
        
        /// <summary>
        /// Executes given method.
        /// </summary>
        /// <param name="senderId">Id of the object calling the page</param>
        /// <param name="recipientID">Id of the object that should perform the method</param>
        /// <param name="method">Name of the method to be performed</param>
        /// <param name="list">List of parameters that should be passed to the method</param>
        /// <returns></returns>
        public virtual object OnRequest(string senderId, string recipientID, string method, params object[] list)
        {
            // Unhandled requests yield null, so callers cannot tell "not handled" from a handled
            // request whose result is null.
            return null;
        }

        /// <summary>
        /// Method called when the selection have changed.
        /// </summary>
        /// <param name="e">Event arguments</param>
        public virtual void OnTreeSelectionChanged(SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only on an explicit Dispose; components
            // stays null when the designer adds none.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // EmptyPageControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "EmptyPageControl";
            this.Size = new System.Drawing.Size(444, 343);
            this.ResumeLayout(false);
        }
        #endregion

    }
}
