using System;
using FrameworkLib.Communication;
using System.Drawing;

namespace CalvaTro.UI
{
    /// <summary>
    /// Defines common interface for all classes that have to work 
    /// with Soho pages (UserControls). 
    /// </summary>
    /// <remarks>
    /// Never used directly. Used only by PageControl and derived classes.
    /// </remarks>
    internal interface IPage
    {
        /// <summary>
        /// Identifies the page for requests, history entries and GetPagePart.
        /// </summary>
        string ID { get; set; }

        //Used by explorer bar and main window title
        string Caption { get; set; }

        //Definitions to display in tab as [MainPageCaption]>[Caption]
        string ToolTipText { get; set; }
        /// <summary>
        /// MainPageCaption and MainPageId name the parent page that hosts this page.
        /// </summary>
        string MainPageCaption { get; set; }
        string MainPageId { get; set; }

        //An icon related for this page
        Icon Icon { get; set; }

        /// <summary>
        /// The host shell the page uses to send requests, update bars and record history.
        /// </summary>
        IFramework Framework { get; set; }

        /// <summary>
        /// Caches the splitter position in a basic page, or the navigator and basic pages, depending on its usage.
        /// </summary>
        int SplitterPosition { get; set; }

        #region Internal use event callbacks
        /// <summary>
        /// This method is called when a page (UserControl derived) is initialised
        /// </summary>
        void OnLoad();

        /// <summary>
        /// This method is called when the page comes to the foreground
        /// </summary>
        void OnSelect();

        /// <summary>
        /// This method is called when the page goes to the background
        /// </summary>
        void OnLeave();


        /// <summary>
        /// This method is called when the page is closed
        /// </summary>
        void OnClose();




        /// <summary>
        /// This method is called when the mouse is over a tree item (update a label for example).
        /// </summary>
        /// <remarks>
        /// This method only acts the subpage with the ID specified is the first navigation page of the MainPage (parent of this page).
        /// </remarks>
        void OnPreviewNavSelection(int subPageID);



        /// <summary>
        /// This method is called when the history button is pressed. Returns true if the event was handled.
        /// </summary>
        bool OnNavigateBack();

        /// <summary>
        /// This method is called when the history button is pressed. Returns true if the event was handled.
        /// </summary>
        bool OnNavigateForward();


        /// <summary>
        /// Returns whether the current page is able to navigate back in history
        /// </summary>
        bool CanNavigateBack();

        /// <summary>
        /// Returns whether the current page is able to navigate forward in history
        /// </summary>
        bool CanNavigateForward();


        /// <summary>
        /// Returns true if the page showed its own help for the current context.
        /// </summary>
        bool OnContextHelp();

        /// <summary>
        /// Called when the tree selection changes, so the page can reflect the new selection.
        /// </summary>
        void OnTreeSelectionChanged(SelectionChangedEventArgs e);
        #endregion



        #region Not in Soho
        /// <summary>
        /// This method is strictly used in the package framework to determine if a
        /// page part with the specified ID is hosted by the page object. Example:
        /// the NavigationPage can contain PrimaryTreePart and SecondaryTreePart.
        /// So, the NavigationPage is the page and each of the mentioned part is a PagePart.
        /// </summary>
        [Obsolete]
        bool ContainsPagePart(string id);
        #endregion

        /// <summary>
        /// Select the page part with corresponding id.
        /// </summary>
        /// <param name="id">page part id</param>
        void SelectPagePart(string id);
    }
}
