/*
 * Adds a checkbox column to a DevExpress grid view so users can tick data rows, whole groups or
 * every visible row, keeping the ticks as Boolean values in that column. Setting View hooks the
 * view's click, key, filter and custom-draw events. The handlers route each toggle through
 * InvertRowSelection, SelectRow, SelectGroup or the bulk methods down to SetItemCheckState, the
 * one place that writes cell values. A running _selectedCount is shared by these paths and drives
 * the header checkbox; it is rebuilt from the cells on attach and on filter changes. The header
 * and group-row checkboxes are painted by hand with the same check editor that renders the cells.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Painters;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using System.Reflection;
using Logging;
namespace ManagedCoreUI
{
    public class GridCheckMarksSelection
    {
        //```````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````
        //```````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        //```````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````
        //```````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````
        protected GridView _view = null;
        /// <summary>
        /// Check editor registered in the grid's repository by Attach; it renders the cells and
        /// also supplies the view info and painter that GetCheckBoxWidth and DrawCheckBox use, so
        /// both need Attach to have created it first.
        /// </summary>
        RepositoryItemCheckEdit edit = null;
        //```````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````
        //```````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````
        public GridCheckMarksSelection.OnCheckedSelectionChangedDelegate OnCheckedSelectionChanged = null;
        /// <summary>
        /// Raised by SetItemCheckState with the handle of each data row whose value actually flips,
        /// and again by View_KeyDown with the focused handle, which may be a group row.
        /// </summary>
        public GridCheckMarksSelection.OnCheckedRowChangedDelegate OnCheckedRowChanged = null;
        //```````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````
        public delegate void OnCheckedSelectionChangedDelegate();
        public delegate void OnCheckedRowChangedDelegate(int rowHandle);
        //```````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````
        //```````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````
        /// <param name="view"></param>
        /// <param name="checkColumn"></param>
        public GridCheckMarksSelection(GridView view, GridColumn checkColumn)
        {
            // CheckMarkColumn must be set before View, because the View setter runs Attach, which
            // configures that column; swapping the two lines would dereference a null column.
            CheckMarkColumn = checkColumn;
            View = view;
        }
        //```````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````
        //```````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````
        public GridView View
        {
            get
            {
                return _view;
            }
            set
            {
                // Assigning the same view again does nothing; any other value unhooks the old view
                // first, and assigning null leaves the object detached since Attach returns early.
                if (_view != value)
                {
                    Detach();
                    Attach(value);
                }
            }
        }
        public DevExpress.XtraGrid.Columns.GridColumn CheckMarkColumn
        {
            get;
            private set;
        } // property GridColumn CheckMarkColumn
        private int _selectedCount = 0;
        public int SelectedCount
        {
            get
            {
                return _selectedCount;
            }
            set
            {
                // The value is stored as given without recounting the cells, then the view is
                // repainted so the header checkbox reflects it.
                _selectedCount = value;
                Invalidate();
            }
        } // property int SelectedCount
        //```````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````
        //```````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````
        private void Invalidate()
        {
            // Closing the editor commits any open cell edit first; the empty BeginUpdate/EndUpdate
            // pair then makes the view refresh, so header and group checkboxes are redrawn from
            // the current count and cell values.
            _view.CloseEditor();
            _view.BeginUpdate();
            _view.EndUpdate();
        }
        //```````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````
        //```````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````
        /// <param name="view"></param>
        protected virtual void Attach(GridView view)
        {
            if (view == null)
            {
                return;
            }
            // The view is stored first because GetSelectedCount below reads _view; the
            // BeginUpdate/EndUpdate pair, closed in finally, batches every column change into a
            // single refresh even if a step throws.
            _view = view;
            view.BeginUpdate();
            try
            {
                // register a repository for displaying a check box for data rows within the checkbox column
                edit = view.GridControl.RepositoryItems.Add("CheckEdit") as RepositoryItemCheckEdit;

                // setup the checkbox column
                CheckMarkColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                CheckMarkColumn.Visible = true;
                CheckMarkColumn.VisibleIndex = 0;
                CheckMarkColumn.OptionsColumn.ShowCaption = false;
                // Editing stays off so a click never opens the in-place editor; ticking is done by
                // View_Click and View_KeyDown instead, and the column is Boolean so IsRowSelected
                // can cast its values to bool.
                CheckMarkColumn.OptionsColumn.AllowEdit = false;
                CheckMarkColumn.OptionsColumn.AllowSize = false;
                CheckMarkColumn.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
                // The width is measured with edit, so the repository item has to be created above
                // before this line runs.
                CheckMarkColumn.Width = GetCheckBoxWidth();
                CheckMarkColumn.ColumnEdit = edit;
                // attach to the view's events
                view.Click += new EventHandler(this.View_Click);
                view.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.View_CustomDrawColumnHeader);
                view.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.View_CustomDrawGroupRow);
                view.KeyDown += new KeyEventHandler(this.View_KeyDown);
                _view.ColumnFilterChanged += new EventHandler(View_ColumnFilterChanged);
                // The count is rebuilt from the existing cell values, so rows ticked before
                // attaching are included.
                _selectedCount = GetSelectedCount();
            }
            finally
            {
                view.EndUpdate();
            }
        } // method Attach
        protected virtual void Detach()
        {
            if (_view == null)
            {
                return;
            }
            // The editor is taken out of the grid's repository and disposed; the next Attach
            // creates a fresh one.
            if (edit != null)
            {
                // remove the checkbox column's repository from the GridControl's RepositoryItems collection   
                _view.GridControl.RepositoryItems.Remove(edit);
                edit.Dispose();
            }
            // remove dependencies, if a view is destroyed
            _view.Click -= new EventHandler(this.View_Click);
            _view.CustomDrawColumnHeader -= new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.View_CustomDrawColumnHeader);
            _view.CustomDrawGroupRow -= new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.View_CustomDrawGroupRow);
            _view.ColumnFilterChanged -= new EventHandler(View_ColumnFilterChanged);
            _view.KeyDown -= new KeyEventHandler(View_KeyDown);
            // Clearing the field makes a second Detach return at once.
            _view = null;
        } // method Detach
        //```````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````
        protected int GetCheckBoxWidth()
        {
            // Measures the editor's best-fit size with the shared GraphicsInfo graphics, released
            // in finally, and doubles the width; a best fit of 16 pixels gives a 32 pixel column.
            CheckEditViewInfo viewInfo = edit.CreateViewInfo() as CheckEditViewInfo;
            int result = 0;

            GraphicsInfo.Default.AddGraphics(null);
            try
            {
                result = viewInfo.CalcBestFit(GraphicsInfo.Default.Graphics).Width;
            }
            finally
            {
                GraphicsInfo.Default.ReleaseGraphics();
            }
            return result * 2;
        }
        //```````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````
        private void View_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            try
            {
                // draw the checkbox column header as a checkbox
                if (e.Column == CheckMarkColumn)
                {
                    // draw a solid column header without any textual caption
                    e.Info.InnerElements.Clear();
                    // Clearing the inner elements removes the caption and glyphs, so the painter
                    // draws only the empty header background before the checkbox goes on top.
                    e.Painter.DrawObject(e.Info);

                    // determine, how the checkbox has to be drawn (checked?, unchecked?, indeterminated?)
                    CheckState state = CheckState.Unchecked;
                    // Checked when every visible data row is ticked, Indeterminate when some are,
                    // Unchecked otherwise: with 5 rows, 5 ticked gives Checked, 3 gives
                    // Indeterminate, 0 gives Unchecked, and an empty or fully filtered view (0 of
                    // 0) shows Checked.
                    if (_selectedCount == _view.DataRowCount)
                    {
                        state = CheckState.Checked;
                    }
                    else if (_selectedCount > 0)
                    {
                        state = CheckState.Indeterminate;
                    }

                    // draw the checkbox
                    DrawCheckBox(e.Graphics, e.Bounds, state);
                    // Handled stops the grid from drawing its own header over this one; any
                    // drawing error is logged so painting continues.
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }
        //```````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````
        private void View_Click(object sender, EventArgs e)
        {
            // get the clicked point within the grid's client area
            Point pt = _view.GridControl.PointToClient(Control.MousePosition);

            // determine the position, which was clicked
            GridHitInfo info = _view.CalcHitInfo(pt);

            // check, whether there was a click onto the checkbox
            if (info.Column == CheckMarkColumn)
            {
                // invert selection stated by the header's checkbox
                if (info.InColumn)
                {
                    // invert data row selection, if header's checkbox was clicked
                    if (SelectedCount == _view.DataRowCount)
                    {
                        // The Click event carries no coordinates, so the handler reads the current
                        // mouse position and hit-tests it. A header click clears when every
                        // visible row is ticked and otherwise selects all, so a partly ticked
                        // header becomes fully ticked.
                        ClearSelection();
                    }
                    else
                    {
                        SelectAll();
                    }
                    if (OnCheckedSelectionChanged != null)
                        OnCheckedSelectionChanged();
                }
                // check, whether a row's checkbox cell was clicked outside of its cell button
                if (info.InRowCell && !
                     ((GridViewInfo)_view.GetViewInfo()).GetGridCellInfo(info.RowHandle, info.Column).CellButtonRect.Contains(pt))
                {
                    // A click inside the row's checkbox cell but outside CellButtonRect toggles
                    // that row; BeginDataUpdate and EndDataUpdate wrap the change so the grid
                    // processes it once, and Invalidate then repaints the header and group boxes.
                    _view.BeginDataUpdate();
                    InvertRowSelection(info.RowHandle);
                    _view.EndDataUpdate();
                    if (OnCheckedSelectionChanged != null)
                        OnCheckedSelectionChanged();
                    Invalidate();
                }
            }
            // check, whether there was a click onto a checkbox within a group row
            if (info.InRow && _view.IsGroupRow(info.RowHandle) && (info.HitTest != GridHitTest.GroupButton))
            {
                // For a group row the clicked X must fall inside the box that
                // View_CustomDrawGroupRow paints two button widths right of the expand button's
                // left edge: with a button at X 10 and width 12 its right edge is 22, and both the
                // painted box and this range span 34 to 46. Clicks on the expand button itself are
                // excluded above.
                GridGroupRowInfo groupInfo = ((GridViewInfo)_view.GetViewInfo()).GetGridRowInfo(info.RowHandle) as GridGroupRowInfo;
                if ((info.HitPoint.X >= (groupInfo.ButtonBounds.Right + groupInfo.ButtonBounds.Width)) &&
                    (info.HitPoint.X <= (groupInfo.ButtonBounds.Right + groupInfo.ButtonBounds.Width * 2)))
                {
                    _view.BeginDataUpdate();
                    InvertRowSelection(info.RowHandle);
                    _view.EndDataUpdate();
                    if (OnCheckedSelectionChanged != null)
                        OnCheckedSelectionChanged();
                    Invalidate();
                }
            }
        } // method View_Click
        //```````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````
        private void View_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            // mark the group row's checkbox to be shown as checked/unchecked/indeterminated
            GridGroupRowInfo groupInfo = e.Info as GridGroupRowInfo;
            // The text is trimmed and prefixed with spaces to open a gap after the expand button
            // where the checkbox is painted; the background is filled before the default drawing.
            groupInfo.GroupText = "         " + groupInfo.GroupText.TrimStart();
            e.Info.Paint.FillRectangle(e.Graphics, e.Appearance.GetBackBrush(e.Cache), e.Bounds);
            e.Painter.DrawObject(e.Info);

            Rectangle rect = groupInfo.ButtonBounds;
            // The box is shifted right by twice the button width and up 3 pixels, the same spot
            // View_Click tests for; its state comes from IsGroupRowChecked, and Handled keeps the
            // grid from drawing the row again.
            rect.Offset(rect.Width * 2, -3);
            DrawCheckBox(e.Graphics, rect, IsGroupRowChecked(e.RowHandle));
            e.Handled = true;
        } // method View_CustomDrawGroupRow

        void View_KeyDown(object sender, KeyEventArgs e)
        {
            // Space toggles the focused row, either a data row or a whole group, then raises both
            // callbacks; a toggled data row therefore reaches OnCheckedRowChanged once from
            // SetItemCheckState and once from here.
            if (e.KeyCode == Keys.Space)
            {
                _view.BeginDataUpdate();
                InvertRowSelection(View.FocusedRowHandle);
                _view.EndDataUpdate();
                if (OnCheckedSelectionChanged != null)
                    OnCheckedSelectionChanged();
                if (OnCheckedRowChanged != null)
                    OnCheckedRowChanged(_view.FocusedRowHandle);
                Invalidate();
            }
        }

        void View_ColumnFilterChanged(object sender, EventArgs e)
        {
            // Filtering changes which rows DataRowCount covers, so the running count is rebuilt
            // from the visible rows rather than adjusted.
            _selectedCount = GetSelectedCount();

            if (OnCheckedSelectionChanged != null)
                OnCheckedSelectionChanged();
        }
        //```````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````
        //```````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````
        private void SelectRow(int rowHandle, bool select, bool invalidate)
        {
            try
            {
                // Writes only when the current state differs from the requested one, so repeated
                // calls leave the count unchanged; failures, such as a cell that does not hold a
                // bool, are logged and swallowed.
                if (IsRowSelected(rowHandle) != select)
                {
                    SetItemCheckState(rowHandle, select);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            
            
        }
        //```````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````
        /// <param name="rowHandle"></param>
        /// <param name="select"></param>
        public void SelectRow(int rowHandle, bool select)
        {
            SelectRow(rowHandle, select, true);
        }
        //```````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````
        /// <param name="rowHandle"></param>
        /// <param name="select"></param>
        public void SelectGroup(int rowHandle, bool select)
        {
            // if the group row has been selected yet, then do nothing
            if (IsGroupRowSelected(rowHandle) && select)
            {
                // Selecting an already fully ticked group returns at once; clearing always walks
                // the children.
                return;
            }

            // mark all rows within the current group row as selected
            for (int i = 0; i < _view.GetChildRowCount(rowHandle); i++)
            {
                // Nested groups recurse, so every data row under the group at any depth is set.
                int childRowHandle = _view.GetChildRowHandle(rowHandle, i);
                if (_view.IsGroupRow(childRowHandle))
                {
                    SelectGroup(childRowHandle, select);
                }
                else
                {
                    SelectRow(childRowHandle, select, false);
                }
            }
        }
        //```````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````
        /// <param name="rowHandle"></param>
        public void InvertRowSelection(int rowHandle)
        {
            // A data row flips its own value. A group is ticked fully unless it is already fully
            // ticked, in which case it is cleared: a group with 2 of 3 rows ticked becomes 3 of 3.
            if (View.IsDataRow(rowHandle))
            {
                SelectRow(rowHandle, !IsRowSelected(rowHandle));
            }
            if (View.IsGroupRow(rowHandle))
            {
                SelectGroup(rowHandle, !IsGroupRowSelected(rowHandle));
            }
        }
        //```````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````
        /// <param name="rowHandle"></param>
        public CheckState IsGroupRowChecked(int rowHandle)
        {
            // Starts from the child count and subtracts one for each child that is not fully
            // ticked, either an unticked data row or a subgroup that is not Checked. With 3 data
            // children and one unticked the total drops to 2, giving Indeterminate; with all
            // unticked it reaches 0, giving Unchecked unless a subgroup was partly ticked. A group
            // with no children stays at 0 of 0 and counts as Checked.
            int selectedChildren = _view.GetChildRowCount(rowHandle);
            bool partlySelected = false;
            for (int i = 0; i < _view.GetChildRowCount(rowHandle); i++)
            {
                int childRowHandle = _view.GetChildRowHandle(rowHandle, i);
                if (_view.IsGroupRow(childRowHandle))
                {
                    CheckState childState = IsGroupRowChecked(childRowHandle);
                    if (childState != CheckState.Checked)
                    {
                        selectedChildren--;
                    }
                    if (childState == CheckState.Indeterminate)
                    {
                        partlySelected = true;
                    }
                }
                else if (!IsRowSelected(childRowHandle))
                {
                    selectedChildren--;
                }
            }

            // the current group row has to be marked as checked
            if (selectedChildren == _view.GetChildRowCount(rowHandle))
            {
                return CheckState.Checked;
            }

            // the current group row has to be marked as indeterminate
            if (selectedChildren > 0 || partlySelected)
            {
                return CheckState.Indeterminate;
            }

            // the current group row has to be marked as unchecked
            return CheckState.Unchecked;
        }
        //```````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````
        /// <param name="rowHandle"></param>
        public bool IsGroupRowSelected(int rowHandle)
        {
            // True only when every data row beneath the group, at any depth, is ticked; it stops
            // at the first unticked one, and a group with no children returns true.
            for (int i = 0; i < _view.GetChildRowCount(rowHandle); i++)
            {
                int childRowHandle = _view.GetChildRowHandle(rowHandle, i);
                if (_view.IsGroupRow(childRowHandle))
                {
                    if (!IsGroupRowSelected(childRowHandle))
                    {
                        return false;
                    }
                }
                else if (!IsRowSelected(childRowHandle))
                {
                    return false;
                }
            }
            return true;
        }
        //```````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````
        /// <param name="rowHandle"></param>
        public bool IsRowSelected(int rowHandle)
        {
            // Group handles are answered by IsGroupRowSelected; data rows unbox the column value
            // as bool, so a cell holding null or a non-Boolean throws.
            if (_view.IsGroupRow(rowHandle))
            {
                return IsGroupRowSelected(rowHandle);
            }
            else
            {
                return (bool)_view.GetRowCellValue(rowHandle, CheckMarkColumn);
            }
        }
        //```````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````
        private void SetItemCheckState(int rowIndex, bool checkValue)
        {
            try
            {
                // For a data row the value is written only when it differs, and only then is
                // _selectedCount moved by one and OnCheckedRowChanged raised, which keeps the
                // count equal to the number of ticked visible rows. A group handle forwards the
                // value to each child, recursing through nested groups.
                if (_view.IsDataRow(rowIndex))
                {
                    if ((bool)_view.GetRowCellValue(rowIndex, CheckMarkColumn) != checkValue)
                    {
                        _view.SetRowCellValue(rowIndex, CheckMarkColumn, checkValue);
                        _selectedCount = checkValue ? _selectedCount + 1 : _selectedCount - 1;
                        if (OnCheckedRowChanged != null)
                            OnCheckedRowChanged(rowIndex);
                    }
                }
                else if (_view.IsGroupRow(rowIndex))
                {
                    for (int i = 0; i < _view.GetChildRowCount(rowIndex); i++)
                    {
                        SetItemCheckState(_view.GetChildRowHandle(rowIndex, i), checkValue);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }
        //```````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````
        public void ClearSelection()
        {
            _view.BeginDataUpdate();
            // Walks visible data row handles 0 to DataRowCount-1, then sets the count outright;
            // the callback runs before EndDataUpdate, so subscribers are called while the grid's
            // data update is still open.
            for(int i = 0; i < _view.DataRowCount; i ++)
                SetItemCheckState(i, false);
            _selectedCount = 0;
            if (OnCheckedSelectionChanged != null)
                OnCheckedSelectionChanged();
            _view.EndDataUpdate();
            Invalidate();
        }
        //```````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````
        public void SelectAll()
        {
            _view.BeginDataUpdate();
            for (int i = 0; i < _view.DataRowCount; i++)
                SetItemCheckState(i, true);
            // After the loop every visible row is ticked, so the count is set to DataRowCount
            // directly.
            _selectedCount = _view.DataRowCount;
            if (OnCheckedSelectionChanged != null)
                OnCheckedSelectionChanged();
            _view.EndDataUpdate();
            Invalidate();
        }
        //```````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````
        //```````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````
        public int GetSelectedCount()
        {
            int cnt = 0;
            // Counts ticked rows among visible data row handles 0 to DataRowCount-1, so rows
            // hidden by a filter are not included.
            for (int row = 0; row < _view.DataRowCount; row++)
            {               
                 if (IsRowSelected(row))
                     cnt ++;
            }
            return cnt;
        }
        //```````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````
        //```````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````````
        /// <param name="g"></param>
        /// <param name="r"></param>
        /// <param name="Checked"></param>
        protected void DrawCheckBox(Graphics g, Rectangle r, System.Windows.Forms.CheckState Checked)
        {
            try
            {
                // create CheckEdit's viewinfo in order to use the ViewInfo's Paint method during drawing
                CheckEditViewInfo info = edit.CreateViewInfo() as CheckEditViewInfo;

                // create CheckEdit's painter
                CheckEditPainter painter = edit.CreatePainter() as CheckEditPainter;

                // initialize viewinfo's properties
                info.EditValue = false;
                // The state maps to an edit value: Checked to true, Indeterminate to null, and
                // Unchecked stays false.
                switch (Checked)
                {
                    case System.Windows.Forms.CheckState.Checked:
                        info.EditValue = true;
                        break;
                    case System.Windows.Forms.CheckState.Indeterminate:
                        info.EditValue = null;
                        break;
                }
                info.LookAndFeel = _view.GridControl.LookAndFeel;
                info.Bounds = r;
                // The view info is laid out for the target rectangle before painting; the
                // GraphicsCache wrapping the Graphics is disposed after drawing, and errors are
                // logged rather than thrown out of paint handlers.
                info.CalcViewInfo(g);

                ControlGraphicsInfoArgs drawInfo = new ControlGraphicsInfoArgs(info, new GraphicsCache(g), r);

                // draw checkbox
                painter.Draw(drawInfo);
                drawInfo.Cache.Dispose();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }
    }
}
