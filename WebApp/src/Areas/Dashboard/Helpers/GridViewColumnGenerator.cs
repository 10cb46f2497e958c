/*
 * Builds grid view columns that start at their minimum width of 30 and have grouping, header and
 * auto filtering, filter menus, drag-and-drop and sorting all switched off.
 */
using DevExpress.Web.Mvc;
using DevExpress.Utils;

namespace WebApp.Areas.Dashboard.Helpers
{
    public static class GridViewColumnGenerator
    {
        /// <summary>
        /// Shorthand for the overload below with the Default column type.
        /// </summary>
        public static MVCxGridViewColumn Generate(string columnName, string fieldName, string caption)
        {
            return Generate(columnName, fieldName, caption, MVCxGridViewColumnType.Default);
        }

        public static MVCxGridViewColumn Generate(string columnName, string fieldName, string caption, MVCxGridViewColumnType columnType)
        {
            // Width and MinWidth are both 30, so the column opens at its narrowest allowed size.
            var column = new MVCxGridViewColumn(fieldName, caption, columnType)
                             {
                                 Width = 30,
                                 MinWidth = 30
                             };

            column.Settings.AllowGroup = DefaultBoolean.False;
            column.Settings.AllowHeaderFilter = DefaultBoolean.False;
            column.Settings.AllowAutoFilter = DefaultBoolean.False;
            column.Settings.AllowDragDrop = DefaultBoolean.False;
            column.Settings.ShowInFilterControl = DefaultBoolean.False;
            column.Settings.ShowFilterRowMenu = DefaultBoolean.False;
            column.Settings.AllowSort = DefaultBoolean.False;
            // Name identifies the column and is set apart from the bound fieldName and the header
            // caption.
            column.Name = columnName;
            return column;
        }
    }
}
