/*
 * Builds a "package updates" section in a rich-edit document. It compares the agent's package list
 * with the server's list and shows the result as a table. CreateUpdateHistoryParagraph is the
 * entry point and runs a fixed sequence. It writes a heading through StatusLine, then loads both
 * XML files and marks each agent package as up to date or out of date. Next it registers the table
 * and paragraph styles and builds the header row. Last it adds one row per package and styles the
 * header. The built table is kept in tableUpdateHistory, because filling and heading styling both
 * work on it. Document edits are marshalled to the control's UI thread with Invoke.
 */
using DevExpress.Data.Helpers;
using DevExpress.Office.Utils;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using Logging;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml;

namespace AgentDiagnosticUI
{
    internal class UpdateHistory
    {
        static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        string _updateHistoryFile = string.Empty;
        /// <summary>
        /// Holds the agent's packages after CreateUpdateHistoryParagraph has filled in their
        /// status. FillUpdateHistoryTable reads from it.
        /// </summary>
        List<UpdateHistoryItem> _updateHistoryListAgent = new List<UpdateHistoryItem>();
        RichEditControl _richEditControl = null;
        /// <summary>
        /// Set by CreateUpdateHistoryTable. It must be set before AddTableHistoryRow or
        /// ApplyHeadingStyle run, since both use it.
        /// </summary>
        Table tableUpdateHistory = null;

        Color summaryLineForeColor = Color.FromArgb(68, 114, 196);
        Color categoryLineForeColor = Color.FromArgb(68, 114, 196);
        Color simpleLineForeColor = Color.Black;

        public UpdateHistory()
            : this(null)
        {
        }

        public UpdateHistory(RichEditControl richEditControl)
        {
            _richEditControl = richEditControl;
        }

        /// <summary>
        /// Reads every Configuration/Tools/Tool/Packages/Package node. A node is kept only when its
        /// Update element parses to a non-zero integer. For example, "1" is kept, while "0", "abc"
        /// or a missing element are skipped. The item takes its Name from an attribute, and its
        /// LongName, Version and Download from child elements, each empty when absent. If the file
        /// is missing or the XML is malformed, the exception is logged and the items read so far
        /// are returned. The caller therefore gets a partial or empty list, never null.
        /// </summary>
        private List<UpdateHistoryItem> LoadUpdateHistoryFromFile(string file)
        {
            Log.Debug(">>");
            List<UpdateHistoryItem> itemsList = new List<UpdateHistoryItem>();
            XmlNodeList updatesList;
            string strPackageName;
            string strLongName;
            string strVersion;
            string strTimestamp;
            string strUpdate;
            int iUpdate;

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(file);
                updatesList = doc.SelectNodes("Configuration/Tools/Tool/Packages/Package");
                
                if (updatesList != null)
                    foreach (XmlNode node in updatesList)
                    {
                        strUpdate = node.SelectSingleNode("Update") == null ? string.Empty : node.SelectSingleNode("Update").InnerText;
                        iUpdate = 0;
                        // TryParse leaves iUpdate at 0 on failure, so an unparsable value counts
                        // the same as "0".
                        int.TryParse(strUpdate, out iUpdate);
                        if (iUpdate != 0)
                        {
                            strPackageName = node.Attributes.GetNamedItem("Name") == null ? string.Empty : node.Attributes.GetNamedItem("Name").InnerText;
                            strLongName = node.SelectSingleNode("LongName") == null ? string.Empty : node.SelectSingleNode("LongName").InnerText;
                            strVersion = node.SelectSingleNode("Version") == null ? string.Empty : node.SelectSingleNode("Version").InnerText;
                            strTimestamp = node.SelectSingleNode("Download") == null ? string.Empty : node.SelectSingleNode("Download").InnerText;
                            if (strPackageName.ToLower() != "vulnerabilities") // it's not an update entry, it just store the last time the vulnerabilities file was updated
                                itemsList.Add(new UpdateHistoryItem(strPackageName, strLongName, strVersion, strTimestamp));
                        }
                    }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            Log.Debug("<<");

            return itemsList;
        }

        /// <summary>
        /// Appends a new paragraph at the end of the document and sets its spacing before and
        /// after.
        /// </summary>
        private void AppendCustomParagraph(float spaceBefore, float spaceAfter)
        {
            _richEditControl.Invoke(new Action(() =>
            {
                DevExpress.XtraRichEdit.API.Native.Paragraph p = _richEditControl.Document.AppendParagraph();
                SetParagraphProperties(p.Range, spaceBefore, spaceAfter);
            }));
        }

