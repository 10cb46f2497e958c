using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Utils;

namespace OverviewFramework
{
    /// <summary>
    /// The dashboard's row of views (WPF, hosted in the page through ElementHost): one item per
    /// type the carousel user lists, with its icon and text; selecting an item raises
    /// OnSelectedItemChanged with its type.
    /// </summary>
    public class Carousel : UserControl
    {
        private readonly ListBox items = new ListBox();
        private ICarouselUser carouselUser;
        private OverviewPageType selectedItem = OverviewPageType.NA;

        public event CarouselItemChangedEventHadler OnSelectedItemChanged;

        public Carousel()
        {
            FrameworkElementFactory row = new FrameworkElementFactory(typeof(StackPanel));
            row.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            items.ItemsPanel = new ItemsPanelTemplate(row);
            ScrollViewer.SetHorizontalScrollBarVisibility(items, ScrollBarVisibility.Hidden);
            items.SelectionChanged += delegate
            {
                ListBoxItem item = items.SelectedItem as ListBoxItem;
                if (item != null)
                    SelectedItem = (OverviewPageType)item.Tag;
            };
            Content = items;
        }

        /// <summary>Setting the user (re)builds the items from its pagesToLoad, in that order.</summary>
        public ICarouselUser CarouselUser
        {
            get { return carouselUser; }
            set
            {
                carouselUser = value;
                items.Items.Clear();
                foreach (OverviewPageType type in value.pagesToLoad)
                {
                    StackPanel panel = new StackPanel { Width = 96 };
                    panel.Children.Add(new Image { Width = 48, Height = 48, Source = new BitmapImage(new Uri("pack://application:,,,/overviewframework;component/" + value.GetImageSourceForItem(type))) });
                    panel.Children.Add(new TextBlock { Text = value.GetTextForItem(type), TextAlignment = TextAlignment.Center, TextWrapping = TextWrapping.Wrap });
                    items.Items.Add(new ListBoxItem { Content = panel, Tag = type });
                }
            }
        }

        /// <summary>
        /// The type of the selected item. A change selects the item and raises
        /// OnSelectedItemChanged; the handlers may replace the type that is kept.
        /// </summary>
        public OverviewPageType SelectedItem
        {
            get { return selectedItem; }
            set
            {
                if (value == selectedItem)
                    return;
                CarouselItemChangedEventArgs e = new CarouselItemChangedEventArgs(value);
                if (OnSelectedItemChanged != null)
                    OnSelectedItemChanged(this, e);
                selectedItem = e.Selected;
                foreach (ListBoxItem item in items.Items)
                    if ((OverviewPageType)item.Tag == selectedItem)
                        items.SelectedItem = item;
            }
        }

        /// <summary>The index of the item shown first (leftmost).</summary>
        public int FirstVisibleIndex
        {
            get { return firstVisibleIndex; }
            set
            {
                firstVisibleIndex = value;
                if (value >= 0 && value < items.Items.Count)
                    items.ScrollIntoView(items.Items[value]);
            }
        }
        private int firstVisibleIndex;

        public void Show()
        {
            Visibility = Visibility.Visible;
        }
    }
}
