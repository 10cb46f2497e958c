// Stand-in for DevExpress WinForms (no registry serves it): the XtraRichEdit control and its document API, written
// from the project's callers. The document edits the text of a WinForms RichTextBox; positions and ranges follow
// later inserts; a table is one text line a row with its cells split by tabs.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
    public enum RichEditViewType { Simple }

    /// <summary>
    /// Unlike DevExpress, whose RichEditControl is its own control and not a RichTextBox, this
    /// class inherits RichTextBox, so its text, selection and Rtf members come from WinForms.
    /// </summary>
    public class RichEditControl : RichTextBox
    {
        public RichEditControl() { Document = new Document(this); }
        public Document Document { get; }
        public string RtfText { get => Rtf; set => Rtf = value; }
        public RichEditViewType ActiveViewType { get; set; }
        public new XtraEditors.Controls.BorderStyles BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? XtraEditors.Controls.BorderStyles.NoBorder : XtraEditors.Controls.BorderStyles.Default;
            set => base.BorderStyle = value == XtraEditors.Controls.BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D;
        }
        public RichEditControlOptions Options { get; } = new RichEditControlOptions();
        public bool ShowCaretInReadOnly { get; set; } = true;
    }
    public class RichEditControlOptions
    {
        public RichEditMailMergeOptions MailMerge { get; } = new RichEditMailMergeOptions();
    }
    public class RichEditMailMergeOptions
    {
        public bool KeepLastParagraph { get; set; }
    }
}

namespace DevExpress.XtraRichEdit.Localization
{
    public enum XtraRichEditStringId { FileExportPdf, FileExportHtml, FileExportMht, FileExportRtf, FileExportTxt }
    public static class XtraRichEditLocalizer
    {
        /// <summary>
        /// Builds the string from the enum name without its "FileExport" prefix plus " File", so
        /// FileExportPdf gives "Pdf File"; DevExpress returns its localized caption instead.
        /// </summary>
        public static string GetString(XtraRichEditStringId id) => id.ToString().Substring("FileExport".Length) + " File";
    }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    public enum ParagraphAlignment { Left, Right, Center }
    public enum ParagraphLineSpacing { Single, Multiple }
    public enum TableBorderLineStyle { None, Single }
    public enum AutoFitBehaviorType { AutoFitToContents, AutoFitToWindow }

    public class DocumentPosition
    {
        internal int Offset;
        internal readonly bool End;
        internal DocumentPosition(int offset, bool end) { Offset = offset; End = end; }
        public override string ToString() => Offset.ToString();
    }

    public class DocumentRange
    {
        internal DocumentRange(DocumentPosition start, DocumentPosition end) { Start = start; End = end; }
        public DocumentPosition Start { get; }
        public DocumentPosition End { get; }
        internal int Length => End.Offset - Start.Offset;
    }

    public class Paragraph
    {
        internal Paragraph(DocumentRange range) { Range = range; }
        public DocumentRange Range { get; }
    }

    public class CharacterProperties
    {
        internal DocumentRange Range;
        public string FontName { get; set; }
        public float? FontSize { get; set; }
        public bool? Bold { get; set; }
        public bool? Italic { get; set; }
        public Color? ForeColor { get; set; }
        public Color? BackColor { get; set; }
    }

    public class ParagraphProperties
    {
        internal DocumentRange Range;
        public ParagraphAlignment? Alignment { get; set; }
        public float? LeftIndent { get; set; }
        public float? RightIndent { get; set; }
        public float? SpacingBefore { get; set; }
        public float? SpacingAfter { get; set; }
        public ParagraphLineSpacing? LineSpacingType { get; set; }
        public ParagraphStyle Style { get; set; }
    }

    public class ParagraphStyle : ParagraphProperties
    {
        public string Name { get; set; }
        public Color? ForeColor { get; set; }
        public bool? Bold { get; set; }
    }

    public class TableBorder
    {
        public Color LineColor { get; set; }
        public TableBorderLineStyle LineStyle { get; set; }
        public float LineThickness { get; set; }
    }
    public class TableBorders
    {
        public TableBorder Top { get; } = new TableBorder();
        public TableBorder Bottom { get; } = new TableBorder();
        public TableBorder Left { get; } = new TableBorder();
        public TableBorder Right { get; } = new TableBorder();
        public TableBorder InsideHorizontalBorder { get; } = new TableBorder();
        public TableBorder InsideVerticalBorder { get; } = new TableBorder();
    }

