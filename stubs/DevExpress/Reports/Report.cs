// Stands in for DevExpress XtraReports bands and reports (no registry serves DevExpress): see
// XtraReports.cs. The report walks its rows and prints its bands in order; the exports are a
// plain renderer writing the printed lines.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.DataAccess.Sql;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    public class Band : XRControl
    {
        public PageBreak PageBreak { get; set; }
        public PaddingInfo SnapLinePadding { get; set; }
        public bool Expanded { get; set; } = true;
    }

    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }

    public class PageHeaderBand : Band
    {
        public PrintOnPages PrintOn { get; set; }
    }

    public class PageFooterBand : Band
    {
        public PrintOnPages PrintOn { get; set; }
    }

    public class DetailBand : Band
    {
        public XRCollection<GroupField> SortFields { get; } = new XRCollection<GroupField>();
        public MultiColumn MultiColumn { get; } = new MultiColumn();
        /// <summary>
        /// This is only stored: a data source with no rows prints no detail band here. When this is
        /// true, XtraReports prints the detail band once for an empty data source.
        /// </summary>
        public bool PrintOnEmptyDataSource { get; set; }
    }

    public class GroupHeaderBand : Band
    {
        public XRCollection<GroupField> GroupFields { get; } = new XRCollection<GroupField>();
        public GroupUnion GroupUnion { get; set; }
        public int Level { get; set; }
        public bool RepeatEveryPage { get; set; }
    }

    public class GroupFooterBand : Band
    {
        public GroupFooterUnion GroupUnion { get; set; }
        public int Level { get; set; }
    }

    public class MultiColumn
    {
        public int ColumnCount { get; set; }
        public ColumnDirection Direction { get; set; }
        public MultiColumnMode Mode { get; set; }
    }

    public enum PageBreak { None, BeforeBand, BeforeBandExceptFirstEntry }
    public enum PrintOnPages { AllPages, NotWithReportFooter }
    public enum GroupUnion { None, WithFirstDetail }
    public enum GroupFooterUnion { None, WithLastDetail }
    public enum ColumnDirection { AcrossThenDown }
    public enum MultiColumnMode { None, UseColumnCount }

    public class XtraReportBase : Band
    {
        public XtraReportBase() { Bands = new XRCollection<Band>(this); }

        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        public object DataAdapter { get; set; }
        public string FilterString { get; set; } = "";
        public XRCollection<Band> Bands { get; }
        public XRCollection<CalculatedField> CalculatedFields { get; } = new XRCollection<CalculatedField>();

        object currentRow;
        List<object> allRows = new List<object>(), groupRows = new List<object>();

        /// <summary>The number of bound rows of the report being printed.</summary>
        public int RowCount { get; private set; }

        public object GetCurrentRow() => currentRow;

        /// <summary>The named column or calculated field of the row being printed; null when the
        /// row has no such field. "Table.Column" names are read by their column part.</summary>
        public object GetCurrentColumnValue(string fieldName) => ValueOf(currentRow, fieldName);

        internal object ValueOf(object row, string member)
        {
            if (string.IsNullOrEmpty(member)) return null;
            var field = CalculatedFields.FirstOrDefault(f => f.Name == member);
            if (field != null) return field.Evaluate(row);
            if (row is DataRowView view && view.Row.Table.Columns.Contains(member)) return view[member];
            var property = row == null || row is DataRowView ? null : TypeDescriptor.GetProperties(row)[member];
            if (property != null) return property.GetValue(row);
            int dot = member.IndexOf('.');
            return dot < 0 ? null : ValueOf(row, member.Substring(dot + 1));
        }

        /// <summary>The rows bound by DataSource and DataMember; a report without data prints once.</summary>
        internal List<object> GetRows(Func<string, object> parameter)
        {
            object source = DataSource is SqlDataSource sql ? sql.Fill() : DataSource;
            if (source == null) return new List<object> { null };
            if (source is DataSet set)
                source = set.Tables.Contains(DataMember.Split('.')[0]) ? set.Tables[DataMember.Split('.')[0]] : set.Tables.Count > 0 ? set.Tables[0] : null;
            if (source is IListSource listSource) source = listSource.GetList();
            // FilterString is applied only when the rows come as a DataView, as its row filter
            // with each ?name replaced by the parameter's literal. Lists and other sources are not
            // filtered here, while XtraReports filters any source.
            if (source is DataView view && !string.IsNullOrEmpty(FilterString))
                source = new DataView(view.Table, Regex.Replace(FilterString, @"\?(\w+)", m => Literal(parameter(m.Groups[1].Value))), view.Sort, DataViewRowState.CurrentRows);
            return source is System.Collections.IEnumerable items ? items.Cast<object>().ToList() : new List<object> { source };
        }

        /// <summary>Whether a formatting rule's condition holds on the current row: fields,
        /// parameters and the row count become literals and the condition is computed as a
        /// DataTable expression (which compares text without case, so Upper() is dropped). A
        /// condition that cannot be computed does not hold.</summary>
        internal bool Holds(string condition)
        {
            var parameters = (this as XtraReport)?.Parameters;
            string expression = Regex.Replace(condition ?? "", @"\[DataSource\.RowCount\]|\[Parameters\.(\w+)\]|\?(\w+)|\[(\w+)\]|==|!=|Upper\(", m =>
                m.Value == "==" ? "=" : m.Value == "!=" ? "<>" : m.Value.StartsWith("Upper") ? "(" : m.Value.StartsWith("[DataSource") ? RowCount.ToString()
                : m.Groups[3].Success ? Literal(GetCurrentColumnValue(m.Groups[3].Value)) : Literal(parameters?[m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value]?.Value));
            try { return Convert.ToBoolean(new DataTable().Compute(expression, "")); }
            catch (Exception) { return false; }
        }

        static string Literal(object value) =>
            value == null || value is DBNull ? "NULL" : value is string || value is DateTime || value is Guid ? "'" + value.ToString().Replace("'", "''") + "'" : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);

        static int Compare(object a, object b) =>
            a is IComparable comparable && b != null && a.GetType() == b.GetType() ? comparable.CompareTo(b) : string.CompareOrdinal(Convert.ToString(a), Convert.ToString(b));

        /// <summary>Prints the report: its header bands, then per row the group headers whose group
        /// value changed and the detail band, closing groups with their footers, then the footers.</summary>
        internal void PrintReport(List<string> lines)
        {
            if (!RaiseBeforePrint()) return;
            var root = this as XtraReport;
            var rows = GetRows(name => root?.Parameters[name]?.Value);
            RowCount = DataSource == null ? 0 : rows.Count;
            var headers = Bands.OfType<GroupHeaderBand>().OrderByDescending(b => b.Level).ToList();
            var detail = Bands.OfType<DetailBand>().FirstOrDefault();
            IOrderedEnumerable<object> sorted = null;
            foreach (var field in headers.SelectMany(h => h.GroupFields).Concat(detail?.SortFields ?? Enumerable.Empty<GroupField>()))
            {
                if (field.SortOrder == XRColumnSortOrder.None) continue;
                Func<object, object> key = row => ValueOf(row, field.FieldName);
                var comparer = Comparer<object>.Create(Compare);
                bool descending = field.SortOrder == XRColumnSortOrder.Descending;
                sorted = sorted == null ? (descending ? rows.OrderByDescending(key, comparer) : rows.OrderBy(key, comparer))
                                        : (descending ? sorted.ThenByDescending(key, comparer) : sorted.ThenBy(key, comparer));
            }
            if (sorted != null) rows = sorted.ToList();

            var keys = rows.Select(row => headers.Select(h => string.Join("\u0001", h.GroupFields.Select(f => Convert.ToString(ValueOf(row, f.FieldName))))).ToArray()).ToList();
            List<object> Group(int r, int i) => rows.Where((row, j) => Enumerable.Range(0, i + 1).All(k => keys[j][k] == keys[r][k])).ToList();
            allRows = groupRows = rows;

            PrintBands<TopMarginBand>(lines);
            PrintBands<ReportHeaderBand>(lines);
            // Page header and footer bands print once, at the start and the end of the lines,
            // because nothing is split into pages. PrintOn, PageBreak, RepeatEveryPage and
            // MultiColumn are not read. XtraReports repeats these bands on each page.
            PrintBands<PageHeaderBand>(lines);
            for (int r = 0; r < rows.Count; r++)
            {
                int changed = r == 0 ? 0 : Enumerable.Range(0, headers.Count).Where(i => keys[r][i] != keys[r - 1][i]).DefaultIfEmpty(headers.Count).First();
                currentRow = r == 0 ? null : rows[r - 1];
                for (int i = headers.Count - 1; i >= changed && r > 0; i--) PrintFooters(lines, headers[i].Level, Group(r - 1, i));
                currentRow = rows[r];
                for (int i = changed; i < headers.Count; i++)
                {
                    groupRows = Group(r, i);
                    PrintBand(headers[i], lines);
                }
                groupRows = headers.Count > 0 ? Group(r, headers.Count - 1) : rows;
                PrintBand(detail, lines);
            }
            for (int i = headers.Count - 1; i >= 0 && rows.Count > 0; i--) PrintFooters(lines, headers[i].Level, Group(rows.Count - 1, i));
            if (rows.Count > 0)
                foreach (var level in Bands.OfType<GroupFooterBand>().Select(f => f.Level).Distinct().Where(l => headers.All(h => h.Level != l))) PrintFooters(lines, level, rows);
            groupRows = rows;
            PrintBands<ReportFooterBand>(lines);
            PrintBands<PageFooterBand>(lines);
            PrintBands<BottomMarginBand>(lines);
        }

        void PrintFooters(List<string> lines, int level, List<object> group)
        {
            groupRows = group;
            foreach (var footer in Bands.OfType<GroupFooterBand>().Where(f => f.Level == level)) PrintBand(footer, lines);
        }

        /// <summary>A label's summary of a field over the rows of its group or of the report.</summary>
        internal object Summarize(XRSummary summary, string member)
        {
            var values = (summary.Running == SummaryRunning.Group ? groupRows : allRows).Select(row => ValueOf(row, member)).Where(v => v != null && !(v is DBNull)).ToList();
            var comparer = Comparer<object>.Create(Compare);
            switch (summary.Func)
            {
                case SummaryFunc.Count: return values.Count;
                case SummaryFunc.Min: return values.OrderBy(v => v, comparer).FirstOrDefault();
                case SummaryFunc.Max: return values.OrderByDescending(v => v, comparer).FirstOrDefault();
                // Every function other than Count, Min and Max gives the sum here, whereas
                // XtraReports computes Avg and the other functions as named.
                default: return values.Sum(v => Convert.ToDouble(v));
            }
        }

        void PrintBands<T>(List<string> lines) where T : Band
        {
            foreach (var band in Bands.OfType<T>()) PrintBand(band, lines);
        }

        void PrintBand(Band band, List<string> lines)
        {
            if (band == null) return;
            var texts = new List<string>();
            var nested = new List<string>();
            band.Bind(this);
            if (band.Print(this, texts, nested) && texts.Count > 0) lines.Add(string.Join("\t", texts));
            lines.AddRange(nested);
        }
    }

    public class XtraReport : XtraReportBase
    {
        PrintingSystemBase printingSystem;

        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public XRCollection<XRControlStyle> StyleSheet { get; } = new XRCollection<XRControlStyle>();
        public XRCollection<FormattingRule> FormattingRuleSheet { get; } = new XRCollection<FormattingRule>();
        public XRCollection<IComponent> ComponentStorage { get; } = new XRCollection<IComponent>();
        public Margins Margins { get; set; } = new Margins();
        public int PageHeight { get; set; }
        public int PageWidth { get; set; }
        public bool Landscape { get; set; }
        public string Version { get; set; }
        public string XmlDataPath { get; set; }
        public bool BookmarkDuplicateSuppress { get; set; } = true;
        public PageList Pages => PrintingSystem.Pages;
        public PrintingSystemBase PrintingSystem => printingSystem ?? (printingSystem = new PrintingSystem());
        public ExportOptions ExportOptions => PrintingSystem.ExportOptions;

        /// <summary>Walks the report and hands the printed lines, cells split at tabs, to the
        /// printing system as its document's rows.</summary>
        public void CreateDocument()
        {
            var lines = new List<string>();
            PrintReport(lines);
            PrintingSystem.PageSettings.Landscape = Landscape;
            PrintingSystem.SetRows(lines.ConvertAll(line => line.Split('\t')));
        }

        /// <summary>The printing system with a document: created from the report unless one was created or loaded.</summary>
        PrintingSystemBase Document()
        {
            if (PrintingSystem.Pages.Count == 0) CreateDocument();
            return PrintingSystem;
        }

        public void ExportToPdf(string path) => Document().ExportToPdf(path);
        public void ExportToHtml(string path) => Document().ExportToHtml(path);
        public void ExportToMht(string path) => Document().ExportToMht(path);
        public void ExportToRtf(string path) => Document().ExportToRtf(path);
        public void ExportToXls(string path) => Document().ExportToXls(path);
        public void ExportToXlsx(string path) => Document().ExportToXlsx(path);
        public void ExportToImage(string path) => Document().ExportToImage(path);
        public void ExportToText(string path) => Document().ExportToText(path);
    }
}
