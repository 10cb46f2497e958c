/*
 * Builds a diagnostics report inside a DevExpress RichEditControl. It always writes a header table
 * with the agent name and the generation time. When the troubleshooter zip archive can be
 * unpacked, it then adds a summary table of values read from XML files in the unpacked folder, an
 * update-history section and a hyperlink to the archive. Init derives the archive path from the
 * server and session IDs, and Load appends the sections in order and deletes the temporary unpack
 * folder at the end. Document edits are marshalled through richEditControl.Invoke, and each step
 * logs its exceptions instead of rethrowing, so missing data shows as the not-available resource
 * text.
 */
using System;
using System.Linq;
using System.Text;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit;
using DevExpress.Office.Utils;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Drawing;
using CrmiModuleLib;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using Table = DevExpress.XtraRichEdit.API.Native.Table;

namespace AgentDiagnosticUI
{
    /// <summary>
    /// Generates the Diagnostics Summary report
    /// </summary>
    public class DiagnosticsSummary
    {
        /// <summary>
        /// Class-wide logger, keyed by the declaring type found through reflection.
        /// </summary>
        private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// RGB colour shared by every section heading written through StatusLine.
        /// </summary>
        private readonly Color summaryLineForeColor = Color.FromArgb(68, 114, 196);

        /// <summary>
        /// Zip archive that gets unpacked and linked; the constructor sets it, and Init replaces it
        /// with a path built from the server and session IDs.
        /// </summary>
        private string TroubleShooterArchive = string.Empty;
        /// <summary>
        /// Stays empty until UnpackTroubleShooterArchive sets it, so every Get* reader and the
        /// update-history call must run after unpacking.
        /// </summary>
        private string TroubleShooterUnpackPath = string.Empty;
        /// <summary>
        /// Set by Init; GetLastScan uses it in an XPath filter, and the schedule and relay readers
        /// use it in a folder name.
        /// </summary>
        private string SessionID = string.Empty;
        private string ServerID = string.Empty;
        private string AgentName = string.Empty;

        /// <summary>
        /// Target document; the private methods that edit it wrap their work in Invoke so it runs
        /// on the control's thread.
        /// </summary>
        private RichEditControl richEditControl;
        /// <summary>
        /// Bound to the same control in the constructor; Load uses it to write the update-history
        /// section.
        /// </summary>
        private UpdateHistory updateHistory;
        /// <summary>
        /// Second table, filled from the unpacked archive.
        /// </summary>
        private Table tableSummary;
        /// <summary>
        /// Header table with the agent name and the timestamp; it is built before any unpacking.
        /// </summary>
        private Table tableReportSummary;

        /// <summary>
        /// Chains down to the full constructor with a null control.
        /// </summary>
        public DiagnosticsSummary()
            : this(null)
        {
        }

        public DiagnosticsSummary(RichEditControl richEditControl)
            : this(richEditControl, string.Empty)
        {
        }

        public DiagnosticsSummary(RichEditControl richEditControl, string troubleShooterArchive)
            : this(richEditControl, troubleShooterArchive, string.Empty)
        {
        }

        /// <summary>
        /// Stores the control and the archive path, and creates the UpdateHistory writer for the
        /// same control.
        /// </summary>
        public DiagnosticsSummary(RichEditControl richEditControl, string troubleShooterArchive, string troubleShooterUnpackPath)
        {
            this.richEditControl = richEditControl;
            TroubleShooterArchive = troubleShooterArchive;
            updateHistory = new UpdateHistory(this.richEditControl);
        }

        /// <summary>
        /// Must be set by the caller before Load, since FillSummaryTable reads it as is; the five
        /// properties below are overwritten by FillSummaryTable with values read from the archive.
        /// </summary>
        public string BuildNumber { get; set; }
        public string LastScan { get; set; }
        public string LastUpdate { get; set; }
        public string ScanSchedule { get; set; }
        public string UpdateSchedule { get; set; }
        public string Relay { get; set; }

