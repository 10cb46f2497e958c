/*
 * Helpers for DevExpress grid views that read row and cell bounds from the view's layout info and
 * open the grid control's context menu from the keyboard.
 */
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace CommonUtils
{
    public static class xtraGridMethods
    {
        public static Rectangle GetGridViewRowRect(GridView view, int rowHandle)
        {
            return ((GridViewInfo)view.GetViewInfo()).GetGridRowInfo(rowHandle).DataBounds;
        }

        /// <summary>
        /// colHandle is used as an index into view.Columns.
        /// </summary>
        public static Rectangle GetGridViewCellRect(GridView view, int rowHandle, int colHandle)
        {
            return ((GridViewInfo)view.GetViewInfo()).GetGridCellInfo(rowHandle, view.Columns[colHandle]).Bounds;
        }

        public static void OpenGridViewContextMenu(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            GridView gridView = sender as GridView;

            // The Apps key or Shift+F10 opens the menu only when the grid control has a
            // ContextMenuStrip. A sender that is not a GridView makes gridView null.
            if ((e.KeyCode == Keys.Apps || (e.Shift && e.KeyCode == Keys.F10)) && gridView.GridControl.ContextMenuStrip != null)
            {
                // The focused row is scrolled into view first so that its bounds can be read.
                gridView.MakeRowVisible(gridView.FocusedRowHandle, true);

                Rectangle row = GetGridViewRowRect(gridView, gridView.FocusedRowHandle);
                // Shows the menu 10 pixels right of and below the row's top-left corner, in grid
                // control coordinates.
                gridView.GridControl.ContextMenuStrip.Show(gridView.GridControl, row.Left + 10, row.Top + 10);
            }
        }
    }
}