        /// <summary>
        /// Sets spacing before and after on every paragraph in the range.
        /// </summary>
        private void SetParagraphProperties(DocumentRange range, float spaceBefore, float spaceAfter)
        {
            _richEditControl.Invoke(new Action(() =>
            {
                ParagraphProperties paragraphStyle = _richEditControl.Document.BeginUpdateParagraphs(range);
                paragraphStyle.SpacingBefore = spaceBefore;
                paragraphStyle.SpacingAfter = spaceAfter;
                _richEditControl.Document.EndUpdateParagraphs(paragraphStyle);
            }));
        }

        /// <summary>
        /// Builds the whole section. The steps must run in this order. CreateStyles adds
        /// "TableGridNumberEight", which CreateUpdateHistoryTable looks up by name. It also adds
        /// "Table Headings Style", which the last step fetches. tableUpdateHistory must exist
        /// before rows are added or the header is styled. Any exception stops the remaining steps
        /// and is only logged.
        /// </summary>
        public void CreateUpdateHistoryParagraph(string file)
        {
            try
            {
                // Adds Update History Section Heading
                StatusLine line1 = new StatusLine(_richEditControl, _richEditControl.Document.Range.End, Properties.Resources.IDS_UpdatesHistory,
                    new Font("Arial", 12, FontStyle.Bold), summaryLineForeColor, string.Empty);

                Branding.IBranding branding = Branding.BrandingFactory.Make();

                _updateHistoryListAgent = LoadUpdateHistoryFromFile(file);
                // The server's list comes from toolcfg_updates.xml, in a folder taken from the
                // branding settings. It is parsed with the same rules as the agent file.
                List<UpdateHistoryItem> _updateHistoryListServer = LoadUpdateHistoryFromFile(string.Format("{0}\\toolcfg_updates.xml", branding.GetString(Branding.BrandingID.PrefpaneAgentUpdateFilePath)));

                foreach (UpdateHistoryItem item in _updateHistoryListAgent)
                {
                    // Matches packages by name, ignoring case. Find returns the first match in the
                    // server list.
                    UpdateHistoryItem hostItem = _updateHistoryListServer.Find(p => p.Name.ToLower() == item.Name.ToLower());
                    if (hostItem != null)
                    {
                        // A server version of "0" always counts as out of date. Otherwise the
                        // versions are compared as exact strings. For example, agent "2.1" against
                        // server "2.1" is up to date, while against "2.10" it is out of date.
                        item.UpdateStatus = hostItem.Version == "0" ?
                            UpdateStatusType.OutOfDate : hostItem.Version == item.Version ?
                            UpdateStatusType.UpToDate : UpdateStatusType.OutOfDate;
                        item.ServerVersion = hostItem.Version;
                        // The server's long name replaces the agent's one, so the table shows the
                        // server's display name for matched packages.
                        item.LongName = hostItem.LongName;
                    }
                    else
                    {
                        // A package the server does not list is shown as out of date. Its server
                        // version is shown as "0".
                        item.UpdateStatus = UpdateStatusType.OutOfDate;
                        item.ServerVersion = "0";
                    }
                }
                           
                CreateStyles();
                tableUpdateHistory = CreateUpdateHistoryTable();
                FillUpdateHistoryTable();
                ApplyHeadingStyle(_richEditControl.Document.ParagraphStyles["Table Headings Style"]);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Adds a one-row, four-column table at the caret to hold the header. The row is filled
        /// with the package, version, status and timestamp captions, and the table gets Arial 8 pt
        /// text, 5 pt paragraph spacing, the grid style and 0.08-inch side padding. The new table
        /// is taken as the last one in the document's table collection. Errors inside are logged,
        /// and the table is still returned.
        /// </summary>
        private Table CreateUpdateHistoryTable()
        {
            Table updateHistory = null;

            _richEditControl.Invoke(new Action(() =>
            {
                Document document = _richEditControl.Document;

                document.Tables.Add(_richEditControl.Document.CaretPosition, 1, 4, AutoFitBehaviorType.AutoFitToWindow);
                updateHistory = document.Tables[document.Tables.Count - 1];

                try
                {
                    try
                    {
                        updateHistory.BeginUpdate();

                        SetParagraphProperties(updateHistory.Range, 5.0f, 5.0f);

                        // Change Font Name
                        CharacterProperties characterProperties = document.BeginUpdateCharacters(updateHistory.Range);
                        characterProperties.FontSize = 8;
                        characterProperties.FontName = "Arial";
                        document.EndUpdateCharacters(characterProperties);

                        // The first header cell keeps the default alignment. The other three
                        // captions are right-aligned through CreateTableHeaderCell.
                        document.InsertSingleLineText(updateHistory[0, 0].Range.Start, Properties.Resources.IDS_PackageName);

                        CreateTableHeaderCell(document, updateHistory, Properties.Resources.IDS_Version, updateHistory[0, 1].Range, ParagraphAlignment.Right);
                        CreateTableHeaderCell(document, updateHistory, Properties.Resources.IDS_Status, updateHistory[0, 2].Range, ParagraphAlignment.Right);
                        CreateTableHeaderCell(document, updateHistory, Properties.Resources.IDS_Timestamp, updateHistory[0, 3].Range, ParagraphAlignment.Right);

                        updateHistory.Style = document.TableStyles["TableGridNumberEight"];
                        // Padding is set in document units, so the inch value is converted first.
                        updateHistory.RightPadding = DevExpress.Office.Utils.Units.InchesToDocumentsF(0.08f);
                        updateHistory.LeftPadding = DevExpress.Office.Utils.Units.InchesToDocumentsF(0.08f);
                    }
                    finally
                    {
                        // Placed in finally so the table's update block is always closed, even if
                        // a step above throws.
                        updateHistory.EndUpdate();
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(ex);
                }
            }));

            return updateHistory;
        }

        /// <summary>
        /// Writes the caption at the start of the cell range, then applies the given alignment to
        /// the paragraphs in that range. The tbl argument is not read.
        /// </summary>
        private void CreateTableHeaderCell(Document doc, Table tbl, string caption, DocumentRange range, ParagraphAlignment aligment)
        {
            _richEditControl.Invoke(new Action(() =>
            {
                try
                {
                    doc.InsertSingleLineText(range.Start, caption);
                    ParagraphProperties paragraphProperties = doc.BeginUpdateParagraphs(range);
                    paragraphProperties.Alignment = aligment;
                    doc.EndUpdateParagraphs(paragraphProperties);
                }
                catch (Exception ex)
                {
                    Log.Error(ex);
                }
            }));
        }

        protected void SetBorderStyle(TableBorder border, Color color, TableBorderLineStyle lineStyle, float lineThickness)
        {
            border.LineColor = color;
            border.LineStyle = lineStyle;
            border.LineThickness = lineThickness;
        }

        /// <summary>
        /// Registers two table styles and one paragraph style. "TableGridNormal" sets Arial, single
        /// line spacing and left alignment. "TableGridNumberEight" inherits from it and adds
        /// 0.75-wide gray single borders on all four outer edges and on the inside lines, with a
        /// transparent cell background. The paragraph style is added last.
        /// </summary>
        protected void CreateStyles()
        {
            _richEditControl.Invoke(new Action(() =>
            {
                try
                {
                    TableStyle tStyleNormal = CreateBasicStyle();
                    _richEditControl.Document.TableStyles.Add(tStyleNormal);
                    TableStyle tStyle = _richEditControl.Document.TableStyles.CreateNew();
                    tStyle.Parent = tStyleNormal;
                    TableBorders borders = tStyle.TableBorders;
                    SetBorderStyle(borders.Bottom, Color.Gray, TableBorderLineStyle.Single, 0.75f);
                    SetBorderStyle(borders.Left, Color.Gray, TableBorderLineStyle.Single, 0.75f);
                    SetBorderStyle(borders.Right, Color.Gray, TableBorderLineStyle.Single, 0.75f);
                    SetBorderStyle(borders.Top, Color.Gray, TableBorderLineStyle.Single, 0.75f);
                    SetBorderStyle(borders.InsideVerticalBorder, Color.Gray, TableBorderLineStyle.Single, 0.75f);
                    SetBorderStyle(borders.InsideHorizontalBorder, Color.Gray, TableBorderLineStyle.Single, 0.75f);
                    tStyle.CellBackgroundColor = Color.Transparent;
                    tStyle.Name = "TableGridNumberEight";
                    _richEditControl.Document.TableStyles.Add(tStyle);
                    _richEditControl.Document.ParagraphStyles.Add(CreateTableParagraphStyle());
                }
                catch (Exception ex)
                {
                    Log.Error(ex);
                }
            }));
        }

        /// <summary>
        /// Creates a bold, black paragraph style named "Table Headings Style". ApplyHeadingStyle
        /// applies it to the header row.
        /// </summary>
        protected ParagraphStyle CreateTableParagraphStyle()
        {
             ParagraphStyle pStyleHeadings = null;

            _richEditControl.Invoke(new Action(() =>
            {
                pStyleHeadings = _richEditControl.Document.ParagraphStyles.CreateNew();
                pStyleHeadings.Bold = true;
                pStyleHeadings.ForeColor = Color.Black;
                pStyleHeadings.Name = "Table Headings Style";
            }));

            return pStyleHeadings;
        }

        protected TableStyle CreateBasicStyle()
        {
            TableStyle tStyleNormal = null;

            _richEditControl.Invoke(new Action(() =>
            {
                tStyleNormal = _richEditControl.Document.TableStyles.CreateNew();
                tStyleNormal.LineSpacingType = ParagraphLineSpacing.Single;
                tStyleNormal.FontName = "Arial";
                tStyleNormal.Alignment = ParagraphAlignment.Left;
                tStyleNormal.Name = "TableGridNormal";
            }));

            return tStyleNormal;
        }

        /// <summary>
        /// Paints the header row's cells light gray and gives its paragraphs the heading style. It
        /// relies on the header still being the table's first row.
        /// </summary>
        private void ApplyHeadingStyle(ParagraphStyle pStyleHeadings)
        {
            _richEditControl.Invoke(new Action(() =>
            {
                Document document = _richEditControl.Document;
                foreach (TableCell cell in tableUpdateHistory.Rows.First.Cells)
                    cell.BackgroundColor = Color.LightGray;

                ParagraphProperties paragraphStyle = document.BeginUpdateParagraphs(tableUpdateHistory.Rows.First.Range);
                paragraphStyle.Style = pStyleHeadings;
                document.EndUpdateParagraphs(paragraphStyle);
            }));
        }

        /// <summary>
        /// Sets the text colour and highlight for every character in the row.
        /// </summary>
        protected void SetCellColor(TableRow row, Color foreColor, Color backgroundColor)
        {
            _richEditControl.Invoke(new Action(() =>
            {
                {
                    CharacterProperties cs = _richEditControl.Document.BeginUpdateCharacters(row.Range);
                    cs.ForeColor = foreColor;
                    cs.BackColor = backgroundColor;
                    _richEditControl.Document.EndUpdateCharacters(cs);
                }
            }));
        }

        /// <summary>
        /// Appends one row. The columns hold the long name, the agent version, the status text and
        /// the Download value. Out-of-date rows are drawn in red and all other rows in black.
        /// </summary>
        private void AddTableHistoryRow(UpdateHistoryItem update)
        {
            _richEditControl.Invoke(new Action(() =>
            {
                Document document = _richEditControl.Document;
                try
                {
                    tableUpdateHistory.BeginUpdate();
                    TableRow row = tableUpdateHistory.Rows.Append();

                    document.InsertSingleLineText(row[0].Range.Start, update.LongName);
                    document.InsertSingleLineText(row[1].Range.Start, update.Version);
                    document.InsertSingleLineText(row[2].Range.Start, update.UpdateStatusText);
                    document.InsertSingleLineText(row[3].Range.Start, update.Download);

                    if (update.UpdateStatus == UpdateStatusType.OutOfDate)
                        SetCellColor(row, Color.Red, Color.Transparent);
                    else
                        SetCellColor(row, Color.Black, Color.Transparent);
                }
                finally
                {
                    tableUpdateHistory.EndUpdate();
                }
            }));
        }

        private void FillUpdateHistoryTable()
        {
            foreach (UpdateHistoryItem updateEntry in _updateHistoryListAgent)
            {
                // Compared after upper-casing, so any letter case of this package name is left out
                // of the table.
                if (updateEntry.Name.ToUpper() != "MACPATCHES") // we don't care about Patch History
                    AddTableHistoryRow(updateEntry);
            }
        }
        
    }

    /// <summary>
    /// Holds one package entry from the update XML, together with its comparison against the
    /// server. Status starts as NA until CreateUpdateHistoryParagraph sets it.
    /// </summary>
    public class UpdateHistoryItem
    {
        public UpdateHistoryItem() : this(string.Empty, string.Empty, string.Empty, string.Empty )
        {

        }

        public UpdateHistoryItem(string name, string longName, string version, string timestamp)
        {
            Name = name;
            LongName = longName;
            Version = version;
            Download = timestamp;
            UpdateStatus = UpdateStatusType.NA;
        }

        public string Name { get; set; }
        public string LongName { get; set; }
        public string Version { get; set; }
        public string Download { get; set; }
        public UpdateStatusType UpdateStatus { get; set; }
        /// <summary>
        /// Stays null unless the comparison sets it. It is "0" when the server does not list the
        /// package.
        /// </summary>
        public string ServerVersion { get; set; }

        /// <summary>
        /// Turns the status into the text shown in the table. NA, or any other value, gives the NA
        /// resource. For OutOfDate the server version is put into the resource format. For example,
        /// a package missing on the server is formatted with "0".
        /// </summary>
        public string UpdateStatusText
        {
            get
            {
                string statusText = Properties.Resources.IDS_NA;

                switch (UpdateStatus)
                {
                    case UpdateStatusType.UpToDate:
                        statusText = Properties.Resources.IDS_UpToDate;
                        break;

                    case UpdateStatusType.OutOfDate:
                        statusText = string.Format(Properties.Resources.IDS_OutOfDate, ServerVersion);
                        break;
                }

                return statusText;
            }
        }
    }
}
