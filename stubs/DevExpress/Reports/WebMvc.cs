// Stands in for DevExpress ASP.NET and ASP.NET MVC extensions (DevExpress.Web, DevExpress.Web.Mvc;
// no registry serves them), written from the web app's callers: grid settings and columns keep
// their state; a grid export writes the settings' data columns and the data's rows as CSV text. The
// editors' settings (combo box, list box, spin, text, date, drop-down, round panel) keep what is set;
// the report viewer's export hands the report's document over as a PDF file.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.Web
{
    /// <summary>
    /// Grid and editor settings are property bags that callers fill and read back; only
    /// GridViewExtension.Export acts on them. It flattens band columns into their visible data
    /// columns, reads each row's field by reflection through an MVCxGridView, passes each cell's
    /// formatted text through the RenderBrick handlers of SettingsExport, and quotes every value
    /// into comma-separated lines.
    /// </summary>
    public enum ColumnFilterMode { Value, DisplayText }
    public enum ScrollBarMode { Hidden, Visible, Auto }
    public enum ColumnResizeMode { Disabled, Control, NextColumn }
    public enum GridViewRowType { Data, Group, Header, Footer, Title }
    public enum GridViewColumnFixedStyle { None, Left }
    public enum ErrorDisplayMode { ImageWithText, ImageWithTooltip, Text, None }
    public enum Display { None, Static, Dynamic }
    public enum ErrorTextPosition { Right, Left, Top, Bottom }

    public static class ASPxWebControl
    {
        /// <summary>Whether pages are told to render in the browser's newest (Edge) mode.</summary>
        public static bool IECompatibilityModeEdge { get; private set; }
        public static void SetIECompatibilityModeEdge() { IECompatibilityModeEdge = true; }
    }

    public class BorderBase { public BorderStyle BorderStyle { get; set; } public System.Drawing.Color BorderColor { get; set; } public Unit BorderWidth { get; set; } }

    public class AppearanceStyle : Style
    {
        public BorderBase Border { get; } = new BorderBase();
        public BorderBase BorderTop { get; } = new BorderBase();
        public BorderBase BorderBottom { get; } = new BorderBase();
        public DefaultBoolean Wrap { get; set; }
        public HorizontalAlign HorizontalAlign { get; set; }
    }

    public class GridViewColumn
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public Unit Width { get; set; }
        public Unit MinWidth { get; set; }
        /// <summary>Width of the column in exported documents, in pixels.</summary>
        public int ExportWidth { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public AppearanceStyle HeaderStyle { get; } = new AppearanceStyle();
    }

    public class GridViewDataColumnSettings
    {
        public DefaultBoolean AllowGroup { get; set; }
        public DefaultBoolean AllowHeaderFilter { get; set; }
        public DefaultBoolean AllowAutoFilter { get; set; }
        public DefaultBoolean AllowDragDrop { get; set; }
        public DefaultBoolean ShowInFilterControl { get; set; }
        public DefaultBoolean ShowFilterRowMenu { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public ColumnFilterMode FilterMode { get; set; }
        public DevExpress.XtraGrid.ColumnGroupInterval GroupInterval { get; set; }
    }

    public class EditPropertiesBase { public string NullDisplayText { get; set; } public string DisplayFormatString { get; set; } }

    public class GridViewDataColumn : GridViewColumn
    {
        public GridViewDataColumn(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public string FieldName { get; set; }
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        public GridViewDataColumnSettings Settings { get; } = new GridViewDataColumnSettings();
        public AppearanceStyle CellStyle { get; } = new AppearanceStyle();
        public AppearanceStyle EditCellStyle { get; } = new AppearanceStyle();
        public EditPropertiesBase PropertiesEdit { get; } = new EditPropertiesBase();
    }

    public class GridViewColumnCollection : Collection<GridViewColumn>
    {
        public void AddRange(params GridViewColumn[] columns) { foreach (var c in columns) Add(c); }
    }

    public class GridViewBandColumn : GridViewColumn
    {
        public GridViewColumnCollection Columns { get; } = new GridViewColumnCollection();
    }

    /// <summary>A grid bound to rows; GetRowValues reads a field of the row at a visible index.</summary>
    public class ASPxGridView
    {
        public object DataSource { get; set; }

        public object GetRowValues(int visibleIndex, string fieldName)
        {
            // Unlike DevExpress, where a visible index counts rows after the grid's sorting,
            // filtering and grouping, this stub takes the item at that position in the data
            // source's own order and reads fieldName as a public property by reflection; a missing
            // row or property gives null.
            var row = (DataSource as IEnumerable)?.Cast<object>().ElementAtOrDefault(visibleIndex);
            return row?.GetType().GetProperty(fieldName)?.GetValue(row);
        }
    }

    public class ASPxGridViewTableDataCellEventArgs : EventArgs
    {
        public ASPxGridViewTableDataCellEventArgs(TableCell cell, GridViewDataColumn column, int visibleIndex, object cellValue)
        { Cell = cell; DataColumn = column; VisibleIndex = visibleIndex; CellValue = cellValue; }
        public TableCell Cell { get; }
        public GridViewDataColumn DataColumn { get; }
        public int VisibleIndex { get; }
        public object CellValue { get; }
    }

    public class BrickStyle { public System.Drawing.Color ForeColor { get; set; } }

    public class ASPxGridViewExportRenderingEventArgs : EventArgs
    {
        public ASPxGridViewExportRenderingEventArgs(GridViewColumn column, GridViewRowType rowType, object value, string text)
        { Column = column; RowType = rowType; Value = value; Text = text; }
        public GridViewColumn Column { get; }
        public GridViewRowType RowType { get; }
        public object Value { get; }
        public string Text { get; set; }
        public BrickStyle BrickStyle { get; } = new BrickStyle();
        public byte[] ImageValue { get; set; }
    }

    public class ASPxGridViewColumnDisplayTextEventArgs : EventArgs
    {
        public ASPxGridViewColumnDisplayTextEventArgs(GridViewDataColumn column, int visibleIndex, object value)
        { Column = column; VisibleIndex = visibleIndex; Value = value; DisplayText = value?.ToString(); }
        public GridViewDataColumn Column { get; }
        public int VisibleIndex { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }

    public class RequiredFieldValidationPattern { public bool IsRequired { get; set; } public string ErrorText { get; set; } }

    public class ValidationSettings
    {
        public static ValidationSettings CreateValidationSettings(object owner) => new ValidationSettings();
        public bool ValidateOnLeave { get; set; }
        public bool CausesValidation { get; set; }
        public bool SetFocusOnError { get; set; }
        public ErrorDisplayMode ErrorDisplayMode { get; set; }
        public Display Display { get; set; }
        public ErrorTextPosition ErrorTextPosition { get; set; }
        public RequiredFieldValidationPattern RequiredField { get; private set; } = new RequiredFieldValidationPattern();
        public AppearanceStyle ErrorFrameStyle { get; private set; } = new AppearanceStyle();

        /// <summary>Copies the other settings' values into these.</summary>
        public void Assign(ValidationSettings source)
        {
            if (source == null) return;
            ValidateOnLeave = source.ValidateOnLeave; CausesValidation = source.CausesValidation; SetFocusOnError = source.SetFocusOnError;
            ErrorDisplayMode = source.ErrorDisplayMode; Display = source.Display; ErrorTextPosition = source.ErrorTextPosition;
            RequiredField.IsRequired = source.RequiredField.IsRequired; RequiredField.ErrorText = source.RequiredField.ErrorText;
        }
    }

    // Editors: their settings keep what is set; rendering them is the browser control's work.
    public enum DropDownStyle { DropDown, DropDownList }
    public enum SpinEditNumberType { Float, Integer }
    public enum EditFormat { Date, DateTime, Time, Custom }
    public enum ListEditSelectionMode { Single, Multiple, CheckColumn }

    public class EditClientSideEvents
    {
        public string TextChanged { get; set; }
        public string Validation { get; set; }
        public string SelectedIndexChanged { get; set; }
        public string KeyPress { get; set; }
        public string KeyDown { get; set; }
        public string ValueChanged { get; set; }
        public string DropDown { get; set; }
    }

    public class ListEditItem
    {
        public string Text { get; set; }
        public object Value { get; set; }
        public bool Selected { get; set; }
    }

    public class ListEditItemCollection : Collection<ListEditItem>
    {
        public ListEditItem Add(string text) => Add(text, text);
        public ListEditItem Add(string text, object value) { var item = new ListEditItem { Text = text, Value = value }; Add(item); return item; }
    }

    public class EditProperties
    {
        public ValidationSettings ValidationSettings { get; } = new ValidationSettings();
        public EditClientSideEvents ClientSideEvents { get; } = new EditClientSideEvents();
        public string ClientInstanceName { get; set; }
        public bool EnableClientSideAPI { get; set; }
        public string DisplayFormatString { get; set; }
    }

    public class ListEditProperties : EditProperties
    {
        public ListEditItemCollection Items { get; } = new ListEditItemCollection();
        public DropDownStyle DropDownStyle { get; set; }
        public ListEditSelectionMode SelectionMode { get; set; }
    }

    public class SpinEditProperties : EditProperties
    {
        public decimal MaxValue { get; set; }
        public decimal MinValue { get; set; }
        public SpinEditNumberType NumberType { get; set; }
    }

    public class DateEditProperties : EditProperties { public EditFormat EditFormat { get; set; } }

    public class TemplateContainerBase { }

    public class Paddings { public Unit PaddingTop { get; set; } public Unit PaddingBottom { get; set; } }

    public class RoundPanelStyles { public AppearanceStyle Header { get; } = new AppearanceStyle(); }
}

namespace DevExpress.XtraPrinting
{
    public class XlsExportOptionsEx : XlsExportOptions { }
    public class XlsxExportOptionsEx : XlsxExportOptions { }
}

namespace DevExpress.Web.Mvc
{
    public enum MVCxGridViewColumnType { Default, TextBox, CheckBox, ComboBox, DateEdit, SpinEdit, Memo, HyperLink, Image, ProgressBar }

    public class MVCxGridViewColumn : GridViewDataColumn
    {
        public MVCxGridViewColumn(string fieldName) : this(fieldName, fieldName) { }
        public MVCxGridViewColumn(string fieldName, string caption) : base(fieldName, caption) { }
        public MVCxGridViewColumn(string fieldName, string caption, MVCxGridViewColumnType columnType) : base(fieldName, caption) { ColumnType = columnType; }
        public MVCxGridViewColumnType ColumnType { get; set; }
    }

    public class MVCxGridViewBandColumn : GridViewBandColumn { }

    public class MVCxGridViewColumnCollection : GridViewColumnCollection
    {
        public MVCxGridViewBandColumn AddBand()
        {
            var band = new MVCxGridViewBandColumn();
            Add(band);
            return band;
        }
    }

    public class MVCxGridView : ASPxGridView { }

    public class GridViewSettingsBase { public bool ShowGroupPanel { get; set; } public bool ShowHeaderFilterButton { get; set; } public bool ShowTitlePanel { get; set; } public ScrollBarMode VerticalScrollBarMode { get; set; } public ScrollBarMode HorizontalScrollBarMode { get; set; } }
    public class GridViewExportSettings
    {
        public bool Landscape { get; set; }
        public System.Drawing.Printing.PaperKind PaperKind { get; set; }
        public int TopMargin { get; set; }
        public int BottomMargin { get; set; }
        public int LeftMargin { get; set; }
        public int RightMargin { get; set; }
        public string ReportHeader { get; set; }
        public event EventHandler<ASPxGridViewExportRenderingEventArgs> RenderBrick;
        internal void OnRenderBrick(object sender, ASPxGridViewExportRenderingEventArgs e) => RenderBrick?.Invoke(sender, e);
    }
    public class EnabledSetting { public bool Enabled { get; set; } public bool Visible { get; set; } }
    public class GridViewResizingSettings { public ColumnResizeMode ColumnResizeMode { get; set; } }
    public class GridViewBehaviorSettings { public bool AllowFocusedRow { get; set; } }
    public class PageSizeItemSettings { public bool Visible { get; set; } public string[] Items { get; set; } }
    public class GridViewPagerSettings
    {
        public int PageSize { get; set; }
        public PagerPosition Position { get; set; }
        public int NumericButtonCount { get; set; }
        public EnabledSetting FirstPageButton { get; } = new EnabledSetting();
        public EnabledSetting LastPageButton { get; } = new EnabledSetting();
        public PageSizeItemSettings PageSizeItemSettings { get; } = new PageSizeItemSettings();
    }
    public class GridViewClientSideEvents { public string ColumnResizing { get; set; } public string BeginCallback { get; set; } public string EndCallback { get; set; } }

    /// <summary>What a grid extension is rendered and exported from.</summary>
    public class GridViewSettings
    {
        public string Name { get; set; }
        public string Theme { get; set; }
        public bool KeyboardSupport { get; set; }
        public string KeyFieldName { get; set; }
        public Unit Width { get; set; }
        public Unit Height { get; set; }
        public object CallbackRouteValues { get; set; }
        public GridViewSettingsBase Settings { get; } = new GridViewSettingsBase();
        public EnabledSetting SettingsContextMenu { get; } = new EnabledSetting();
        public GridViewExportSettings SettingsExport { get; } = new GridViewExportSettings();
        public GridViewResizingSettings SettingsResizing { get; } = new GridViewResizingSettings();
        public GridViewBehaviorSettings SettingsBehavior { get; } = new GridViewBehaviorSettings();
        public GridViewPagerSettings SettingsPager { get; } = new GridViewPagerSettings();
        public GridViewClientSideEvents ClientSideEvents { get; } = new GridViewClientSideEvents();
        public MVCxGridViewColumnCollection Columns { get; } = new MVCxGridViewColumnCollection();
        /// <summary>
        /// Nothing in this stub raises HtmlDataCellPrepared, so its handlers never run, unlike a
        /// DevExpress grid, which raises it for each data cell it renders.
        /// </summary>
        public event EventHandler<ASPxGridViewTableDataCellEventArgs> HtmlDataCellPrepared;
    }

    /// <summary>Grid exports: the visible data columns (bands opened) and one line per data row, as CSV.</summary>
    public static class GridViewExtension
    {
        /// <summary>
        /// Unlike DevExpress, which writes a real PDF, XLS or XLSX document and applies the options
        /// argument, these three ignore options and return the same CSV text, differing only in
        /// content type and file extension.
        /// </summary>
        public static ActionResult ExportToPdf(GridViewSettings settings, object dataObject, string fileName = null, PdfExportOptions options = null) => Export(settings, dataObject, fileName, "pdf", "application/pdf");
        public static ActionResult ExportToXls(GridViewSettings settings, object dataObject, string fileName = null, XlsExportOptionsEx options = null) => Export(settings, dataObject, fileName, "xls", "application/vnd.ms-excel");
        public static ActionResult ExportToXlsx(GridViewSettings settings, object dataObject, string fileName = null, XlsxExportOptionsEx options = null) => Export(settings, dataObject, fileName, "xlsx", "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet");

        static ActionResult Export(GridViewSettings settings, object dataObject, string fileName, string extension, string contentType)
        {
            var columns = settings.Columns.SelectMany(Open).Where(c => c.Visible).ToList();
            var text = new StringBuilder();
            // Captions are written without a RenderBrick call, and ReportHeader, Landscape,
            // PaperKind and the margins in SettingsExport are never read, though DevExpress uses
            // them in the exported document.
            text.AppendLine(string.Join(",", columns.Select(c => Quote(c.Caption))));
            var grid = new MVCxGridView { DataSource = dataObject };
            var rows = (dataObject as IEnumerable)?.Cast<object>().Count() ?? 0;
            for (int i = 0; i < rows; i++)
            {
                text.AppendLine(string.Join(",", columns.Select(c =>
                {
                    var value = grid.GetRowValues(i, c.FieldName);
                    var e = new ASPxGridViewExportRenderingEventArgs(c, GridViewRowType.Data, value, Format(value, c.PropertiesEdit.DisplayFormatString) ?? c.PropertiesEdit.NullDisplayText ?? string.Empty);
                    // Only Text from the handlers reaches the output; a BrickStyle or ImageValue
                    // they set is dropped, whereas DevExpress applies them to the exported cell,
                    // and no header, group or footer rows are raised.
                    settings.SettingsExport.OnRenderBrick(grid, e);
                    return Quote(e.Text);
                })));
            }
            return new FileContentResult(Encoding.UTF8.GetBytes(text.ToString()), contentType) { FileDownloadName = (fileName ?? settings.Name) + "." + extension };
        }

        static System.Collections.Generic.IEnumerable<GridViewDataColumn> Open(GridViewColumn column) =>
            column is GridViewBandColumn band ? band.Columns.SelectMany(Open) : new[] { column as GridViewDataColumn }.Where(c => c != null);

        static string Format(object value, string format)
        {
            if (value == null || string.IsNullOrEmpty(format)) return value?.ToString();
            return format.Contains("{0") ? string.Format(format, value) : (value as IFormattable)?.ToString(format, null) ?? value.ToString();
        }

        static string Quote(string value) => "\"" + (value ?? string.Empty).Replace("\"", "\"\"") + "\"";
    }

    /// <summary>An editor rendered by the MVC helpers (combo box, date edit ...); it keeps its settings.</summary>
    public class EditorExtension
    {
        protected EditorExtension(EditorSettings settings) { Settings = settings; }
        public EditorSettings Settings { get; }
        /// <summary>Writing the editor's browser markup is the DevExpress control's work; nothing here.</summary>
        public void Render() { }
    }

    public class EditorSettings
    {
        public string Name { get; set; }
        public bool ClientEnabled { get; set; } = true;
        public bool ReadOnly { get; set; }
        public Unit Width { get; set; }
        public string Text { get; set; }
        public System.Collections.Generic.Dictionary<string, object> Attributes { get; } = new System.Collections.Generic.Dictionary<string, object>();
    }

    public class EditorSettings<TProperties> : EditorSettings where TProperties : new()
    {
        public TProperties Properties { get; } = new TProperties();
    }

    public class ComboBoxSettings : EditorSettings<ListEditProperties> { public int SelectedIndex { get; set; } = -1; }
    public class ListBoxSettings : EditorSettings<ListEditProperties> { }
    public class SpinEditSettings : EditorSettings<SpinEditProperties> { public decimal Number { get; set; } }
    public class TextBoxSettings : EditorSettings<EditProperties> { }
    public class DateEditSettings : EditorSettings<DateEditProperties> { public DateTime Date { get; set; } }
    public class DropDownEditSettings : EditorSettings<EditProperties>
    {
        public Action<TemplateContainerBase> DropDownWindowTemplateContent { get; private set; }
        public void SetDropDownWindowTemplateContent(Action<TemplateContainerBase> content) { DropDownWindowTemplateContent = content; }
    }

    public class ComboBoxExtension : EditorExtension { public ComboBoxExtension(ComboBoxSettings settings) : base(settings) { } }
    public class ListBoxExtension : EditorExtension { public ListBoxExtension(ListBoxSettings settings) : base(settings) { } }
    public class SpinEditExtension : EditorExtension { public SpinEditExtension(SpinEditSettings settings) : base(settings) { } }
    public class TextBoxExtension : EditorExtension { public TextBoxExtension(TextBoxSettings settings) : base(settings) { } }
    public class DateEditExtension : EditorExtension { public DateEditExtension(DateEditSettings settings) : base(settings) { } }
    public class DropDownEditExtension : EditorExtension { public DropDownEditExtension(DropDownEditSettings settings) : base(settings) { } }

    public class RoundPanelSettings
    {
        public Paddings ContentPaddings { get; } = new Paddings();
        public bool AllowCollapsingByHeaderClick { get; set; }
        public bool ShowCollapseButton { get; set; }
        public Unit Width { get; set; }
        public RoundPanelStyles Styles { get; } = new RoundPanelStyles();
        public AppearanceStyle ControlStyle { get; } = new AppearanceStyle();
        public bool EnableTheming { get; set; }
    }

    /// <summary>The report viewer: showing pages is the browser control's work; its export hands the
    /// report's document over as a PDF file.</summary>
    public static class ReportViewerExtension
    {
        public static ActionResult ExportTo(DevExpress.XtraReports.UI.XtraReport report)
        {
            string path = System.IO.Path.GetTempFileName();
            try
            {
                report.ExportToPdf(path);
                return new FileContentResult(System.IO.File.ReadAllBytes(path), "application/pdf");
            }
            finally { System.IO.File.Delete(path); }
        }
    }

    /// <summary>Model binder that also reads DevExpress editors' posted values; here the default binding.</summary>
    public class DevExpressEditorsBinder : DefaultModelBinder { }
}
