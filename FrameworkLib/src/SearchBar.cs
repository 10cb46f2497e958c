/*
 * Hosts an UpperStatusBar inside this WinForms control through an ElementHost; Initialize must run
 * before SynchSearchOptions or the designer-file accessors, since bar stays null until then.
 */
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using FrameworkLib.Search;
using FrameworkLib.Communication;

namespace FrameworkLib
{
    public partial class SearchBar : UserControl, ISearchBar
    {
        public SearchBar()
        {
            InitializeComponent();
        }

        #region ISearchBar Members

        public void Initialize()
        {
            bar = new UpperStatusBar();
            this.ehSearchBar.Child = bar; 
        }

        public void SynchSearchOptions(string searchText)
        {
            // Forwards the search text to the hosted bar for it to refresh.
            bar.RefreshData(searchText);
        }
        #endregion
    }
}