    public class TableStyle
    {
        public string Name { get; set; }
        public ParagraphLineSpacing? LineSpacingType { get => ParagraphProperties.LineSpacingType; set => ParagraphProperties.LineSpacingType = value; }
        public ParagraphAlignment? Alignment { get => ParagraphProperties.Alignment; set => ParagraphProperties.Alignment = value; }
        public string FontName { get => CharacterProperties.FontName; set => CharacterProperties.FontName = value; }
        public TableStyle Parent { get; set; }
        public TableBorders TableBorders { get; } = new TableBorders();
        public Color CellBackgroundColor { get; set; }
        public CharacterProperties CharacterProperties { get; } = new CharacterProperties();
        public ParagraphProperties ParagraphProperties { get; } = new ParagraphProperties();
    }

    public class StyleCollection<T> : List<T> where T : new()
    {
        readonly Func<T, string> name;
        internal StyleCollection(Func<T, string> name) { this.name = name; }
        public T this[string styleName] => this.LastOrDefault(s => name(s) == styleName);
        public T CreateNew() => new T();
    }

    public class TableCell
    {
        internal TableCell(DocumentRange range) { Range = range; }
        public DocumentRange Range { get; }
        public Color BackgroundColor { get; set; }
    }

    public class TableRow
    {
        public List<TableCell> Cells { get; } = new List<TableCell>();
        public TableCell this[int column] => Cells[column];
        public DocumentRange Range => new DocumentRange(Cells[0].Range.Start, Cells[Cells.Count - 1].Range.End);
    }

    public class TableRowCollection : List<TableRow>
    {
        readonly Table table;
        internal TableRowCollection(Table table) { this.table = table; }
        public TableRow First => this[0];
        /// <summary>Adds a row after the last one.</summary>
        public TableRow Append() => table.AddRow(this[Count - 1].Range.End.Offset + 1);
    }

    public class Table
    {
        readonly Document doc;
        readonly int columns;
        internal Table(Document doc, int at, int rows, int columns)
        {
            this.doc = doc; this.columns = columns; Rows = new TableRowCollection(this);
            for (int r = 0; r < rows; r++) at = AddRow(at).Range.End.Offset + 1;
        }
        internal TableRow AddRow(int at)
        {
            doc.Insert(at, new string('\t', columns - 1) + "\n");
            var row = new TableRow();
            for (int c = 0; c < columns; c++) row.Cells.Add(new TableCell(new DocumentRange(doc.Pos(at + c, false), doc.Pos(at + c, true))));
            Rows.Add(row);
            return row;
        }
        public TableRowCollection Rows { get; }
        public TableCell this[int row, int column] => Rows[row][column];
        public DocumentRange Range => new DocumentRange(Rows[0].Range.Start, Rows[Rows.Count - 1].Range.End);
        public TableStyle Style { get; set; }
        public float LeftPadding { get; set; }
        public float RightPadding { get; set; }
        /// <summary>
        /// Both do nothing here, unlike DevExpress, where table changes made between them are
        /// applied together at EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }

    public class TableCollection : List<Table>
    {
        readonly Document doc;
        internal TableCollection(Document doc) { this.doc = doc; }
        /// <summary>
        /// autoFit is ignored here; DevExpress sizes the new table's columns by it.
        /// </summary>
        public Table Add(DocumentPosition pos, int rows, int columns, AutoFitBehaviorType autoFit)
        {
            var t = new Table(doc, pos.Offset, rows, columns);
            Add(t);
            return t;
        }
    }

    public class Hyperlink
    {
        public string NavigateUri { get; set; }
    }

    /// <summary>A picture for the document; the text box the stand-in edits holds no pictures, so none is inserted.</summary>
    public class DocumentImageSource
    {
        public static DocumentImageSource FromFile(string path) => new DocumentImageSource();
    }
    public class DocumentImage
    {
        internal DocumentImage(DocumentRange range) { Range = range; }
        public DocumentRange Range { get; }
    }

    public class Document
    {
        readonly RichTextBox box;
        readonly List<DocumentPosition> positions = new List<DocumentPosition>();
        internal Document(RichTextBox box) { this.box = box; Tables = new TableCollection(this); CaretPosition = Pos(0, false); }
        public TableCollection Tables { get; }
        public StyleCollection<TableStyle> TableStyles { get; } = new StyleCollection<TableStyle>(s => s.Name);
        public StyleCollection<ParagraphStyle> ParagraphStyles { get; } = new StyleCollection<ParagraphStyle>(s => s.Name);
        public DocumentRange Range => new DocumentRange(Pos(0, false), Pos(box.TextLength, true));
        public DocumentPosition CaretPosition { get; set; }

