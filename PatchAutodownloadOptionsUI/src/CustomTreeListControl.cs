/*
 * Extends the DevExpress TreeList so that find filtering keeps every ancestor of a matching node
 * shown and expanded, and then moves focus to the first row with find-matched text.
 */
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;

namespace PatchAutodownloadOptionsUI
{
    [DesignerCategory("")]
    internal class CustomTreeListControl : TreeList
    {
        public CustomTreeListControl() : base() { }
        protected CustomTreeListControl(object ignore) : base(ignore) { }

        public override void FilterNodes()
        {
            base.FilterNodes();
            // After base filtering, takes the laid-out rows in order and keeps the first whose
            // cells give non-empty find-matched text; null edit values count as empty strings.
            var rowsInfo = ViewInfo.RowsInfo.Rows.OfType<RowInfo>();
            var foundRowInfo = rowsInfo
                .Where(ri => ri.Cells.OfType<CellInfo>().Count(ci => !string.IsNullOrEmpty(GetFindMatchedText(ci.Column, ci.EditorViewInfo.EditValue?.ToString() ?? string.Empty))) > 0)
                .Select(ri => ri.Node).FirstOrDefault();

            if (foundRowInfo != null)
            {
                FocusedNode = foundRowInfo;
            }
        }
        protected override bool DoFilterNode(TreeListNode node)
        {
            // If any child's recursive check returns false, this node is shown, expanded and
            // returns false too, so the result passes up through every ancestor.
            if (node.Nodes != null && node.Nodes.Count > 0)
            {
                foreach (TreeListNode childNode in node.Nodes)
                {
                    if (!DoFilterNode(childNode))
                    {
                        node.Visible = true;
                        node.ExpandAll();
                        return false;
                    }
                }
            }
            return base.DoFilterNode(node);
        }
    }
}