        /// <summary>
        /// Copies the current recurrence out of the config into a RecurrenceData. The type code
        /// chooses which getter is called and which sub-structure is filled; other types leave only
        /// Time and RecType set. On an exception the partly filled result is still returned after
        /// logging.
        /// </summary>
        public static RecurrenceData GetAgentRecurrenceDetails(AgentRecurrenceConfig agentReccurence)
        {
            var result = new RecurrenceData();

            try
            {
                result.Time = agentReccurence.RecurrenceTime;
                // The raw integer type code is cast straight to the enum, so only the four listed
                // values reach a case.
                result.RecType = (RecurrenceType)agentReccurence.RecurrenceType;

                switch (result.RecType)
                {
                    case RecurrenceType.DAILY:
                        int days = 0;
                        agentReccurence.GetRecurrenceDaily(ref days);
                        result.Daily.period = days;
                        break;

                    case RecurrenceType.WEEKLY:
                        int repeat = 0;
                        string weekDays = string.Empty;
                        agentReccurence.GetRecurrenceWeekly(out repeat, out weekDays);
                        result.Weekly.period = repeat;
                        result.Weekly.days = weekDays;
                        break;

                    case RecurrenceType.MONTHLY_EXACT_DAY:
                        int day = 0;
                        int exactday = 0;
                        // The getter's second out value goes into period and the first into day.
                        agentReccurence.GetRecurrenceMonthlyExactDay(ref day, ref exactday);
                        result.MonthlyExactDay.day = day;
                        result.MonthlyExactDay.period = exactday;
                        break;
                    case RecurrenceType.MONTHLY_ORDINAL_DAY:
                        int ordinal = 0;
                        int dayname = 0;
                        int repety = 0;
                        // Ordinal, day name and repeat count map one-to-one onto the
                        // MonthlyOrdinalDay fields.
                        agentReccurence.GetRecurrenceMonthlyOrdinalDay(ref ordinal, ref dayname, ref repety);
                        result.MonthlyOrdinalDay.ordinal = ordinal;
                        result.MonthlyOrdinalDay.dayName = dayname;
                        result.MonthlyOrdinalDay.period = repety;
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex); ;
            }

            return result;
        }