        internal DocumentPosition Pos(int offset, bool end) { var p = new DocumentPosition(offset, end); positions.Add(p); return p; }
        /// <summary>Inserts text; positions after it (and range ends at it) move along.</summary>
        internal DocumentRange Insert(int at, string text)
        {
            at = Math.Max(0, Math.Min(at, box.TextLength));
            box.Select(at, 0);
            box.SelectedText = text;
            foreach (var p in positions) if (p.Offset > at || (p.Offset == at && p.End)) p.Offset += text.Length;
            return new DocumentRange(Pos(at, false), Pos(at + text.Length, true));
        }
        public DocumentRange AppendText(string text) => Insert(box.TextLength, text);
        public DocumentRange InsertText(DocumentPosition pos, string text) => Insert(pos.Offset, text);
        public DocumentRange InsertSingleLineText(DocumentPosition pos, string text) => Insert(pos.Offset, text.Replace("\r", "").Replace("\n", " "));
        public Paragraph AppendParagraph() { Insert(box.TextLength, "\n"); return new Paragraph(new DocumentRange(Pos(box.TextLength, false), Pos(box.TextLength, true))); }
        public Paragraph InsertParagraph(DocumentPosition pos)
        {
            int at = pos.Offset;
            Insert(at, "\n");
            return new Paragraph(new DocumentRange(Pos(at + 1, false), Pos(at + 1, true)));
        }
        /// <summary>
        /// The range is ignored and no link is made in the text, unlike DevExpress, which turns the
        /// range into a hyperlink.
        /// </summary>
        public Hyperlink CreateHyperlink(DocumentRange range) => new Hyperlink();
        public DocumentImage InsertImage(DocumentPosition pos, DocumentImageSource source) => new DocumentImage(new DocumentRange(Pos(pos.Offset, false), Pos(pos.Offset, true)));
        public void BeginUpdate() { }
        public void EndUpdate() { }

        public CharacterProperties BeginUpdateCharacters(DocumentRange range) => new CharacterProperties { Range = range };
        /// <summary>Applies the set font, colours to the range's text.</summary>
        public void EndUpdateCharacters(CharacterProperties cp)
        {
            box.Select(cp.Range.Start.Offset, cp.Range.Length);
            // When the range mixes fonts, SelectionFont is null, so every property left unset
            // takes the box's default font across the whole range; DevExpress leaves unset
            // properties of each run as they were.
            var f = box.SelectionFont ?? box.Font;
            var style = (cp.Bold ?? f.Bold ? FontStyle.Bold : 0) | (cp.Italic ?? f.Italic ? FontStyle.Italic : 0);
            box.SelectionFont = new Font(cp.FontName ?? f.FontFamily.Name, cp.FontSize ?? f.Size, style);
            if (cp.ForeColor.HasValue) box.SelectionColor = cp.ForeColor.Value;
            if (cp.BackColor.HasValue) box.SelectionBackColor = cp.BackColor.Value;
        }
        public ParagraphProperties BeginUpdateParagraphs(DocumentRange range) => new ParagraphProperties { Range = range };
        /// <summary>Applies alignment and indents (document units, 1/300 inch) to the range's paragraphs.</summary>
        public void EndUpdateParagraphs(ParagraphProperties pp)
        {
            // Only alignment and indents are applied here; spacing, line spacing and Style are
            // ignored, unlike DevExpress. Indents become pixels at 96 per inch, so 300 units (one
            // inch) give 96.
            box.Select(pp.Range.Start.Offset, pp.Range.Length);
            if (pp.Alignment.HasValue) box.SelectionAlignment = pp.Alignment == ParagraphAlignment.Right ? HorizontalAlignment.Right : pp.Alignment == ParagraphAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            if (pp.LeftIndent.HasValue) box.SelectionIndent = (int)(pp.LeftIndent.Value * 96 / 300);
            if (pp.RightIndent.HasValue) box.SelectionRightIndent = (int)(pp.RightIndent.Value * 96 / 300);
        }
    }
}

namespace DevExpress.Office.Utils
{
    public static class Units
    {
        /// <summary>Document units are 1/300 inch.</summary>
        public static float InchesToDocumentsF(float inches) => inches * 300f;
    }
}
