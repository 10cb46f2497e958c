using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;

namespace UILibraryWithoutDependencies.Devexpress
{
    /// <summary>
    /// Keeps the focused and selected rows of a grid view, by their key field values, while its
    /// data is loaded again: SaveViewInfo before the reload, LoadViewInfo after it.
    /// </summary>
    public class GridControlState
    {
        /// <summary>
        /// A view of the grid ("" for the main view) and the field that identifies its rows.
        /// </summary>
        public class ViewDescriptor
        {
            public ViewDescriptor(string relationName, string keyFieldName)
            {
                RelationName = relationName;
                KeyFieldName = keyFieldName;
            }

            public string RelationName { get; private set; }
            public string KeyFieldName { get; private set; }
        }

        private readonly ViewDescriptor mainView;
        private object focusedKey;
        private List<object> selectedKeys = new List<object>();

        public GridControlState(params ViewDescriptor[] descriptors)
        {
            mainView = descriptors.FirstOrDefault(d => string.IsNullOrEmpty(d.RelationName));
        }

        public void SaveViewInfo(GridView view)
        {
            if (mainView == null)
                return;
            focusedKey = view.IsDataRow(view.FocusedRowHandle) ? view.GetRowCellValue(view.FocusedRowHandle, mainView.KeyFieldName) : null;
            selectedKeys = view.GetSelectedRows().Where(view.IsDataRow)
                               .Select(h => view.GetRowCellValue(h, mainView.KeyFieldName)).ToList();
        }

        /// <summary>
        /// Rows whose key is no longer in the data are left out.
        /// </summary>
        public void LoadViewInfo(GridView view)
        {
            if (mainView == null)
                return;
            var column = view.Columns.ColumnByFieldName(mainView.KeyFieldName);
            if (column == null)
                return;
            view.ClearSelection();
            foreach (object key in selectedKeys)
            {
                int handle = view.LocateByValue(0, column, key);
                if (view.IsDataRow(handle))
                    view.SelectRow(handle);
            }
            if (focusedKey != null)
            {
                int handle = view.LocateByValue(0, column, focusedKey);
                if (view.IsDataRow(handle))
                    view.FocusedRowHandle = handle;
            }
        }
    }
}
