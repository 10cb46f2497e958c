/*
 * Icon-selection arguments that also carry the grid row handle and column being processed, and
 * whether the active editor is involved. Row handle and column stay settable, while IsActiveEditor
 * is fixed at construction.
 */
using DevExpress.XtraGrid.Columns;

namespace ManagedCoreUI.CustomGridControl
{
    public class OnSmartIconSelectionEventArgs : Editor.OnIconSelectionEventArgs
    {
        public OnSmartIconSelectionEventArgs(
            object iconCollection,
            int iconIndex,
            int processedRowHandle,
            GridColumn processedColumn,
            bool isActiveEditor) : base(iconCollection, iconIndex)
        {
            RowHandle = processedRowHandle;
            Column = processedColumn;
            IsActiveEditor = isActiveEditor;
        }

        public int RowHandle { get; set; }
        public GridColumn Column { get; set; }
        public bool IsActiveEditor { get; private set; }
    }
}
