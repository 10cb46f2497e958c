// Stand-in for DotNetLib.Windows.Forms (ContainerListView, the free tree-list control library), which
// no registry serves: only what the callers use. Rows keep their text, tag, sub-item cells (one per
// column) and child rows; the view shows them as an indented list, one line per row.
using System.Collections.Generic;
using System.Windows.Forms;

namespace DotNetLib.Windows.Forms
{
    public class ContainerListView : ListBox
    {
        public ContainerListView()
        {
            Items = new ContainerListViewItemCollection(this);
        }

        public List<ColumnHeader> Columns { get; } = new List<ColumnHeader>();

        public new ContainerListViewItemCollection Items { get; }

        protected override void OnVisibleChanged(System.EventArgs e)
        {
            ShowRows();
            base.OnVisibleChanged(e);
        }

        /// <summary>Lists every row and, indented below it, its child rows; cells are tab separated.</summary>
        internal void ShowRows()
        {
            base.Items.Clear();
            foreach (ContainerListViewItem item in Items) Show(item, "");
        }

        void Show(ContainerListViewItem item, string indent)
        {
            List<string> cells = new List<string>();
            foreach (ContainerListViewSubItem cell in item.SubItems) cells.Add(cell.Text);
            base.Items.Add(indent + string.Join("\t", cells));
            foreach (ContainerListViewItem child in item.Items) Show(child, indent + "    ");
        }
    }

    public class ContainerListViewItem
    {
        internal ContainerListView ListView;

        public ContainerListViewItem()
        {
            Items = new ContainerListViewItemCollection(null);
            SubItems.Add(new ContainerListViewSubItem());
        }

        public string Text
        {
            get { return SubItems[0].Text; }
            set { SubItems[0].Text = value; ListView?.ShowRows(); }
        }

        public int ImageIndex { get; set; }
        public object Tag { get; set; }
        public ContainerListViewItemCollection Items { get; }
        public List<ContainerListViewSubItem> SubItems { get; } = new List<ContainerListViewSubItem>();
    }

    public class ContainerListViewSubItem
    {
        public string Text { get; set; } = "";
    }

    public class ContainerListViewItemCollection : List<ContainerListViewItem>
    {
        readonly ContainerListView owner;

        internal ContainerListViewItemCollection(ContainerListView owner) { this.owner = owner; }

        /// <summary>Adds a row with one cell per column of the view, the first holding text.</summary>
        public ContainerListViewItem Add(string text, int imageIndex, int selectedImageIndex)
        {
            ContainerListViewItem item = new ContainerListViewItem { ImageIndex = imageIndex, ListView = owner };
            for (int i = 1; i < (owner?.Columns.Count ?? 1); i++) item.SubItems.Add(new ContainerListViewSubItem());
            item.Text = text;
            Add(item);
            owner?.ShowRows();
            return item;
        }
    }
}
