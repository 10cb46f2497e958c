/*
 * Builds a bar with a caption, a Refresh Content link and a search box whose popup lists matching
 * computers from the tree. The controls bind to a SearchControl, which is the DataContext, so each
 * edit in the box updates SearchText. UpdateSuggestions then rebuilds the suggestion list and
 * opens the popup only when the list has entries. Enter picks the first suggestion and a double
 * click picks the highlighted one, and either one closes the popup and asks the tree to select
 * that computer. Until the host sets ComputersTree, searching finds nothing and the link does
 * nothing.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Data;
using System.Windows.Input;
using CalvaTro;
using FrameworkLib.Communication;
using FrameworkLib.Utils.Enums;

namespace FrameworkLib.Search
{
    /// <summary>
    /// The bar above the computers tree, hosted by SearchBar: the caption of the tree selection, a
    /// search box that suggests the tree's computers (picking one selects it in the tree), and the
    /// Refresh Content link a page shows when its content is older than the selection.
    /// </summary>
    public class UpperStatusBar : UserControl
    {
        private readonly SearchControl search = new SearchControl();
        private readonly TextBlock caption = new TextBlock { VerticalAlignment = VerticalAlignment.Center, Margin = new Thickness(4, 0, 4, 0) };
        private readonly TextBlock refreshContent = new TextBlock { VerticalAlignment = VerticalAlignment.Center, Visibility = Visibility.Collapsed };
        private readonly ListBox suggestions = new ListBox { DisplayMemberPath = "ComputerDisplayName" };
        private readonly TextBox searchBox = new TextBox { Width = 200, VerticalAlignment = VerticalAlignment.Center };

        public UpperStatusBar()
        {
            DataContext = search;
            // The PropertyChanged trigger writes every keystroke to SearchText instead of waiting
            // for the box to lose focus.
            searchBox.SetBinding(TextBox.TextProperty, new Binding("SearchText") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            searchBox.TextChanged += (s, e) => UpdateSuggestions();
            searchBox.KeyDown += SearchBox_KeyDown;
            suggestions.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("Suggestions"));
            suggestions.MouseDoubleClick += (s, e) => SelectSuggestion(suggestions.SelectedItem as ComputerSuggestionEntry);
            Popup popup = new Popup { Child = suggestions, PlacementTarget = searchBox, StaysOpen = false };
            // The binding is TwoWay because StaysOpen is false: when the popup closes on a click
            // outside it, false is written back to ShowSuggestions.
            popup.SetBinding(Popup.IsOpenProperty, new Binding("ShowSuggestions") { Mode = BindingMode.TwoWay });

            Hyperlink link = new Hyperlink(new Run(Properties.Resources.RefreshContent));
            link.Click += (s, e) =>
            {
                // This asks the tree to raise its selection changed event again, so the page
                // reloads its content for the current selection.
                if (ComputersTree != null)
                    ComputersTree.GenerateSelectionChangedEvent(true, true);
            };
            refreshContent.Inlines.Add(link);

            DockPanel panel = new DockPanel { LastChildFill = true };
            // Right-docked children stack from the right edge in the order they are added, so the
            // search box is outermost and the link sits to its left. The caption is added last
            // and, with LastChildFill, takes the remaining width.
            DockPanel.SetDock(searchBox, Dock.Right);
            DockPanel.SetDock(refreshContent, Dock.Right);
            panel.Children.Add(searchBox);
            panel.Children.Add(refreshContent);
            panel.Children.Add(popup);
            panel.Children.Add(caption);
            Content = panel;
        }

        public IFramework Framework { get; set; }

        public ComputersTreeControl ComputersTree { get; set; }

        /// <summary>
        /// The caption of the tree selection.
        /// </summary>
        public string BarText
        {
            get { return caption.Text; }
            // A null caption shows as empty text.
            set { caption.Text = value ?? ""; }
        }

        public bool RereshContentVisible
        {
            get { return refreshContent.Visibility == Visibility.Visible; }
            // Collapsed takes no space, so the caption widens when the link is hidden.
            set { refreshContent.Visibility = value ? Visibility.Visible : Visibility.Collapsed; }
        }

        /// <summary>
        /// Puts a search made elsewhere (the search results page) in the search box.
        /// </summary>
        public void RefreshData(string searchText)
        {
            search.SearchText = searchText;
            // The popup is closed after the text is set, so it does not stay open over a search
            // made elsewhere.
            search.ShowSuggestions = false;
        }

        /// <summary>
        /// The tree's computers whose name holds the search text, in any case.
        /// </summary>
        private void UpdateSuggestions()
        {
            string text = (search.SearchText ?? "").Trim();
            // The search button is enabled only when the trimmed text is not blank, so spaces
            // alone do not enable it.
            search.IsSearchButtonEnabled = text.Length > 0;
            ComputerSuggestions list = new ComputerSuggestions();
            if (text.Length > 0 && ComputersTree != null)
            {
                // The match is a substring match in any case, so "lab" matches both "Lab-PC" and
                // "COLLAB1". Each entry keeps the computer's database id for selecting it later.
                foreach (var ce in ComputersTree.CEList.Where(x => x.DisplayName.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0))
                    list.Add(new ComputerSuggestionEntry { ComputerDisplayName = ce.DisplayName, ComputerID = ce.DbID });
            }
            search.Suggestions = list;
            // An empty list closes the popup rather than showing an empty one.
            search.ShowSuggestions = list.Count > 0;
        }

        private void SearchBox_KeyDown(object sender, KeyEventArgs e)
        {
            // With no suggestions, FirstOrDefault gives null and SelectSuggestion returns without
            // changing anything.
            if (e.Key == Key.Enter)
                SelectSuggestion(search.Suggestions.FirstOrDefault());
        }

        private void SelectSuggestion(ComputerSuggestionEntry entry)
        {
            if (entry == null || ComputersTree == null)
                return;
            search.ShowSuggestions = false;
            // The computer is selected in the tree by its database id, as a one-node selection
            // request.
            ComputersTree.ApplySelection(new SelectNodesEventArgs(new System.Collections.Generic.List<NodeToSelect> { new NodeToSelect(EntityType.Computer, entry.ComputerID) }));
        }
    }
}
