/*
 * The main window, which ties the page and navigation controls to a Controller. The constructor
 * stores the controller and hands it to the navigation control; Load applies images, colors and
 * navigation visibility and selects the current page; Shown runs the controller's initializer;
 * FormClosing asks the controller whether closing is allowed before pages are unloaded. Other
 * methods drive the status strip and a bottom note bar that keeps the more severe of competing
 * messages. The remaining handlers draw two picture boxes as one split help button, suspend layout
 * across the whole control tree while the window is resized, and start help files, tools and URLs
 * through Process.Start.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CalvaTro.UI_Controls;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using CalvaTro.Properties;
using CalvaTro.Utils;
using CalvaTro.UI.ToolStrips;
using NorveRio;

namespace CalvaTro.UI
{
    /// <summary>
    /// The UI for the application.
    /// </summary>
    internal partial class FrmMain : Form
    {
        #region Members

        /// <summary>
        /// Set once in the constructor and read by Load, FormClosing, Shown and AddPageToHistory,
        /// so those handlers rely on it being non-null.
        /// </summary>
        internal Controller frameworkController;

        public ContextMenuStrip appContextMenu = new ContextMenuStrip();

        /// <summary>
        /// Separate from frameworkController.productInformation; Load and the help handlers
        /// dereference this field, so it has to be assigned before the form loads.
        /// </summary>
        public IProductInformation productInformation;

        #endregion

        #region Constructors

        /// <summary>
        /// The KeyUp hookup works together with KeyPreview = true, set in InitializeComponent: the
        /// form sees key events before its child controls, so a key released inside a child page
        /// still reaches the navigation control's handler.
        /// </summary>
        public FrmMain(Controller controller)
        {
            LANDETROLog.LogInfo(">>");

            // Must run first, because every control field used below is created here.
            InitializeComponent();

            //Init images
            toolStripStatusLabelSaveImage.Image = Resources.save16;

            //Save the controller object
            frameworkController = controller;

            //Initialize controllers
            menuAndNav.Framework = controller;

            //Use this "workaround" for capturing F2 key (it does not work inside the child PageControls)
            this.KeyUp += new KeyEventHandler(menuAndNav.OnKeyUp);

            LANDETROLog.LogInfo("<<");
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            LANDETROLog.LogInfo(">>");

            //Init images

            pictureBoxHelp.Image = Resources.questionMark16;
            // This is the idle image for the right half of the help button; each leave and close
            // handler below restores it.
            pictureBoxHelpMore.Image = Resources.rightHalfNoMouse;

            //Set the menu strip renderer
            mainMenuStrip.Renderer = new MenuStripRenderer();

            //Set the menu strip color
            this.menuAndNav.BackColor = DisplayInformation.ColorTable.TabStripBackground;
            // The help boxes share the navigation strip's background so they blend into it.
            this.pictureBoxHelp.BackColor = DisplayInformation.ColorTable.TabStripBackground;
            this.pictureBoxHelpMore.BackColor = DisplayInformation.ColorTable.TabStripBackground;

            //Initialize the menu and navigation control (if is to be used)
            menuAndNav.Visible = frameworkController.productInformation.UsesNavigation;

            // Without navigation the control stays hidden and is never initialized.
            if (frameworkController.productInformation.UsesNavigation)
                menuAndNav.Initialize();

            //Set tooltip for help
            System.Windows.Forms.ToolTip ttpHelp = new System.Windows.Forms.ToolTip();

            ttpHelp.Active = true;
            // The short name comes from this form's own productInformation field, not from the
            // controller's.
            ttpHelp.SetToolTip(this.pictureBoxHelp, string.Format(Resources.IDS_Help_Tip, productInformation.ShortName));

            //Select the current page
            pagesControl.OnSelect();

            LANDETROLog.LogInfo("<<");
        }

        #endregion

        #region Methods

        /// <summary>
        /// Only an explicit boolean false from the "StartScanUI" request cancels the close. A null
        /// or non-boolean reply lets closing go on, and pages are unloaded only on that path.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            LANDETROLog.LogInfo(">>");

            LANDETROLog.LogInfo("Asking start scan UI if the app can be closed....");
            object retval = frameworkController.SendRequest("Framework", "StartScanUI", "CanClose", false, false);
            if (retval != null && retval is bool)
            {
                LANDETROLog.LogInfo("Start scan UI response is: {0}.", retval.ToString());
                if ((bool)retval == false)
                {
                    LANDETROLog.LogInfo("Cancel close");
                    e.Cancel = true;
                    return;
                }
            }

            LANDETROLog.LogInfo("Unloading pages...");
            //Unload the tree view and all the pages not (added) to cache
            frameworkController.UnloadPages();
        
            LANDETROLog.LogInfo("Unloading done.");

            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Initialization runs after the window is first displayed rather than in Load, and is
        /// skipped when the controller has no initializer.
        /// </summary>
        private void FrmMain_Shown(object sender, EventArgs e)
        {
            LANDETROLog.LogInfo(">>");

            if (frameworkController.AppInitializer != null)
                frameworkController.AppInitializer.RunInitialization(frameworkController);

            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Shorthand for selecting a page with null initialization data.
        /// </summary>
        public void SelectPage(String pageId)
        {
            SelectPage(pageId, null);
        }

        public void SelectPage(String pageId, String initializeData)
        {
            LANDETROLog.LogInfo("Select page {0}", pageId);
            pagesControl.SelectPage(pageId, initializeData);
        }

        /// <summary>
        /// Decides what goes into navigation history. An id with no page found is added as is, with
        /// false. A composite page adds its active part's ID in place of pageId and adds nothing
        /// when no part is active. Any other page is added, with its UsesTree flag, only if it has
        /// no sub-pages. A found control that is neither PageControl nor EmptyPageControl is
        /// dropped silently.
        /// </summary>
        internal void AddPageToHistory(String pageId)
        {
            LANDETROLog.LogInfo(">>");

            Control page = frameworkController.FindPage(pageId);

            if (page != null)
            {
                LANDETROLog.LogInfo("Found page for id {0} is: {1}", pageId, page);

                if (page is PageControl || page is EmptyPageControl)
                {
                    if (page is CompositePageControl)
                    {
                        //If the composite control has an active sub-page, we add this one instead
                        if ((page as CompositePageControl).ActivePagePart != null)
                        {
                            LANDETROLog.LogInfo("This is a composite page control. Adding its active page part instead...");
                            menuAndNav.AddPageToHistory((page as CompositePageControl).ActivePagePart.ID, false);
                        }
                        else
                        {
                            LANDETROLog.LogInfo("This composite page control has no active page part. There is nothing to add.");
                        }
                    }
                    else if (!pagesControl.HasSubPages(page))
                    {
                        LANDETROLog.LogInfo("Adding it...");
                        menuAndNav.AddPageToHistory(pageId, pagesControl.UsesTree(page));
                    }
                    else
                    {
                        LANDETROLog.LogInfo("This page has sub-pages. Skip adding...");
                    }
                }
            }
            else
            {
                LANDETROLog.LogInfo("Found page is null. Add its ID: {0}", pageId);
                menuAndNav.AddPageToHistory(pageId, false);
            }

            LANDETROLog.LogInfo("<<");

        }

        /// <summary>
        /// Adds a prepared entry directly, without looking up any page.
        /// </summary>
        internal void AddPageToHistory(HistoryEntry histEntry)
        {
            menuAndNav.AddPageToHistory(histEntry);
        }

        /// <summary>
        /// A progress of -1 hides the bar and a null text hides the label while keeping its old
        /// text. A progress outside Minimum..Maximum still shows the bar but leaves its value
        /// unchanged: with a 0–100 range, 150 makes the bar visible at its previous value.
        /// </summary>
        public void SetStatus(String text, int progress, bool marquee)
        {
            statusStrip.Visible = true;
            toolStripProgressBar.Visible = progress != -1;
            toolStripStatusLabel.Visible = text != null;
            toolStripProgressBar.Style = marquee ? ProgressBarStyle.Marquee : ProgressBarStyle.Continuous;

            // The range check matters because the Value setter throws ArgumentOutOfRangeException
            // for values outside Minimum..Maximum.
            if (progress != -1 && progress >= toolStripProgressBar.Minimum && progress <= toolStripProgressBar.Maximum)
                toolStripProgressBar.Value = progress;

            if (text != null)
                toolStripStatusLabel.Text = text;
        }

        /// <summary>
        /// Splits the strip into two fixed-width labels, each (form width − progress bar width −
        /// 50) / 2; a 900-pixel form with a 100-pixel bar gives (900 − 100 − 50) / 2 = 375 each.
        /// Widths are recomputed only on each call, not on resize. Section 0 writes the first label
        /// and 1 the second; any other value only resizes and shows them.
        /// </summary>
        public void SetStatusEx(String text, byte section)
        {
            toolStripStatusLabel.Visible = true;
            toolStripStatusLabel.AutoSize = false;
            toolStripStatusLabel.Width = (this.Width - toolStripProgressBar.Width - 50) / 2;
            // The right border draws the divider between the two halves.
            toolStripStatusLabel.BorderSides =
                    System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;

            toolStripStatusLabelEx.Visible = true;
            toolStripStatusLabelEx.AutoSize = false;
            toolStripStatusLabelEx.Width = (this.Width - toolStripProgressBar.Width - 50) / 2;

            statusStrip.Visible = true;

            switch (section)
            {
                case 0: toolStripStatusLabel.Text = text; break;
                case 1: toolStripStatusLabelEx.Text = text; break;
            }
        }

        public void SetStatusSaveImage(bool visible)
        {
            toolStripStatusLabelSaveImage.Visible = visible;
        }

        #endregion

        /// <summary>
        /// Replaced or cleared by every note ShowBottomNoteBar accepts, and invoked by
        /// bottomNote_Click.
        /// </summary>
        EventHandler bottomNoteEventHandler = null;
        /// <summary>
        /// Toggled by the label's mouse enter and leave handlers and read by its Paint handler to
        /// pick the gradient.
        /// </summary>
        bool isMouseOver = false;

        /// <summary>
        /// text must not be null, since Length is read first. Empty text hides the bar but, unlike
        /// HideBottomNoteBar, leaves Type as it was, so a hidden Error still blocks later
        /// Information and Warning notes until the bar is hidden or closed.
        /// </summary>
        internal void ShowBottomNoteBar(string text, BottomNoteType type, EventHandler handler)
        {
            if (text.Length == 0)
            {
                bottomNote.Visible = false;
                return;
            }

            // A new note is dropped when the bar's current type is Error and the new one isn't,
            // or when it is Warning and the new one is neither Error nor Warning. The
            // bar's type is read even while it is hidden, and hiding or closing resets it to
            // Information.
            if ((bottomNote.Type == BottomNoteType.Error && type != BottomNoteType.Error)
                || (bottomNote.Type == BottomNoteType.Warning && type != BottomNoteType.Error && type != BottomNoteType.Warning))
            {
                return;
            }

            this.bottomNote.Visible = true;
            this.bottomNote.NoteText = text;
            this.bottomNote.Type = type;

            // An accepted note without a handler clears the previous one, so clicking never runs
            // the action of an earlier note.
            if (handler != null)
            {
                bottomNoteEventHandler = handler;
                bottomNote.IsClickable = true;
            }
            else
            {
                bottomNoteEventHandler = null;
                bottomNote.IsClickable = false;
            }
        }
        /// <summary>
        /// Resetting to Information lets the next note of any type through the priority check in
        /// ShowBottomNoteBar.
        /// </summary>
        internal void HideBottomNoteBar()
        {
            this.bottomNote.Visible = false;
            this.bottomNote.Type = BottomNoteType.Information;
        }       

        /// <summary>
        /// While the bar is hidden this reports "" and Information, whatever text and type it still
        /// holds.
        /// </summary>
        internal void GetBottomNoteBarInfo(out bool Visible, out string Text, out BottomNoteType Type)
        {
            Text = "";
            Type = BottomNoteType.Information;
            Visible = this.bottomNote.Visible;

            if (Visible)
            {
                Text = this.bottomNote.NoteText;
                Type = this.bottomNote.Type;
            }
        }

        /// <summary>
        /// The note's close button has the same effect as HideBottomNoteBar.
        /// </summary>
        private void bottomNote_Close(object sender, EventArgs e)
        {
            bottomNote.Visible = false;
            bottomNote.Type = BottomNoteType.Information;
        }

        /// <summary>
        /// Runs the handler supplied with the current note, if there is one.
        /// </summary>
        private void bottomNote_Click(object sender, EventArgs e)
        {
            if (bottomNoteEventHandler != null)
                bottomNoteEventHandler(sender, e);
        }

        #region Additional layout suspend/resume code
        /// <summary>
        /// Recurses depth-first, so children are suspended before their parent. Exceptions from
        /// SuspendLayout are swallowed. Each call needs a matching ResumeLayoutAllControls over the
        /// same tree, as the resize handlers provide.
        /// </summary>
        public static void SuspendLayoutAllControls(Control Parent)
        {
            if (Parent.Controls.Count > 0)
            {
                for (int i = 0; i < Parent.Controls.Count; i++)
                {
                    SuspendLayoutAllControls(Parent.Controls[i]);
                }
            }
            try
            {
                Parent.SuspendLayout();
            }
            catch
            { }
        }
        /// <summary>
        /// Children resume before their parent, and each level catches and logs its own exception,
        /// so a failure in one child does not stop its siblings from resuming.
        /// </summary>
        public static void ResumeLayoutAllControls(Control Parent)
        {
            try
            {
                if (Parent.Controls.Count > 0)
                {
                    for (int i = 0; i < Parent.Controls.Count; i++)
                    {
                        ResumeLayoutAllControls(Parent.Controls[i]);
                    }
                }
                Parent.ResumeLayout();
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Together with ResizeEnd, this holds layout across the whole tree while the user drags
        /// the frame and lays everything out once when the drag ends.
        /// </summary>
        private void FrmMain_ResizeBegin(object sender, EventArgs e)
        {
            SuspendLayoutAllControls(this);
        }

        private void FrmMain_ResizeEnd(object sender, EventArgs e)
        {
            ResumeLayoutAllControls(this);
        }

        /// <summary>
        /// The current page gets the first chance to show help. The manual file is opened only when
        /// OnContextHelp returns false, and any exception, such as a missing file, is swallowed.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            #region Start guide file on Help click

            try
            {
                if (!pagesControl.OnContextHelp())
                {
                    // The path is HomePath followed by \Help\ and the file name.
                    string guidePath = string.Format("{0}\\Help\\lanscan10manual.chm", productInformation.HomePath);

                    Process.Start(guidePath);
                }
            }
            catch
            { }
            #endregion
        }
        /// <summary>
        /// The two picture boxes draw one split button. Every hover, press and leave handler sets
        /// both the left background and the right image so the two halves always match.
        /// </summary>
        private void pictureBoxHelp_MouseEnter(object sender, EventArgs e)
        {
            pictureBoxHelp.BackgroundImage = Resources.backLeftHalfMouseOnLeft;
            pictureBoxHelpMore.Image = Resources.rightHalfMouseOnLeft;
        }

        private void pictureBoxHelp_MouseLeave(object sender, EventArgs e)
        {
            pictureBoxHelp.BackgroundImage = null;
            pictureBoxHelpMore.Image = Resources.rightHalfNoMouse;
        }

        private void pictureBoxHelp_MouseDown(object sender, MouseEventArgs e)
        {
            pictureBoxHelp.BackgroundImage = Resources.backLeftHalfMouseDownLeft;
            pictureBoxHelpMore.Image = Resources.rightHalfMouseOnLeft;
        }
        private void pictureBoxHelp_MouseUp(object sender, MouseEventArgs e)
        {
            pictureBoxHelp.BackgroundImage = Resources.backLeftHalfMouseDownLeft;
            pictureBoxHelpMore.Image = Resources.rightHalfMouseOnLeft;
        }

        private void pictureBoxHelpMore_MouseEnter(object sender, EventArgs e)
        {
            pictureBoxHelp.BackgroundImage = Resources.backLeftHalfMouseOnRight;
            pictureBoxHelpMore.Image = Resources.rightHalfMouseOnRight;
        }

        /// <summary>
        /// While the context menu is open the hover look is kept, since opening the menu takes the
        /// pointer off the box; contextMenuMoreHelp_Closed restores the idle images.
        /// </summary>
        private void pictureBoxHelpMore_MouseLeave(object sender, EventArgs e)
        {
            if (false == contextMenuMoreHelp.Visible)
            {
                pictureBoxHelp.BackgroundImage = null;
                pictureBoxHelpMore.Image = Resources.rightHalfNoMouse;
            }
        }

        private void pictureBoxHelpMore_MouseDown(object sender, MouseEventArgs e)
        {
            pictureBoxHelp.BackgroundImage = Resources.backLeftHalfMouseOnRight;
            pictureBoxHelpMore.Image = Resources.rightHalfMouseDownRight;
        }
        private void pictureBoxHelpMore_MouseUp(object sender, MouseEventArgs e)
        {
            pictureBoxHelp.BackgroundImage = Resources.backLeftHalfMouseOnRight;
            pictureBoxHelpMore.Image = Resources.rightHalfMouseOnRight;
        }

        private void contextMenuMoreHelp_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            pictureBoxHelp.BackgroundImage = null;
            pictureBoxHelpMore.Image = Resources.rightHalfNoMouse;
        }
        /// <summary>
        /// The box's Location is in the form's client coordinates because it sits directly on the
        /// form. Converting it to screen coordinates and adding its height opens the menu just
        /// below the box.
        /// </summary>
        private void pictureBoxHelpMore_Click(object sender, EventArgs e)
        {
            #region Show context menu with start guide, troublehooter, smart guide etc... on More click

            Point pointMenuLocation = this.PointToScreen(pictureBoxHelpMore.Location);
            pointMenuLocation.Y += pictureBoxHelpMore.Height;
            contextMenuMoreHelp.Show(pointMenuLocation);
 
          
            #endregion
        }

        /// <summary>
        /// Opens the same manual as the help button, without asking the page for context help
        /// first; errors are swallowed.
        /// </summary>
        private void userManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string guidePath = string.Format("{0}\\Help\\lanscan10manual.chm", productInformation.HomePath);
                Process.Start(guidePath);
            }
            catch
            { }
        }

        /// <summary>
        /// The executable is resolved under AgentPath; with no try/catch here, any exception from
        /// Process.Start leaves the handler.
        /// </summary>
        private void troubleshooterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string trouble = string.Format("{0}\\trouble.exe", productInformation.AgentPath);
            Process.Start(trouble);
        }

        /// <summary>
        /// The resource string goes straight to Process.Start, which hands it to the shell to open.
        /// </summary>
        private void smartGuideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string urlToGuide = Resources.URL_SmartGuide;
            Process.Start(urlToGuide);
        }

        private void fAQToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string urlToFAQ = Resources.URL_FAQ;
            Process.Start(urlToFAQ);
        }

        /// <summary>
        /// Fills the clip rectangle with a vertical gradient, a deeper pair of colors while hovered
        /// and a lighter pair otherwise, then draws the resource text at offset 5, 5 over it.
        /// </summary>
        private void labelDiscussThisVersion_Paint(object sender, PaintEventArgs e)
        {
            if (isMouseOver)
                e.Graphics.FillRectangle(new LinearGradientBrush(new Point(0, 0), new Point(0, e.ClipRectangle.Height), Color.FromArgb(255, 220, 150), Color.FromArgb(255, 169, 80)), e.ClipRectangle);
            else
                e.Graphics.FillRectangle(new LinearGradientBrush(new Point(0, 0), new Point(0, e.ClipRectangle.Height), Color.FromArgb(255, 253, 218), Color.FromArgb(255, 205, 140)), e.ClipRectangle);

            e.Graphics.DrawString(Resources.IDS_DiscussThisVersion, labelDiscussThisVersion.Font, new SolidBrush(System.Drawing.Color.Black), 5F, 5F);
        }

        /// <summary>
        /// Refresh repaints at once, so the hover gradient appears without waiting for the next
        /// paint.
        /// </summary>
        private void labelDiscussThisVersion_MouseEnter(object sender, EventArgs e)
        {
            isMouseOver = true;
            labelDiscussThisVersion.Refresh();
        }

        private void labelDiscussThisVersion_MouseLeave(object sender, EventArgs e)
        {
            isMouseOver = false;
            labelDiscussThisVersion.Refresh();
        }

        private void labelDiscussThisVersion_Click(object sender, EventArgs e)
        {
            string url = Resources.URL_DiscussThisVersion;
            Process.Start(url);
        }

        private void pagesControl_Load(object sender, EventArgs e)
        {

        }
    }
}
