/*
 * Sorts ListView rows newest first by parsing one column's text as DateTime for each item. Any
 * cast or parse failure is logged and the pair is treated as equal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SchedScanOperations
{
    public class ListSorter : IComparer
    {
        private int col;

        public ListSorter(int sortColumn)
        {
            col = sortColumn;
        }

        public int Compare(Object x, Object y)
        {
            int compareResult = 0;
            try
            {
                ListViewItem item1 = (ListViewItem)x;
                ListViewItem item2 = (ListViewItem)y;

                DateTime timeItem1 = Convert.ToDateTime(item1.SubItems[col].Text);
                DateTime timeItem2 = Convert.ToDateTime(item2.SubItems[col].Text);

                // Arguments are reversed to give descending order.
                compareResult = DateTime.Compare(timeItem2, timeItem1);
            }
            catch (Exception e)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", e.Message);
            }
            return compareResult;
        }
    }
}
