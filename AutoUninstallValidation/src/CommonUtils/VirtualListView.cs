using System.Windows.Forms;

namespace CommonUtils
{
    /// <summary>Asks the owner for the text of a cell of a virtual list.</summary>
    public delegate void QueryItemTextHandler(int item, int subItem, out string text);

    /// <summary>Asks the owner for the image index of a cell of a virtual list (-1 for none).</summary>
    public delegate void QueryItemImageHandler(int item, int subItem, out int imageIndex);

    /// <summary>Asks the owner for the tool tip of a cell of a virtual list.</summary>
    public delegate void QueryItemToolTipHandler(int item, int subItem, out string text);

    /// <summary>
    /// A list view in virtual mode: it holds no items, the owner sets VirtualListSize and the
    /// rows are asked for, cell by cell, through QueryItemText, QueryItemImage and QueryItemToolTip.
    /// </summary>
    public class VirtualListView : ListView
    {
        public event QueryItemTextHandler QueryItemText;
        public event QueryItemImageHandler QueryItemImage;
        public event QueryItemToolTipHandler QueryItemToolTip;

        public VirtualListView()
        {
            VirtualMode = true;
        }

        protected override void OnRetrieveVirtualItem(RetrieveVirtualItemEventArgs e)
        {
            ListViewItem item = new ListViewItem(GetText(e.ItemIndex, 0));
            int imageIndex = -1;
            QueryItemImage?.Invoke(e.ItemIndex, 0, out imageIndex);
            item.ImageIndex = imageIndex;
            for (int column = 1; column < Columns.Count; column++)
            {
                item.SubItems.Add(GetText(e.ItemIndex, column));
            }
            if (QueryItemToolTip != null)
            {
                string toolTip;
                QueryItemToolTip(e.ItemIndex, 0, out toolTip);
                item.ToolTipText = toolTip;
            }
            e.Item = item;
            base.OnRetrieveVirtualItem(e);
        }

        private string GetText(int item, int subItem)
        {
            string text = string.Empty;
            QueryItemText?.Invoke(item, subItem, out text);
            return text ?? string.Empty;
        }

        /// <summary>
        /// The index of the first selected row after start (-1 to search from the top), or -1
        /// when no selected row follows it.
        /// </summary>
        public int GetNextSelectedItem(int start)
        {
            foreach (int index in SelectedIndices)
            {
                if (index > start)
                {
                    return index;
                }
            }
            return -1;
        }
    }

    /// <summary>Sort marks on list view column headers, drawn from the list's small image list.</summary>
    public static class ListViewUtils
    {
        public static void SetHeaderImage(ColumnHeader column, int imageIndex)
        {
            column.ImageIndex = imageIndex;
        }

        public static void ClearHeaderImages(ListView listView)
        {
            foreach (ColumnHeader column in listView.Columns)
            {
                column.ImageIndex = -1;
            }
        }
    }
}
