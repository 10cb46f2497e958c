/*
 * Bubble-sorts DevExpress checked list items in place by Description, using culture-sensitive
 * String.Compare, ascending or descending.
 */
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;
using System;

namespace SoftwareCategoriesManager
{
    public class CheckedListBoxItemsSorter
    {
        public CheckedListBoxItemsSorter()
        {
        }

        public static void Sort(CheckedListBoxItemCollection collection, ListSortDirection direction)
        {
            bool swapped = true;
            CheckedListBoxItem tmpItem;

            // Each pass scans all adjacent pairs; sorting stops early after a pass with no swaps.
            // For "b","a" ascending, the first pass swaps them and the loop ends.
            for (int i = 1; i <= collection.Count - 1 && swapped; i++)
            {
                swapped = false;
                for (int j = 0; j < collection.Count - 1; j++)
                {
                    if (direction == ListSortDirection.Ascending && (String.Compare(collection[j].Description, collection[j + 1].Description) > 0) ||
                        direction == ListSortDirection.Descending && (String.Compare(collection[j].Description, collection[j + 1].Description) < 0))
                    {
                        tmpItem = collection[j];
                        collection[j] = collection[j + 1];
                        collection[j + 1] = tmpItem;
                        swapped = true;
                    }
                }
            }
        }
    }
}