        /// <summary>
        /// Must run before Load so the IDs used in the archive path, the XPath and the header table
        /// are set. For example, ServerID "S1" and session "42" give "&lt;patch
        /// path&gt;\Servers\S1\trouble_42.zip"; Replace then collapses any doubled backslash, such
        /// as one left by a branding path that ends in a backslash.
        /// </summary>
        public void Init(string serverID, string session, string agentName)
        {
            ServerID = serverID;
            SessionID = session;
            AgentName = agentName;

            Branding.IBranding breanding = Branding.BrandingFactory.Make();
            TroubleShooterArchive = string.Format(@"{0}\Servers\{1}\trouble_{2}.zip", breanding.GetString(Branding.BrandingID.PATCH_MANAGEMENT_PATH), ServerID, SessionID).Replace(@"\\", @"\");
        }

        /// <summary>
        /// The header is written in every case. The remaining sections need failed to be false and
        /// the unpack to report success, and an exception in any step skips the steps after it.
        /// </summary>
        public void Load(bool failed)
        {
            try
            {
                AddReportSummary();

                if (!failed && UnpackTroubleShooterArchive())
                {
                    // add body strings
                    new StatusLine(richEditControl, richEditControl.Document.Range.End, Properties.Resources.IDS_Summary, new Font("Arial", 12, FontStyle.Bold), summaryLineForeColor, string.Empty);
                    // Fills its rows from the unpacked files, so it has to come after the unpack
                    // and before the temp folder is removed.
                    AddSummaryTable();

                    if (updateHistory != null)
                    {
                        // Reads the same toolcfg_updates.xml that GetUpdateSchedule parses for the
                        // schedule row.
                        updateHistory.CreateUpdateHistoryParagraph(string.Format(@"{0}\Data\toolcfg_updates.xml", TroubleShooterUnpackPath));
                    }

                    AddTroubleshooterArchiveDetails();
                    // Runs last, because each earlier step reads from the unpacked folder.
                    RemoteTroubleShooterTempFolder();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Runs the given extractor hidden with an "x" command and a -o output switch, then blocks
        /// until it exits. Source C:\a.zip and destination C:\T\a give the arguments: x "C:\a.zip"
        /// -o"C:\T\a". The exit code is not read, so a failed extraction only shows up later as
        /// missing files.
        /// </summary>
        public void ExtractFile(string zipExePath, string source, string destination)
        {
            try
            {
                ProcessStartInfo zip = new ProcessStartInfo()
                {
                    WindowStyle = ProcessWindowStyle.Hidden,
                    FileName = zipExePath,
                    Arguments = "x \"" + source + "\" -o\"" + destination + "\"",
                };
                Process proc = Process.Start(zip);
                proc.WaitForExit();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Recursively deletes the unpack folder. When the path is still empty or already gone,
        /// Directory.Exists is false and nothing happens.
        /// </summary>
        public void RemoteTroubleShooterTempFolder()
        {
            try
            {
                if (Directory.Exists(TroubleShooterUnpackPath))
                {
                    Directory.Delete(TroubleShooterUnpackPath, true);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// CreateStyles must come before any table is built, because CreateSummaryTable looks up
        /// "TableGridNumberEight" by name. The paragraph that follows adds space above the report
        /// title.
        /// </summary>
        private void AddReportSummary()
        {
            try
            {
                CreateStyles();
                AppendCustomParagraph(50, 30);
                new StatusLine(richEditControl, richEditControl.Document.Range.End, Properties.Resources.IDS_ReportTitle, new Font("Arial", 12, FontStyle.Bold), summaryLineForeColor, string.Empty);

                AddReportSummaryTable();
            }
            catch (Exception ex)
            { Log.Error(ex); }
        }

        /// <summary>
        /// Appends an empty paragraph with the given spacing; it is used as a gap in front of the
        /// section headings.
        /// </summary>
        private void AppendCustomParagraph(float spaceBefore, float spaceAfter)
        {
            richEditControl.Invoke(new Action(() =>
            {
                Paragraph p = richEditControl.Document.AppendParagraph();
                SetParagraphProperties(p.Range, spaceBefore, spaceAfter);
            }));
        }

        /// <summary>
        /// Begin/EndUpdateParagraphs must stay paired. This is also called from code that is
        /// already inside an Invoke; on the UI thread Invoke runs the delegate at once, so the
        /// nested call completes before the caller goes on.
        /// </summary>
        private void SetParagraphProperties(DocumentRange range, float spaceBefore, float spaceAfter)
        {
            richEditControl.Invoke(new Action(() =>
            {
                ParagraphProperties properties = richEditControl.Document.BeginUpdateParagraphs(range);
                properties.SpacingBefore = spaceBefore;
                properties.SpacingAfter = spaceAfter;
                richEditControl.Document.EndUpdateParagraphs(properties);
            }));
        }

        /// <summary>
        /// Uses the same table builder as the header table and differs only in how the table is
        /// filled.
        /// </summary>
        private void AddSummaryTable()
        {
            try
            {
                tableSummary = CreateSummaryTable();
                FillSummaryTable();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Keeps the new table in tableReportSummary so FillReportSummaryTable can write into it.
        /// </summary>
        private void AddReportSummaryTable()
        {
            try
            {
                tableReportSummary = CreateSummaryTable();
                FillReportSummaryTable();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Adds "TroubleShooter Archive" body strings (hyperlink)
        /// </summary>
        private void AddTroubleshooterArchiveDetails()
        {
            // Spacing, then a heading, then a smaller gap, then the archive path as a link.
            AppendCustomParagraph(30, 30);
            new StatusLine(richEditControl, richEditControl.Document.Range.End, Properties.Resources.IDS_TroubleShooterArchive, new Font("Arial", 12, FontStyle.Bold), summaryLineForeColor, string.Empty);
            AppendCustomParagraph(5, 5);
            richEditControl.Invoke(new Action(() =>
            {
                // AppendText returns the range of the inserted path, and that exact range becomes
                // a hyperlink pointing to the same path.
                DocumentRange range = richEditControl.Document.AppendText(TroubleShooterArchive);
                richEditControl.Document.CreateHyperlink(range).NavigateUri = TroubleShooterArchive;
            }));
        }

        /// <summary>
        /// Appends a one-row, two-column table at the end of the document and reads it back as the
        /// last table in the collection. Inside one BeginUpdate/EndUpdate it sets spacing, an
        /// 8-point Arial font, the custom grid style and 0.08-inch side padding converted to
        /// document units. The local variable is assigned inside the delegate, and Invoke returns
        /// only after the delegate has run, so the table is set when it is returned.
        /// </summary>
        private Table CreateSummaryTable()
        {
            Table tableSummary = null;

            richEditControl.Invoke(new Action(() =>
            {
                Document doc = richEditControl.Document;
                doc.Tables.Add(richEditControl.Document.Range.End, 1, 2, AutoFitBehaviorType.AutoFitToWindow);
                tableSummary = doc.Tables[doc.Tables.Count - 1];
                try
                {
                    tableSummary.BeginUpdate();
                    SetParagraphProperties(tableSummary.Range, 5, 5);
                    var characterProperties = doc.BeginUpdateCharacters(tableSummary.Range);
                    characterProperties.FontSize = 8;
                    characterProperties.FontName = "Arial";
                    doc.EndUpdateCharacters(characterProperties);
                    // The lookup by name needs CreateStyles to have added this style first.
                    tableSummary.Style = doc.TableStyles["TableGridNumberEight"];
                    tableSummary.RightPadding = Units.InchesToDocumentsF(0.08f);
                    tableSummary.LeftPadding = Units.InchesToDocumentsF(0.08f);
                }
                finally
                {
                    tableSummary.EndUpdate();
                }
            }));

            return tableSummary;
        }

        /// <summary>
        /// Sets colour, style and thickness on one border. A failure is logged here, so the other
        /// borders in CreateStyles are still styled.
        /// </summary>
        private void SetBorderStyle(TableBorder border, Color color, TableBorderLineStyle lineStyle, float lineThickness)
        {
            try
            {
                border.LineColor = color;
                border.LineStyle = lineStyle;
                border.LineThickness = lineThickness;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Registers the basic "TableGridNormal" style first so the grid style can name it as
        /// Parent and inherit its font, alignment and line spacing. It then adds the bordered
        /// "TableGridNumberEight" style and a bold paragraph style. Errors are logged inside the
        /// UI-thread delegate.
        /// </summary>
        private void CreateStyles()
        {
            richEditControl.Invoke(new Action(() =>
            {
                try
                {
                    //create style with basic properties needed for building of further styles
                    TableStyle basicStyle = CreateBasicStyle();
                    richEditControl.Document.TableStyles.Add(basicStyle);

                    //create style for table based on previously created basic style 
                    TableStyle style = richEditControl.Document.TableStyles.CreateNew();
                    style.Parent = basicStyle;
                    TableBorders borders = style.TableBorders;

                    // All six border edges get the same gray, single, 0.75-thick line.
                    SetBorderStyle(borders.Bottom, Color.Gray, TableBorderLineStyle.Single, 0.75f);
                    SetBorderStyle(borders.Left, Color.Gray, TableBorderLineStyle.Single, 0.75f);
                    SetBorderStyle(borders.Right, Color.Gray, TableBorderLineStyle.Single, 0.75f);
                    SetBorderStyle(borders.Top, Color.Gray, TableBorderLineStyle.Single, 0.75f);
                    SetBorderStyle(borders.InsideVerticalBorder, Color.Gray, TableBorderLineStyle.Single, 0.75f);
                    SetBorderStyle(borders.InsideHorizontalBorder, Color.Gray, TableBorderLineStyle.Single, 0.75f);

                    // A transparent cell background lets SetCellColor's per-cell colour show,
                    // which is how the caption column turns light gray.
                    style.CellBackgroundColor = Color.Transparent;
                    style.Name = "TableGridNumberEight";
                    richEditControl.Document.TableStyles.Add(style);
                    richEditControl.Document.ParagraphStyles.Add(CreateTableParagraphStyle());
                }
                catch (Exception ex)
                {
                    Log.Error(ex);
                }
            }));
        }

        /// <summary>
        /// Builds the bold, black "Table Headings Style"; it is called from inside CreateStyles'
        /// Invoke.
        /// </summary>
        private ParagraphStyle CreateTableParagraphStyle()
        {
            ParagraphStyle style = null;
            richEditControl.Invoke(new Action(() =>
            {
                style = richEditControl.Document.ParagraphStyles.CreateNew();
                style.Bold = true;
                style.ForeColor = Color.Black;
                style.Name = "Table Headings Style";
            }));
            return style;
        }

        /// <summary>
        /// Base table style that carries Arial, left alignment and single line spacing, which the
        /// grid style inherits.
        /// </summary>
        private TableStyle CreateBasicStyle()
        {
            TableStyle style = null;
            richEditControl.Invoke(new Action(() =>
            {
                style = richEditControl.Document.TableStyles.CreateNew();
                style.ParagraphProperties.LineSpacingType = ParagraphLineSpacing.Single;
                style.CharacterProperties.FontName = "Arial";
                style.ParagraphProperties.Alignment = ParagraphAlignment.Left;
                style.Name = "TableGridNormal";
            }));
            return style;
        }

        /// <summary>
        /// Has no Invoke of its own, because its only caller already runs inside the control's
        /// Invoke. The text colour is set through a character update on the cell range, and the
        /// fill is set on the cell.
        /// </summary>
        private void SetCellColor(TableCell cell, Color foreColor, Color backgroundColor)
        {
            CharacterProperties appearance = richEditControl.Document.BeginUpdateCharacters(cell.Range);
            appearance.ForeColor = foreColor;
            cell.BackgroundColor = backgroundColor;
            richEditControl.Document.EndUpdateCharacters(appearance);
        }

        /// <summary>
        /// The first row reuses the table's built-in row (newRow false), and the rest append rows.
        /// The assignments inside the arguments also store each read value in the matching public
        /// property.
        /// </summary>
        private void FillSummaryTable()
        {
            AddReportSummaryTableRow(tableSummary, Properties.Resources.IDS_BuildNumber, BuildNumber, false);
            AddReportSummaryTableRow(tableSummary, Properties.Resources.IDS_LastScan, LastScan = GetLastScan(), true);
            AddReportSummaryTableRow(tableSummary, Properties.Resources.IDS_LastUpdated, LastUpdate = GetLastUpdate(), true);
            AddReportSummaryTableRow(tableSummary, Properties.Resources.IDS_ScanSchedule, ScanSchedule = GetScanSchedule(), true);
            AddReportSummaryTableRow(tableSummary, Properties.Resources.IDS_UpdateSchedule, UpdateSchedule = GetUpdateSchedule(), true);
            AddReportSummaryTableRow(tableSummary, Properties.Resources.IDS_Relay, Relay = GetRelayPath(), true);
        }

        /// <summary>
        /// With newRow false it writes into the table's first row; with true it appends a row. The
        /// caption goes in column 0 on gray, and the value in column 1. A null value becomes the
        /// not-available text. The value is split on ';' so each piece gets its own line: "- A;- B"
        /// gives two paragraphs in the value cell.
        /// </summary>
        private void AddReportSummaryTableRow(Table table, string caption, string value, bool newRow)
        {
            richEditControl.Invoke(new Action(() =>
            {
                if (value == null)
                {
                    value = Properties.Resources.IDS_NotAvailable;
                }

                try
                {
                    table.BeginUpdate();
                    Document doc = richEditControl.Document;
                    TableRow row = table.Rows[0];
                    if (newRow)
                    {
                        row = table.Rows.Append();
                    }

                    /* Insert Caption*/
                    doc.InsertSingleLineText(row[0].Range.Start, caption);
                    SetCellColor(row[0], Color.Black, Color.LightGray);

                    /* Insert Value*/
                    var vals = value.Split(';').ToList();
                    DocumentRange range = null;
                    foreach (var item in vals)
                    {
                        if (item == vals[0])
                        {
                            // The first piece goes at the start of the value cell, and its range
                            // is kept as the anchor for the paragraphs that follow.
                            range = doc.InsertSingleLineText(row[1].Range.Start, item);
                        }
                        else
                        {
                            // Each later piece gets a new paragraph inserted after the first
                            // piece's range.
                            Paragraph p = doc.InsertParagraph(range.End);
                            doc.InsertSingleLineText(p.Range.Start, item);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(ex);
                }
                finally
                {
                    // EndUpdate in finally keeps it paired with BeginUpdate even when inserting
                    // fails.
                    table.EndUpdate();
                }
            }));
        }

        /// <summary>
        /// Row 0 holds the agent name from Init, and an appended row holds the local time at the
        /// moment of building, formatted with the current culture.
        /// </summary>
        private void FillReportSummaryTable()
        {
            AddReportSummaryTableRow(tableReportSummary, Properties.Resources.IDS_ReportAgentName, AgentName, false);
            AddReportSummaryTableRow(tableReportSummary, Properties.Resources.IDS_ReportGeneratedTimestamp, DateTime.Now.ToString(), true);
        }

        /// <summary>
        /// Get date of the last scan from the troubleshooter archive
        /// </summary>
        /// <returns></returns>
        private string GetLastScan()
        {
            string result = Properties.Resources.IDS_NotAvailable;

            try
            {
                string path = string.Format(@"{0}\Data\toolcfg_agent.xml", TroubleShooterUnpackPath);
                if (File.Exists(path))
                {
                    XmlDocument doc = new XmlDocument();
                    // A null resolver means no external DTDs or entities are fetched while
                    // loading.
                    doc.XmlResolver = null;
                    doc.Load(path);
                    XmlNode srvNode = doc.SelectSingleNode(string.Format("Configuration/Servers/Server[@ID='{0}']", ServerID));
                    if (srvNode != null)
                    {
                        XmlNode lastScan = srvNode.SelectSingleNode("LastScan");
                        if (lastScan != null)
                        {
                            result = lastScan.InnerText;
                            int year = Convert.ToInt32(result.Substring(0, 4));
                            int month = Convert.ToInt32(result.Substring(4, 2));
                            int day = Convert.ToInt32(result.Substring(6, 2));
                            int hour = Convert.ToInt32(result.Substring(8, 2));
                            int minute = Convert.ToInt32(result.Substring(10, 2));
                            int second = Convert.ToInt32(result.Substring(12, 2));
                            result = new DateTime(year, month, day, hour, minute, second).ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return result;
        }

        /// <summary>
        /// Get date of the last update from the troubleshooter archive
        /// </summary>
        /// <returns></returns>
        private string GetLastUpdate()
        {
            string result = Properties.Resources.IDS_NotAvailable;

            try
            {
                string path = string.Format(@"{0}\Data\Update\updatehistory.xml", TroubleShooterUnpackPath);
                if (File.Exists(path))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.XmlResolver = null;
                    doc.Load(path);
                    XmlNode node = doc.SelectSingleNode("UpdatesHistoryLog/Session[@status='1']/Update[@status='1']");
                    if (node != null)
                    {
                        XmlAttribute attr = (XmlAttribute)node.ParentNode.Attributes.GetNamedItem("performed");
                        if (attr != null)
                        {
                            result = attr.Value;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return result;
        }

        /// <summary>
        /// Get schedule for scanning agents from the troubleshooter archive
        /// </summary>
        /// <returns></returns>
        private string GetScanSchedule()
        {
            string result = Properties.Resources.IDS_NotAvailable;

            try
            {
                string path = string.Format(@"{0}\Data\Servers_{1}\toolcfg_agentrecurrence.xml", TroubleShooterUnpackPath, ServerID);
                if (File.Exists(path))
                {
                    AgentRecurrenceConfigClass ds = new AgentRecurrenceConfigClass();
                    ds.UseAlternateStorage(path);
                    string recurrence = string.Empty;
                    ds.MoveToFirstRecurrence(ref recurrence);
                    var res = GetAgentRecurrenceDetails(ds);
                    result = new HubBetweenProducts.RecurrenceDataParser().BuildRecurrenceString(res);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return result;
        }

        /// <summary>
        /// Get relay server name/ip address from the troubleshooter archive
        /// </summary>
        /// <returns></returns>
        private string GetRelayPath()
        {
            string result = Properties.Resources.IDS_NotAvailable;

            try
            {
                string path = string.Format(@"{0}\Data\Servers_{1}\toolcfg_relayclient.xml", TroubleShooterUnpackPath, ServerID);
                if (File.Exists(path))
                {
                    RelayClientConfigClass rl = new RelayClientConfigClass();
                    rl.UseAlternateStorage(path);
                    string addressWhereToServe = rl.AddressWhereToServe;
                    string portWhereToServe = rl.PortWhereToServe;
                    string serverRole = rl.ServerRole;
                    if (!string.IsNullOrEmpty(addressWhereToServe))
                    {
                        result = string.Format("{0}: {1}", serverRole.ToLower() == "MainInstallation".ToLower() ? Properties.Resources.IDS_RelayMain : addressWhereToServe, portWhereToServe);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return result;
        }

        /// <summary>
        /// Maps a per-weekday option name to the localized day name; any other name gives an empty
        /// string.
        /// </summary>
        private string ConvertReccurenceNameToWeekDay(string reccurenceName)
        {
            string result = string.Empty;
            switch (reccurenceName)
            {
                case "AgentUpdateRecurenceSunday":
                    result = Properties.Resources.IDS_WeekDay_Sunday;
                    break;
                case "AgentUpdateRecurenceMonday":
                    result = Properties.Resources.IDS_WeekDay_Monday;
                    break;
                case "AgentUpdateRecurenceTuesday":
                    result = Properties.Resources.IDS_WeekDay_Tuesday;
                    break;
                case "AgentUpdateRecurenceWednesday":
                    result = Properties.Resources.IDS_WeekDay_Wednesday;
                    break;
                case "AgentUpdateRecurenceThursday":
                    result = Properties.Resources.IDS_WeekDay_Thursday;
                    break;
                case "AgentUpdateRecurenceFriday":
                    result = Properties.Resources.IDS_WeekDay_Friday;
                    break;
                case "AgentUpdateRecurenceSaturday":
                    result = Properties.Resources.IDS_WeekDay_Saturday;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Returns the weekday and time text only when the option value contains ':', meaning it
        /// holds a time; otherwise it returns empty, and GetUpdateSchedule skips that option. A
        /// missing Name attribute throws, and the caller's catch handles it.
        /// </summary>
        private string GetweekDayReccurence(XmlNode node)
        {
            string result = string.Empty;
            if (node != null)
            {
                string recName = node.Attributes.GetNamedItem("Name").InnerText;
                string recvalue = node.InnerText;
                if (recvalue.Contains(":"))
                {
                    result = string.Format(Properties.Resources.IDS_EveryDayTime, ConvertReccurenceNameToWeekDay(recName), recvalue);
                }
            }

            return result;
        }

        /// <summary>
        /// Get schedule for updating agents from the troubleshooter archive
        /// </summary>
        /// <returns></returns>
        private string GetUpdateSchedule()
        {
            string result = Properties.Resources.IDS_NotAvailable;

            try
            {
                string path = string.Format(@"{0}\Data\toolcfg_updates.xml", TroubleShooterUnpackPath);
                if (File.Exists(path))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.XmlResolver = null;
                    doc.Load(path);
                    XmlNodeList nodes = doc.SelectNodes("Configuration/Tools/Tool[@name='License']/Options/Option[contains(@Name,'AgentUpdateRecurence')]");

                    if (nodes != null && nodes.Count > 0)
                    {
                        foreach (XmlNode node in nodes)
                        {
                            string weekDayrecurence = GetweekDayReccurence(node);
                            if (!string.IsNullOrEmpty(weekDayrecurence))
                            {
                                // The first entry is detected by the result still holding the
                                // not-available text. Two valid days give "- X;- Y".
                                result = result == Properties.Resources.IDS_NotAvailable ? string.Format("- {0}", weekDayrecurence) : string.Format("{0}{1}- {2}", result, ";", weekDayrecurence);
                            }
                        }
                    }
                    else
                    {
                        XmlNodeList updateSchedules = doc.SelectNodes("Configuration/Tools/Tool[@name='License']/Options/Option[@Name='UpdatesSchedule']");
                        if (updateSchedules != null)
                        {
                            // A single schedule is shown without the "- " prefix that the
                            // multi-schedule list adds.
                            if (updateSchedules.Count == 1)
                            {
                                XmlNode textnode = updateSchedules[0].SelectSingleNode("DisplayText");
                                if (textnode != null)
                                {
                                    result = textnode.InnerText;
                                }
                            }
                            else if (updateSchedules.Count > 1)
                            {
                                foreach (XmlNode node in updateSchedules)
                                {
                                    XmlNode textnode = node.SelectSingleNode("DisplayText");
                                    if (textnode != null)
                                    {
                                        result = result == Properties.Resources.IDS_NotAvailable ? string.Format("- {0}", textnode.InnerText) : string.Format("{0}{1}- {2}", result, ";", textnode.InnerText);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return result;
        }

        /// <summary>
        /// Unpack TroubleShooter archive
        /// </summary>
        /// <returns></returns>
        private bool UnpackTroubleShooterArchive()
        {
            bool result = false;

            try
            {
                String _7zipexe = global::Utils.ProductDirectories.GetAgentAppDir() + @"\PatchManagement\7za.exe";
                if (File.Exists(_7zipexe) && File.Exists(TroubleShooterArchive))
                {
                    TroubleShooterUnpackPath = string.Format(@"{0}\{1}", Path.GetTempPath(), Path.GetFileNameWithoutExtension(TroubleShooterArchive));
                    if (!Directory.Exists(TroubleShooterUnpackPath))
                    {
                        Directory.CreateDirectory(TroubleShooterUnpackPath);
                    }
                    else
                    {
                        Directory.Delete(TroubleShooterUnpackPath, true);
                        Directory.CreateDirectory(TroubleShooterUnpackPath);
                    }
                    ExtractFile(_7zipexe, TroubleShooterArchive, TroubleShooterUnpackPath);
                    result = true;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return result;
        }
    }
}
