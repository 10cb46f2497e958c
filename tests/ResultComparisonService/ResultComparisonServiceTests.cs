/*
 * An in-memory scan results database and the comparison service tests that drive it. ScanResultsDb
 * records each query and statement and answers a query with a copy of the first stored table whose
 * key appears in the SQL text. Each comparison test builds a selection of two computers with a
 * chosen full-join result, runs the service and checks the exact SQL it wrote. Because answers are
 * matched by substring, a test's keys must each occur only in the query they are meant for.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using Dependency;
using HubBetweenProducts.Interfaces;
using Xunit;

namespace Tests.ResultComparisonService
{
    /// <summary>
    /// The scan results database in memory: each query gets the table of the first answer whose
    /// key it contains (none: an empty DataSet); queries and statements are recorded.
    /// </summary>
    internal class ScanResultsDb : IGenericDbConnection, ISqlGateway
    {
        /// <summary>
        /// A list, not a dictionary: the first key contained in the query wins, so a later answer
        /// with an overlapping key is never reached.
        /// </summary>
        public readonly List<KeyValuePair<string, DataTable>> Answers = new List<KeyValuePair<string, DataTable>>();
        public readonly List<string> Queries = new List<string>();
        public readonly List<string> Statements = new List<string>();

        /// <summary>
        /// rows[0][0] must be a string array of column specs. "Name:int" and "Name:long" give typed
        /// columns, and anything else a string column. The remaining rows are data, with null
        /// stored as DBNull. For example, "ScanID:long" makes a long column ScanID.
        /// </summary>
        public void Answer(string key, params object[][] rows)
        {
            var table = new DataTable();
            foreach (string column in (string[])rows[0][0])
                table.Columns.Add(column.Split(':')[0], column.EndsWith(":int") ? typeof(int) : column.EndsWith(":long") ? typeof(long) : typeof(string));
            foreach (object[] row in rows.Skip(1))
                table.Rows.Add(row.Select(v => v ?? DBNull.Value).ToArray());
            Answers.Add(new KeyValuePair<string, DataTable>(key, table));
        }

        public DataSet GetDataSet(string sqlQuery, params OleDbParameter[] parameters)
        {
            Queries.Add(sqlQuery);
            var dataSet = new DataSet();
            var answer = Answers.FirstOrDefault(a => sqlQuery.Contains(a.Key));
            if (answer.Value != null)
                dataSet.Tables.Add(answer.Value.Copy());
            return dataSet;
        }

        public int ExecuteNonQuery(string sqlQuery, params OleDbParameter[] parameters)
        {
            Statements.Add(sqlQuery);
            return 1;
        }

        public T GetField<T>(string sqlQuery, string fieldName = "", params OleDbParameter[] parameters)
        {
            var tables = GetDataSet(sqlQuery).Tables;
            // Goes through GetDataSet, so the query is recorded too. With no table or no row it
            // returns default(T).
            return tables.Count > 0 && tables[0].Rows.Count > 0 ? tables[0].Rows[0].GetField<T>(fieldName) : default(T);
        }

        public T GetFieldRetryOnDeadlock<T>(string sqlQuery, string fieldName = "", params OleDbParameter[] parameters) => GetField<T>(sqlQuery, fieldName);
        /// <summary>
        /// The connection is its own gateway, so gateway calls land in the same records.
        /// </summary>
        public ISqlGateway GetSqlGateway() => this;
        public bool AllowThrowingExceptions { get; set; }
        public bool IsChanging { get; set; }
        public string GetString() => "";
        public string GetCString() => "";
        public void SetString(string value) { }
        /// <summary>
        /// Type and size are ignored; only the name and value are kept.
        /// </summary>
        public OleDbParameter CreateOleDBParameter(string name, DbType type, object value, int size) => new OleDbParameter(name, value);
        public DataSet GetDataSetRetryOnDeadlock(string sqlQuery, params OleDbParameter[] parameters) => GetDataSet(sqlQuery);
        public object ExecuteScalar(string sqlQuery, params OleDbParameter[] parameters) => GetField<object>(sqlQuery);
    }

    public class ResultComparisonServiceTests
    {
        private static readonly string[] FullJoinColumns = { "ComparisonCategory", "DetailedComparisonType", "TableName", "AdditionalXpathCondition", "ScanID:long", "SecondScanID:long",
            "Old_IdentityFields", "Old_ChangeFields", "New_IdentityFields", "New_ChangeFields" };

        /// <summary>
        /// Bools print as True/False. A category prefixed with "-" is written unchecked: "-Users"
        /// gives &lt;Category Name='Users'&gt;False&lt;/Category&gt;.
        /// </summary>
        private static string Options(bool added, bool changed, bool removed, params string[] categories) =>
            $"<Data><Options><Option Name='ShowAddedItems'>{added}</Option><Option Name='ShowChangedItems'>{changed}</Option><Option Name='ShowRemovedItems'>{removed}</Option></Options><Categories>" +
            string.Concat(categories.Select(c => $"<Category Name='{c.TrimStart('-')}'>{!c.StartsWith("-")}</Category>")) + "</Categories></Data>";

        /// <summary>Computers 1 (baseline, scan 10) and 2 (scan 20) in scheduled selection S1, with the given full-join result.</summary>
        private static ScanResultsDb SelectionOfTwoComputers(params object[][] differences)
        {
            // Keys: the selection's computers 1 and 2, MAX([ComparesID]) answering 7, and each
            // computer's four categories with scan 10 or 20. The "=1"/"=2" in those keys keeps
            // them apart. Then the server version and the full-join differences.
            var db = new ScanResultsDb();
            db.Answer("FROM [Selection]", new object[] { new[] { "ComputerID:long" } }, new object[] { 1L }, new object[] { 2L });
            db.Answer("MAX([ComparesID])", new object[] { new[] { "ComparesID:int" } }, new object[] { 7 });
            foreach (var computer in new[] { new { ID = 1, Scan = 10L }, new { ID = 2, Scan = 20L } })
                db.Answer($"[ComputerID]={computer.ID} AND [MessageName]", new object[] { new[] { "ResultsCategoryName", "ScanIDOfActualResults:long" } },
                    new object[] { "Users", computer.Scan }, new object[] { "Services", computer.Scan }, new object[] { "TcpPorts", computer.Scan }, new object[] { "VulnerabilitiesUsb", computer.Scan });
            db.Answer("SERVERPROPERTY", new object[] { new[] { "MssqlVersion" } }, new object[] { "15.0.2000.5" });
            db.Answer("FULL OUTER JOIN", new[] { new object[] { FullJoinColumns } }.Concat(differences).ToArray());
            return db;
        }

        private static string CompareInsert(ScanResultsDb db) => db.Statements.Single(s => s.StartsWith("INSERT INTO [Compare] "));

        [Fact]
        public void BaselineComparisonWritesTheChangeLinesOfEachComputerUnderOneComparesID()
        {
            var db = SelectionOfTwoComputers(
                new object[] { "Users", "Users", "UserToScan", "", 10L, 20L, null, null, "bob", "Bob B" },
                new object[] { "Users", "Users", "UserToScan", "", 10L, 20L, "alice", "Alice A", null, null },
                new object[] { "TcpPorts", "TCPPorts", "PortToScan", "Type=0", 10L, 20L, null, null, "3389$##$RDP", "svchost.exe" });
            var service = new global::ResultComparisonService.ResultComparisonService(Options(true, true, true, "Users", "TcpPorts"), db);

            // The returned ID is the value the MAX([ComparesID]) answer gives.
            Assert.Equal(7, service.BaselineComparisonForSelection("S1", 1));

            Assert.Contains(db.Statements, s => s.StartsWith("INSERT INTO [Compares] ([Options], [ScansID1], [ScansID2]) VALUES ('<Data>"));
            // All rows go into one INSERT, each on its own line, with scan IDs 10 and 20 repeated.
            // A row with only New fields is "added" and one with only Old fields is "removed".
            // "3389$##$RDP" splits at $##$ into port and name. The users rows get CompareType 2
            // and the TCP row gets 4.
            Assert.Equal("INSERT INTO [Compare] ([ComparesID], [ScanID], [ScanIDWithResults], [SecondScanID], [SecondScanIDWithResults], [ResultsCategoryName], [CompareType], [Title], [Text]) VALUES " +
                $"{Environment.NewLine} (7, 10, 10, 20, 20, N'Users', 2, N'Users', N'User bob was added.'), " +
                $"{Environment.NewLine} (7, 10, 10, 20, 20, N'Users', 2, N'Users', N'User alice was removed.'), " +
                $"{Environment.NewLine} (7, 10, 10, 20, 20, N'TcpPorts', 4, N'TCP ports', N'TCP port 3389 (RDP) is open.')", CompareInsert(db));
            string query = db.Queries.Single(q => q.Contains("FULL OUTER JOIN"));
            // The new side reads the second scan (20) and the old side the first (10). Type=0
            // becomes a condition on [Port].
            Assert.Contains("FROM ([UserToScan] LEFT OUTER JOIN [User] ON [User].[UserID] = [UserToScan].[UserID]) WHERE [UserToScan].[ScanID] = 20", query);
            Assert.Contains("WHERE [PortToScan].[ScanID] = 10 AND [Port].Type=0", query);
        }

        [Fact]
        public void OnlyTheCheckedCategoriesAndChangeTypesAreCompared()
        {
            var db = SelectionOfTwoComputers();
            new global::ResultComparisonService.ResultComparisonService(Options(true, false, false, "-Users", "VulnerabilitiesUsb"), db).BaselineComparisonForSelection("S1", 1);

            string query = db.Queries.Single(q => q.Contains("FULL OUTER JOIN"));
            Assert.DoesNotContain("UserToScan", query);
            // VulnerabilitiesUsb is compared as its detailed type, narrowed to one vulnerability
            // type, while unchecked Users is left out of the query.
            Assert.Contains("'VulnerabilitiesUsb' AS [ComparisonCategory], 'BlackListedUsbDevicesAlerts' AS [DetailedComparisonType]", query);
            Assert.Contains("AND [Vulnerability].[Type] = 'Black listed USB devices') AS [New]", query);
            // With only added items wanted, rows with an old side are filtered out. Appending "\n"
            // lets the check match whether that condition ends a line or the whole query.
            Assert.Contains("WHERE [Old].[IdentityFields] IS NULL\n", query + "\n");

            // With no change type checked nothing is written and no ComparesID is returned.
            db = SelectionOfTwoComputers();
            Assert.Equal(0, new global::ResultComparisonService.ResultComparisonService(Options(false, false, false, "Users"), db).BaselineComparisonForSelection("S1", 1));
            // No change type checked means not even the Compares row is inserted.
            Assert.Empty(db.Statements);
        }

        [Fact]
        public void ChangeTextsFollowTheConfiguredConditions()
        {
            // Change fields split at $##$ into start type and account. Spooler going from 2 to 4
            // gives Automatic to Disabled, and its account changes too, so one row yields two
            // texts. W32Time is unchanged and gives none, and the unknown detailed type is
            // skipped. The UDP row arrives from the answer and still gets a text, because the
            // checked categories only shape the query.
            var db = SelectionOfTwoComputers(
                new object[] { "Services", "Services", "ServiceToScan", "", 10L, 20L, "Spooler", "2$##$LocalSystem", "Spooler", "4$##$svc" },
                new object[] { "Services", "Services", "ServiceToScan", "", 10L, 20L, "W32Time", "3$##$LocalService", "W32Time", "3$##$LocalService" },
                new object[] { "Services", "NoSuchType", "ServiceToScan", "", 10L, 20L, null, null, "Ignored", "2$##$x" },
                new object[] { "UdpPorts", "UDPPorts", "PortToScan", "Type=1", 10L, 20L, "53$##$DNS", "a.exe", null, null });
            new global::ResultComparisonService.ResultComparisonService(Options(true, true, true, "Services", "TcpPorts"), db).BaselineComparisonForSelection("S1", 1);

            // Skips the column line and keeps what follows the last ", N'" on each row, trimmed of
            // its closing quote, bracket, comma and spaces.
            string[] texts = CompareInsert(db).Split(new[] { Environment.NewLine }, StringSplitOptions.None).Skip(1)
                .Select(line => line.Substring(line.LastIndexOf(", N'") + 4).TrimEnd(' ', ',', ')', '\'')).ToArray();
            Assert.Equal(new[]
            {
                "Startup type of service Spooler changed from Automatic to Disabled.",
                "Service Spooler now runs as svc instead of LocalSystem.",
                "UDP port 53 (DNS) is closed."
            }, texts);
        }

        [Fact]
        public void NewRowsWithoutUidGetOneBatchedUpdatePerScanBasedTable()
        {
            var db = new ScanResultsDb();
            // The key matches the query for rows without a UID. Backdoors has rows 3 and 4, and
            // the Computer row gets no update.
            db.Answer("IS NULL)", new object[] { new[] { "TableName", "RowUidName", "IdName", "RowID:int" } },
                new object[] { "Backdoors", "BackdoorsUid", "BackdoorsID", 3 }, new object[] { "Backdoors", "BackdoorsUid", "BackdoorsID", 4 },
                new object[] { "Computer", "ComputerUid", "ComputerID", 5 });
            new global::ResultComparisonService.ResultComparisonService("", db).PlaceRowIdentifiersForNewItems(42);

            // One query covers all the tables. StorageDevices shows its form, with IdName
            // differing from the table name.
            Assert.Contains("SELECT 'StorageDevices' AS [TableName], 'StorageDevicesUid' AS [RowUidName], 'StorageDeviceID' AS [IdName], [StorageDeviceID] AS [RowID] \n FROM [StorageDevices] \nWHERE [ScanID] = 42 AND ([StorageDevicesUid] IS NULL)", db.Queries.Single());
            string update = db.Statements.Single();
            // Both Backdoors rows are set in one UPDATE through a CASE on the ID, each with its
            // own braced GUID, limited to IDs 3 and 4.
            Assert.Matches(@"^UPDATE \[Backdoors\] \s*SET \[BackdoorsUid\] = CASE \s* WHEN \[BackdoorsID\]=3 THEN '\{[0-9a-f-]{36}\}' WHEN \[BackdoorsID\]=4 THEN '\{[0-9a-f-]{36}\}'\s*END\s*WHERE \[BackdoorsID\] IN \(3, 4\)$", update);
        }

        [Fact]
        public void OnlyTheLatestScanKeepsTheComputerIDInItsResultTables()
        {
            var db = new ScanResultsDb();
            // Computer 9 is the one behind scan 42, and Shares is its only result category.
            db.Answer("INNER JOIN [Scan]", new object[] { new[] { "ComputerID:long" } }, new object[] { 9L });
            db.Answer("FROM [OverviewCategory]", new object[] { new[] { "ResultsCategoryName" } }, new object[] { "Shares" });
            new global::ResultComparisonService.ResultComparisonService("", db).UpdateTablesComputerID(42);

            // The clearing of older rows runs before scan 42's rows are set, so the new values are
            // not wiped by the first statement.
            Assert.Equal(new[] { "UPDATE [Shares] SET [ComputerID]=NULL WHERE [ComputerID]='9'", "UPDATE [Shares] SET [ComputerID]=9 WHERE [ScanID]=42" }, db.Statements);
        }
    }
}
