using System.Collections.ObjectModel;

namespace FrameworkLib.Search
{
    /// <summary>
    /// The suggestions listed under the search box.
    /// </summary>
    class ComputerSuggestions : ObservableCollection<ComputerSuggestionEntry>
    {
    }
}
