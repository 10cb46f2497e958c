namespace FrameworkLib.Search
{
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
    using System.Windows.Media;

    /// <summary>
    /// Search control defenition
    /// </summary>
    class SearchControl : INotifyPropertyChanged
    {
        private string searchText;                                  // member store value for SearchText property
        private ComputerSuggestions suggestions;                    // member store value for Suggestions property
        private SolidColorBrush textBrush;                          // member store value for TextBrush property
        private bool isSearchButtonEnabled;                         // member store value for IsSearchButtonEnabled property
        private string searchButtonImage;                           // member store value for SearchButtonImage property
        private bool showSuggestions;                               // member store value for ShowSuggestions property
        private bool groupByComputer;                               // member store value for GroupByComputer property
        private bool groupByInfoCat;                                // member store value for GroupByInfoCat property
        private bool searchHistory;                                 // member store value for SearchHistory property
        private string textSearchHistory;                           // member store value for TextSearchHistory property
        private string textGroupByComputer;                         // member store value for TextGroupByComputer property
        private string textGroupByInfoCat;                          // member store value for TextGroupByInfoCat property
        private string textIndexingStatus;                          // member store value for TextIndexingStatus property
        private string textAdvancedSearch;                          // member store value for TextAdvancedSearch property

        /// <summary>
        /// Event contract for notifying changes to property of the class instance
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Send notification of property change, subscribers to the event may request value of the property
        /// </summary>
        /// <param name="propName">Name of the property that was changed</param>
        private void Notify(string propName)
        {
            // With no subscribers nothing is raised. The name passed in must match the property
            // name exactly, or bound views will not refresh.
            if (this.PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
        }

        /// <summary>
        /// Search textbox text
        /// </summary>
        public string SearchText
        {
            get { return this.searchText; }
            set
            {
                // Strings compare by value, so re-assigning the same text raises no notification.
                // Null and an empty string count as different values.
                if (this.searchText == value)
                    return;

                this.searchText = value;
                // Each setter notifies only after storing the value, so a subscriber reading the
                // property gets the new value.
                Notify("SearchText");
            }
        }

        /// <summary>
        /// Textbox brush, for showing default text or when user is typing in the textbox
        /// </summary>
        public SolidColorBrush TextBrush
        {
            get { return this.textBrush; }
            set
            {
                // SolidColorBrush is compared by reference here. A new brush with the same colour
                // still counts as a change and raises a notification.
                if (this.textBrush == value)
                    return;

                this.textBrush = value;
                Notify("TextBrush");
            }
        }

        /// <summary>
        /// Mark if search button should be enabled
        /// </summary>
        public bool IsSearchButtonEnabled
        {
            get { return this.isSearchButtonEnabled; }
            set
            {
                if (this.isSearchButtonEnabled == value)
                    return;

                this.isSearchButtonEnabled = value;
                // The image is updated before IsSearchButtonEnabled is notified. Subscribers
                // therefore get SearchButtonImage first, and by the time the enabled state is
                // reported, the image already matches it.
                UpdateSearchButtonImage();
                Notify("IsSearchButtonEnabled");
            }
        }

        /// <summary>
        /// Picture displayed on the search button "Search All Computers..."
        /// </summary>
        public string SearchButtonImage
        {
            get { return this.searchButtonImage; }
            set
            {
                if (this.searchButtonImage == value)
                    return;

                this.searchButtonImage = value;
                Notify("SearchButtonImage");
            }
        }

        /// <summary>
        /// Mark if suggestion list should be displayed
        /// </summary>
        public bool ShowSuggestions
        {
            get { return this.showSuggestions; }
            set
            {
                if (this.showSuggestions == value)
                    return;

                this.showSuggestions = value;
                Notify("ShowSuggestions");
            }
        }

        /// <summary>
        /// Group search results by computer
        /// </summary>
        public bool GroupByComputer
        {
            get { return this.groupByComputer; }
            set
            {
                if (this.groupByComputer == value)
                    return;

                // Setting one grouping flag to true clears the other through its property, so the
                // two are never both true. The other flag's notification is raised first, while
                // this field still holds its old value. For example, with GroupByInfoCat true,
                // setting GroupByComputer true first raises GroupByInfoCat with both flags false,
                // then GroupByComputer. The recursion ends at the other setter's equality check.
                // Setting a flag to false leaves the other as it is, so both may be false.
                if (value == true)
                    this.GroupByInfoCat = false;

                this.groupByComputer = value;
                Notify("GroupByComputer");
            }
        }

        /// <summary>
        /// Group search results by information categories
        /// </summary>
        public bool GroupByInfoCat
        {
            get { return this.groupByInfoCat; }
            set
            {
                if (this.groupByInfoCat == value)
                    return;

                // This mirrors GroupByComputer: clearing the other flag first keeps at most one
                // grouping flag true. The cleared flag is notified before this one.
                if (value == true)
                    this.GroupByComputer = false;

                this.groupByInfoCat = value;
                Notify("GroupByInfoCat");
            }
        }

        /// <summary>
        /// Mark if seach button should to add the search keywords to the list of most recent searches
        /// </summary>
        public bool SearchHistory
        {
            get { return this.searchHistory; }
            set
            {
                if (this.searchHistory == value)
                    return;

                this.searchHistory = value;
                Notify("SearchHistory");
            }
        }

        /// <summary>
        /// List of suggestions
        /// </summary>
        public ComputerSuggestions Suggestions
        {
            get { return this.suggestions; }
            set
            {
                // This is a reference comparison. Assigning a new instance always notifies, but
                // changes made inside the existing list raise nothing from this setter.
                if (this.suggestions == value)
                    return;

                this.suggestions = value;
                Notify("Suggestions");
            }
        }

        /// <summary>
        /// Localized caption of the left menu item that holds a list of most recent searches
        /// </summary>
        public string TextSearchHistory
        {
            get { return this.textSearchHistory; }
            set
            {
                if (this.textSearchHistory == value)
                    return;

                this.textSearchHistory = value;
                Notify("TextSearchHistory");
            }
        }

        /// <summary>
        /// Localized caption of the left menu item that groups search results by computers
        /// </summary>
        public string TextGroupByComputer
        {
            get { return this.textGroupByComputer; }
            set
            {
                if (this.textGroupByComputer == value)
                    return;

                this.textGroupByComputer = value;
                Notify("TextGroupByComputer");
            }
        }

        /// <summary>
        /// Localized caption of the left menu item that groups search results by information categories
        /// </summary>
        public string TextGroupByInfoCat
        {
            get { return this.textGroupByInfoCat; }
            set
            {
                if (this.textGroupByInfoCat == value)
                    return;

                this.textGroupByInfoCat = value;
                Notify("TextGroupByInfoCat");
            }
        }

        /// <summary>
        /// Localized caption of the left menu item that displays search indexing status
        /// </summary>
        public string TextIndexingStatus
        {
            get { return this.textIndexingStatus; }
            set
            {
                if (this.textIndexingStatus == value)
                    return;

                this.textIndexingStatus = value;
                Notify("TextIndexingStatus");
            }
        }

        /// <summary>
        /// Localized caption of the left menu item that displays information about advanced search
        /// </summary>
        public string TextAdvancedSearch
        {
            get { return this.textAdvancedSearch; }
            set
            {
                if (this.textAdvancedSearch == value)
                    return;

                this.textAdvancedSearch = value;
                Notify("TextAdvancedSearch");
            }
        }

        /// <summary>
        /// Update search image based on IsSearchButtonEnabled state
        /// </summary>
        private void UpdateSearchButtonImage()
        {
            // This goes through the SearchButtonImage property, so the view is told about the new
            // path. The paths are relative and are resolved wherever the image is bound.
            if (this.isSearchButtonEnabled == true)
                this.SearchButtonImage = @"Resources\SearchAll_16.ico";
            else
                this.SearchButtonImage = @"Resources\SearchAll_Grayed_16.ico";
        }

        /// <summary>
        /// Default constructor, initializes private members
        /// </summary>
        public SearchControl()
        {
            // Assigned to the field directly, so no notification is raised and Suggestions is not
            // null after construction.
            this.suggestions = new ComputerSuggestions();
            // The field already defaults to false, so this assignment returns at the equality
            // check. It neither notifies nor sets the image.
            this.IsSearchButtonEnabled = false;
            // This explicit call is needed because the assignment above returns early. Without it
            // SearchButtonImage would stay null until the enabled state first changes.
            UpdateSearchButtonImage();
        }
    }

    /// <summary>
    /// Search suggestion
    /// </summary>
    class ComputerSuggestionEntry : INotifyPropertyChanged
    {
        private string computerDisplayName;             // member store value for ComputerDisplayName property
        private string imageSource;                     // member store value for ImageSource property
        private int computerID;                         // member store value for ComputerID property

        /// <summary>
        /// Event contract for notifying changes to property of the class instance
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Send notification of property change, subscribers to the event may request value of the property
        /// </summary>
        /// <param name="propName">Name of the property that was changed</param>
        private void Notify(string propName)
        {
            // Same rule as SearchControl.Notify: no event is raised without subscribers, and names
            // must match the property names.
            if (this.PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
        }

        /// <summary>
        /// Computer domain and name retrieved from search 
        /// </summary>
        public string ComputerDisplayName
        {
            get { return this.computerDisplayName; }
            set 
            {
                // Value comparison: only a different string raises ComputerDisplayName.
                if(this.computerDisplayName == value)
                    return;
                
                this.computerDisplayName = value;
                Notify("ComputerDisplayName");
            }
        }

        /// <summary>
        /// Image based on computer platform or type
        /// </summary>
        public string ImageSource
        {
            get { return this.imageSource; }
            set
            {
                if (value == this.imageSource)
                    return;

                this.imageSource = value;
                Notify("ImageSource");
            }
        }

        /// <summary>
        /// Database identificator for the computer for which the information was retrieved 
        /// </summary>
        public int ComputerID
        {
            get { return this.computerID; }
            set
            {
                // ID 0 is what the default constructor sets. Assigning 0 to a fresh entry raises
                // nothing.
                if (this.computerID == value)
                    return;

                this.computerID = value;
                Notify("ComputerID");
            }
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public ComputerSuggestionEntry()
        { 
            // The defaults are an empty name, ID 0 and the generic computer icon, so a bound view
            // never gets a null name or image.
            this.computerDisplayName = @"";
            this.computerID = 0;
            this.imageSource = @"Resources\OS\00.Computer.ico";
        }

        /// <summary>
        /// Initializing constructor
        /// </summary>
        /// <param name="computerDisplayName">computer domain and name</param>
        /// <param name="computerID">Database identificator for the computer</param>
        public ComputerSuggestionEntry(string computerDisplayName, int computerID, string imageSource)
        {
            // Fields are set directly, so no notifications are raised. The values are taken as
            // given, and a null name or image is stored as is.
            this.computerDisplayName = computerDisplayName;
            this.computerID = computerID;
            this.imageSource = imageSource;
        }
    }
}
