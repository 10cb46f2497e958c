using AppsInventory.Properties;
using DotNetLib.Windows.Forms;
using System;
using System.Collections.Generic;

namespace AppsInventory.Utils
{
    /// <summary>
    /// Fills a ContainerListView with one row per compared application; column 1 holds the before
    /// list and column 2 the after list.
    /// </summary>
    static class CompareAppItemHelper
    {
        /// <summary>
        /// For displaying in ContainerListView item
        /// </summary>
        private const string UnauthorizedListNoneText = "none";
        /// <summary>
        /// The SubItem list Count should be equal or more than this number
        /// Such as ContainerListSubItem [0] is app name text, [1] Unauthorized List(before), [2]Unauthorized List(After)
        /// </summary>
        private const int RequiredSubItemsCount = 3;

        /// <summary>
        /// Update ContainerListView (childView) items
        /// </summary>
        /// <param name="compareAppItems"></param>
        /// <param name="containerListView">The View to be updated</param>
        /// <returns>Count of ContainerListViewItem that were added</returns>
        /// <exception cref="ArgumentNullException">compareAppItems and containerListView should not be null</exception>
        /// <exception cref="InvalidOperationException">ContainerListViewItem generated count should be matching to ContainerListView</exception>
        public static int UpdateListView(
            IList<TCompareAppItem> compareAppItems,
            ContainerListView containerListView)
        {
            // Both checks run before anything is added, so a null argument leaves the view
            // unchanged.
            if (null == compareAppItems)
            {
                throw new ArgumentNullException(nameof(compareAppItems));
            }
            if (null == containerListView)
            {
                throw new ArgumentNullException(nameof(containerListView));
            }

            int count = 0;
            foreach (TCompareAppItem compareApp in compareAppItems)
            {
                int imageIndex = 0;

                // Each row is appended, so rows already in the view stay and the returned count
                // covers only the rows added by this call.
                ContainerListViewItem parentContainerListViewItem = containerListView.Items.Add(compareApp.name, imageIndex, 0);
                //Use tag to store ListView index value
                parentContainerListViewItem.Tag = count++;

                // Blank or whitespace-only version and publisher values add no child row, so a row
                // may have zero, one or two children.
                if (!string.IsNullOrWhiteSpace(compareApp.version))
                {
                    ContainerListViewItem subItem = new ContainerListViewItem
                    {
                        Text = string.Format(Resources.IDS_Version, compareApp.version),
                        Tag = -1
                    };
                    parentContainerListViewItem.Items.Add(subItem);
                }

                if (!string.IsNullOrWhiteSpace(compareApp.publisher))
                {
                    ContainerListViewItem subItem = new ContainerListViewItem
                    {
                        Text = string.Format(Resources.IDS_Publisher, compareApp.publisher),
                        Tag = -1
                    };
                    parentContainerListViewItem.Items.Add(subItem);
                }

                // The subitem check runs after the version and publisher children are added, so on
                // failure the row and its children stay in the view; indexes 1 and 2 below depend
                // on at least three subitems.
                if (parentContainerListViewItem.SubItems.Count < RequiredSubItemsCount)
                {
                    throw new InvalidOperationException(string.Format("containerListView generated ContainerListViewItem should contain at least {0} SubItems", RequiredSubItemsCount));
                }
                //Set "Before" Unauthorized List
                string unauthorizedListBefore = Commons.GetStringFromSL(compareApp.beforeUnauthorizedList);
                // An empty or whitespace-only joined list shows "none" instead of a blank cell.
                if (string.IsNullOrWhiteSpace(unauthorizedListBefore))
                {
                    unauthorizedListBefore = UnauthorizedListNoneText;
                }
                parentContainerListViewItem.SubItems[1].Text = unauthorizedListBefore;

                //Set "After" Unauthorized List
                string unauthorizedListAfter = Commons.GetStringFromSL(compareApp.afterUnauthorizedList);
                if (string.IsNullOrWhiteSpace(unauthorizedListAfter))
                {
                    unauthorizedListAfter = UnauthorizedListNoneText;
                }
                parentContainerListViewItem.SubItems[2].Text = unauthorizedListAfter;
            }

            return count;
        }
    }
}
