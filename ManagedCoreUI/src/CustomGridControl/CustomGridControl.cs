/*
 * Custom-draws grid cells whose column editor is a RepositoryItemCustomIconTextEdit, and turns the
 * editor's icon selection into a per-cell OnSmartIconSelection event. DrawIconCell records the row
 * and column being painted, hooks the item's OnIconSelection, and then paints.
 * RaiseSmartIconSelection reads those recorded values back, so the cell it reports is the one
 * drawn most recently.
 */
using System.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ManagedCoreUI.CustomGridControl.Editor;

namespace ManagedCoreUI.CustomGridControl
{
    public delegate void OnSmartIconSelectionEventHandler(object sender, OnSmartIconSelectionEventArgs e);

    /// <summary>
    /// A grid whose view is a CustomGridView unless another view is assigned.
    /// </summary>
    public class CustomGridControl : GridControl
    {
        public CustomGridControl()
        {
            MainView = new CustomGridView();
        }
    }

    /// <summary>
    /// Draws the cells of CustomIconTextEdit columns with their icon, and lets OnSmartIconSelection
    /// choose the icon of each row.
    /// </summary>
    public class CustomGridView : GridView
    {
        /// <summary>
        /// Row and column of the cell drawn last. They are shared by the items of all columns and
        /// are overwritten on every drawn cell.
        /// </summary>
        private int drawnRowHandle;
        private GridColumn drawnColumn;

        public event OnSmartIconSelectionEventHandler OnSmartIconSelection;

        public CustomGridView()
        {
            CustomDrawCell += DrawIconCell;
        }

        private void DrawIconCell(object sender, RowCellCustomDrawEventArgs e)
        {
            RepositoryItemCustomIconTextEdit item = e.Column.ColumnEdit as RepositoryItemCustomIconTextEdit;
            if (item == null)
            {
                return;
            }

            CustomIconTextEditViewInfo vi = (CustomIconTextEditViewInfo)item.CreateViewInfo();
            vi.Bounds = e.Bounds;
            vi.EditValue = e.CellValue;
            vi.CalcViewInfo(e.Graphics);

            drawnRowHandle = e.RowHandle;
            drawnColumn = e.Column;
            // Removing the handler first keeps one subscription per item however many cells are
            // drawn, since removing a handler that is not attached does nothing.
            item.OnIconSelection -= RaiseSmartIconSelection;
            item.OnIconSelection += RaiseSmartIconSelection;

            // The background is filled here because setting Handled below suppresses the grid's
            // default cell painting.
            e.Graphics.FillRectangle(e.Cache.GetSolidBrush(e.Appearance.BackColor), e.Bounds);
            item.CreatePainter().Draw(new ControlGraphicsInfoArgs(vi, e.Cache, e.Bounds));
            e.Handled = true;
        }

        private void RaiseSmartIconSelection(object sender, OnIconSelectionEventArgs e)
        {
            OnSmartIconSelectionEventArgs args = new OnSmartIconSelectionEventArgs(e.ImageList, e.ImageIndex, drawnRowHandle, drawnColumn, false);
            OnSmartIconSelection?.Invoke(this, args);
            // Passing the chosen index back lets the item's GetImageIndex return the index that a
            // grid handler picked.
            e.ImageIndex = args.ImageIndex;
        }
    }
}
