// Stands in for DevExpress XtraReports (no registry serves DevExpress). A report keeps its object
// model as the designers build it: bands hold their controls, bindings, formatting rules, styles,
// calculated fields, parameters and the data source stay as set. CreateDocument walks the bound
// rows (grouped and sorted by the group fields, filtered by FilterString), raising BeforePrint and
// GetValue; laying out pages is a renderer, so the document is the printed text values, one line
// per band, and every export writes those lines to the file it is asked for.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Adding a control to an owner's collection sets its parent, and Report, style lookup and
    /// Parent all walk upward along it. Printing runs top-down: Bind fills each control's bound
    /// properties from the report's current row, then Print asks RaiseBeforePrint whether the
    /// control prints, collects its non-empty Text and recurses through Children, which tables
    /// widen to their rows and cells.
    /// </summary>
    public class XRCollection<T> : Collection<T>
    {
        readonly XRControl owner;
        public XRCollection(XRControl owner = null) { this.owner = owner; }
        public void AddRange(T[] items) { foreach (var item in items) Add(item); }
        protected override void InsertItem(int index, T item)
        {
            if (owner != null && item is XRControl control) control.parent = owner;
            base.InsertItem(index, item);
        }
    }

    public class StyleUsing
    {
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    public class StylePriority : StyleUsing { }

    public class XRControlStyle
    {
        public string Name { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public float BorderWidth { get; set; }
        public BorderSide Borders { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public StyleUsing StyleUsing { get; } = new StyleUsing();
    }

    /// <summary>The styles a control's style names pick from its report's style sheet.</summary>
    public class XRControlStyles
    {
        readonly XRControl owner;
        internal XRControlStyles(XRControl owner) { this.owner = owner; }
        public XRControlStyle Style { get => Find(owner.StyleName); set => owner.StyleName = value?.Name; }
        public XRControlStyle EvenStyle { get => Find(owner.EvenStyleName); set => owner.EvenStyleName = value?.Name; }
        public XRControlStyle OddStyle { get => Find(owner.OddStyleName); set => owner.OddStyleName = value?.Name; }

        XRControlStyle Find(string name)
        {
            for (var control = owner; control != null; control = control.Parent)
                if (control is XtraReport report) return report.StyleSheet.FirstOrDefault(s => s.Name == name);
            return null;
        }
    }

    public class XRControl : Component, ISupportInitialize
    {
        SizeF size;

        public XRControl() { Controls = new XRCollection<XRControl>(this); Styles = new XRControlStyles(this); }

        public string Name { get; set; }
        public string Text { get; set; } = "";
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        internal XRControl parent;

        /// <summary>Setting it moves the control into the new parent's controls.</summary>
        public XRControl Parent
        {
            get => parent;
            set
            {
                parent?.Controls.Remove(this);
                value?.Controls.Add(this);
            }
        }
        public XRCollection<XRControl> Controls { get; }
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public XRCollection<FormattingRule> FormattingRules { get; } = new XRCollection<FormattingRule>();
        public StylePriority StylePriority { get; } = new StylePriority();
        public XRControlStyles Styles { get; }
        public string StyleName { get; set; }
        public string EvenStyleName { get; set; }
        public string OddStyleName { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public float BorderWidth { get; set; }
        public BorderSide Borders { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get => size; set => size = value; }
        public float HeightF { get => size.Height; set => size.Height = value; }
        public float WidthF { get => size.Width; set => size.Width = value; }
        public int Height { get => (int)size.Height; set => size.Height = value; }
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool KeepTogether { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool Multiline { get; set; }
        public string NavigateUrl { get; set; }
        public string Bookmark { get; set; }
        public XRControl BookmarkParent { get; set; }

        /// <summary>The report whose bands hold this control; a report is its own.</summary>
        public XtraReportBase Report => this as XtraReportBase ?? Parent?.Report;

        public event PrintEventHandler BeforePrint;
        public event EventHandler AfterPrint;
        public event PreviewMouseEventHandler PreviewClick;

        public void BeginInit() { }
        public virtual void EndInit() { }

        internal virtual IEnumerable<XRControl> Children => Controls;

        /// <summary>Raises BeforePrint; whether the control prints: not cancelled, and visible
        /// unless the last formatting rule whose condition holds on the report's current row sets
        /// its visibility.</summary>
        internal bool RaiseBeforePrint(XtraReportBase report = null)
        {
            var e = new PrintEventArgs();
            BeforePrint?.Invoke(this, e);
            // Only a rule's Visible setting takes effect here; Formatting.Borders is never
            // applied, whereas DevExpress applies each property a matching rule sets.
            var rule = report == null ? null : FormattingRules.LastOrDefault(r => r.Formatting.Visible != DefaultBoolean.Default && report.Holds(r.Condition));
            return !e.Cancel && (rule == null ? Visible : rule.Formatting.Visible == DefaultBoolean.True);
        }

        /// <summary>Applies this control's bindings and its children's to the current row.</summary>
        internal void Bind(XtraReportBase report)
        {
            foreach (var binding in DataBindings) binding.Apply(this, report);
            foreach (var child in Children) child.Bind(report);
        }

        /// <summary>Raises BeforePrint and adds the printed text to the band's line; what a
        /// subreport prints goes to nested, after the band.</summary>
        internal virtual bool Print(XtraReportBase report, List<string> texts, List<string> nested)
        {
            if (!RaiseBeforePrint(report)) return false;
            if (!string.IsNullOrEmpty(Text)) texts.Add(Text);
            foreach (var child in Children.ToList()) child.Print(report, texts, nested);
            AfterPrint?.Invoke(this, EventArgs.Empty);
            return true;
        }
    }

    public class XRFieldEmbeddableControl : XRControl { }

    public class XRLabel : XRFieldEmbeddableControl
    {
        public XRSummary Summary { get; set; } = new XRSummary();
        public bool AutoWidth { get; set; }
        public ValueSuppressType ProcessDuplicates { get; set; }
        public ProcessDuplicatesMode ProcessDuplicatesMode { get; set; }
        public ValueSuppressType ProcessNullValues { get; set; }
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; }
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRCollection<XRTableCell>(this); }
        public XRCollection<XRTableCell> Cells { get; }
        public double Weight { get; set; }
        internal override IEnumerable<XRControl> Children => Cells.Concat(Controls);
    }

    public class XRTable : XRControl
    {
        public XRTable() { Rows = new XRCollection<XRTableRow>(this); }
        public XRCollection<XRTableRow> Rows { get; }
        internal override IEnumerable<XRControl> Children => Rows.Concat(Controls);
    }

    public class XRPanel : XRControl { }

    /// <summary>
    /// Prints nothing and starts no new page, unlike DevExpress, where a page break forces the
    /// following content onto the next page.
    /// </summary>
    public class XRPageBreak : XRControl { }

    public class XRPictureBox : XRControl
    {
        /// <summary>
        /// Image and ImageUrl never reach the document, which holds printed text only.
        /// </summary>
        public Image Image { get; set; }
        public string ImageUrl { get; set; }
        public ImageSizeMode Sizing { get; set; }
        public ImageAlignment ImageAlignment { get; set; }
    }

    public class XRPageInfo : XRControl
    {
        /// <summary>
        /// Format is never read and no page number or date is produced; only Text prints, while
        /// DevExpress's page info prints the page number or system date.
        /// </summary>
        public string Format { get; set; }
    }

    public class XRRichText : XRControl
    {
        public string Rtf { get; set; }
        /// <summary>
        /// Rtf is kept but never printed, since printing reads only Text; DevExpress prints the
        /// rich text's content.
        /// </summary>
        public string SerializableRtfString { get => Rtf; set => Rtf = value; }
    }

    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }

        internal override bool Print(XtraReportBase report, List<string> texts, List<string> nested)
        {
            if (!base.Print(report, texts, nested)) return false;
            ReportSource?.PrintReport(nested);
            return true;
        }
    }

    public class XRSummary
    {
        public string FormatString { get; set; }
        public SummaryFunc Func { get; set; }
        public SummaryRunning Running { get; set; }
    }

    public enum SummaryFunc { Sum, Count, Min, Max }
    public enum SummaryRunning { None, Group, Report }
    public enum ValueSuppressType { Leave, SuppressAndShrink }
    public enum ProcessDuplicatesMode { Leave, SuppressAndShrink }
    public enum XRColumnSortOrder { None, Ascending, Descending }
    public enum FieldType { None, String, Int32 }

    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, "") { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString;
        }
        public XRBinding(Parameter parameter, string propertyName, string formatString)
        {
            Parameter = parameter; PropertyName = propertyName; FormatString = formatString;
        }

        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
        public string FormatString { get; set; }
        public Parameter Parameter { get; }

        internal void Apply(XRControl control, XtraReportBase report)
        {
            var summary = (control as XRLabel)?.Summary;
            bool summed = Parameter == null && report != null && summary != null && summary.Running != SummaryRunning.None;
            object value = Parameter != null ? Parameter.Value : summed ? report.Summarize(summary, DataMember) : report?.GetCurrentColumnValue(DataMember);
            string format = summed && !string.IsNullOrEmpty(summary.FormatString) ? summary.FormatString : FormatString;
            var property = control.GetType().GetProperty(PropertyName);
            if (property == null) return;
            if (property.PropertyType == typeof(string))
                property.SetValue(control, string.IsNullOrEmpty(format) ? Convert.ToString(value) : string.Format(format, value));
            else if (value != null && property.PropertyType.IsInstanceOfType(value))
                property.SetValue(control, value);
        }
    }

    public class XRBindingCollection : Collection<XRBinding>
    {
        public void AddRange(XRBinding[] bindings) { foreach (var binding in bindings) Add(binding); }
    }

    public class FormattingRule : Component
    {
        public string Name { get; set; }
        public string Condition { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public Formatting Formatting { get; } = new Formatting();
    }

    public class Formatting
    {
        public DefaultBoolean Visible { get; set; } = DefaultBoolean.Default;
        public BorderSide Borders { get; set; }
    }

    public class GroupField
    {
        public GroupField() { }
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; SortOrder = sortOrder; }
        public string FieldName { get; set; }
        public XRColumnSortOrder SortOrder { get; set; } = XRColumnSortOrder.Ascending;
    }

    public delegate void GetValueEventHandler(object sender, GetValueEventArgs e);

    public class GetValueEventArgs : EventArgs
    {
        internal GetValueEventArgs(object row) { Row = row; }
        public object Row { get; }
        public object Value { get; set; }
    }

    public class CalculatedField : Component
    {
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string Expression { get; set; }
        public FieldType FieldType { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public event GetValueEventHandler GetValue;

        /// <summary>
        /// Expression is never evaluated: the value is only what a GetValue handler sets, and null
        /// without one, whereas DevExpress computes the field from its Expression.
        /// </summary>
        internal object Evaluate(object row)
        {
            var e = new GetValueEventArgs(row);
            GetValue?.Invoke(this, e);
            return e.Value;
        }
    }

    public delegate void PreviewMouseEventHandler(object sender, PreviewMouseEventArgs e);

    public class PreviewMouseEventArgs : EventArgs
    {
        public PreviewMouseEventArgs(VisualBrick brick) { Brick = brick; }
        public VisualBrick Brick { get; }
    }
}

namespace DevExpress.XtraPrinting
{
    /// <summary>What a preview hands to a click handler: the clicked control's value.</summary>
    public class VisualBrick
    {
        public object Value { get; set; }
    }
}
