/*
 * Tests the scan-database post-processor against an in-memory ScanResultsDb that is registered in
 * the IoC container. Each test scripts canned answers keyed by a query fragment, calls one
 * post-processor entry point, then inspects the recorded Queries and Statements. The constructor
 * overwrites the table-description XML the post-processor reads, and Dispose restores the earlier
 * file or deletes it. The "IocContainer" collection keeps these tests from running in parallel
 * with other tests in that collection. Expected CASE branches are rebuilt with When, which hashes
 * the text the post-processor is expected to assemble for each row.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Branding;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using ManagedCoreOP;
using ManagedDynamicLinking;
using Xunit;
using PostProcessor = DBPostProcessor.DBPostProcessor;

namespace Tests.DBPostProcessor
{
    using ScanResultsDb = Tests.ResultComparisonService.ScanResultsDb;

    [Collection("IocContainer")]
    public class DBPostProcessorTests : IDisposable
    {
        /// <summary>
        /// Shared machine state: the table-description file in the application data path, saved and
        /// restored around every test.
        /// </summary>
        private static readonly string Structure = BrandingFactory.Make().GetString(BrandingID.ApplicationDataPath) + "toolcfg_maintenance.xml";
        /// <summary>
        /// Columns of the scripted row-content answer, in the same order as the values Row builds.
        /// </summary>
        private static readonly string[] RowColumns = { "TableName", "IdName", "RowID:long", "UidName", "RowContent", "RowContent2" };
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the file before it
        /// is overwritten. Null means there was no file, and Dispose then deletes the one written
        /// here.
        /// </summary>
        private readonly string previousStructure = File.Exists(Structure) ? File.ReadAllText(Structure) : null;
        private readonly ScanResultsDb db;

        /// <summary>
        /// The table description the installer lays down (a scan table, a computer table and
        /// ComputerGroup), and the in-memory scan database that the container hands out.
        /// </summary>
        public DBPostProcessorTests()
        {
            // Describes three tables: Service, filtered by ScanID; ComputerSetting, filtered by
            // ComputerID and carrying ActualHash; and ComputerGroup, with its Uid column.
            File.WriteAllText(Structure, "<tables>" +
                "<table name='Service'><fields><field name='ServiceID' type='3' primaryKey='1' /><field name='ScanID' type='131' /><field name='Name' type='202' />" +
                "<field name='Hash' type='202' /><field name='ServiceUid' type='202' /></fields></table>" +
                "<table name='ComputerSetting'><fields><field name='ComputerSettingID' type='3' primaryKey='1' /><field name='ComputerID' type='131' />" +
                "<field name='ItemName' type='202' /><field name='Timestamp' type='7' /><field name='ActualHash' type='202' /></fields></table>" +
                "<table name='ComputerGroup'><fields><field name='ComputerGroupID' type='3' primaryKey='1' /><field name='ComputerGroupUid' type='202' /></fields></table></tables>");
            // The test relies on Resolve returning the instance the post-processor also uses, so
            // that what it sends shows up in db.Queries and db.Statements.
            IocContainer.Register<IGenericDbConnection, ScanResultsDb>();
            db = (ScanResultsDb)IocContainer.Resolve<IGenericDbConnection>();
        }

        public void Dispose()
        {
            if (previousStructure == null) File.Delete(Structure); else File.WriteAllText(Structure, previousStructure);
        }

        /// <summary>
        /// Builds one scripted row. For example, Row("Service", 1, " ###dhcp") gives { "Service",
        /// "ServiceID", 1, "[ServiceUid]", " ###dhcp", " " }.
        /// </summary>
        private static object[] Row(string table, long id, string content) => new object[] { table, table + "ID", id, "[" + table + "Uid]", content, " " };

        /// <summary>
        /// Builds the expected CASE branch for one row. For example, When("Service", 1, "0 ###dhcp
        /// ") gives "WHEN [ServiceID]=1 THEN '" followed by the SHA-1 of that text and a closing
        /// quote.
        /// </summary>
        private static string When(string table, long id, string hashedText) => $"WHEN [{table}ID]={id} THEN '{HashCalculator.GetSha1(hashedText)}'";

        [Fact]
        public void RowsOfAScanAreHashedWithTreeRowsMergedAndDuplicatesToldApart()
        {
            // Rows 1 and 2 have the same content, and id 3 comes back twice. Hashed text is an
            // occurrence prefix, then the content, then RowContent2. Row 1 gives "0 ###dhcp ", the
            // duplicate row 2 gives "1 ###dhcp ", and both parts of id 3 are merged into "0 ###dns
            // ###x ".
            db.Answer("AS [RowContent]", new object[] { RowColumns }, Row("Service", 1, " ###dhcp"), Row("Service", 2, " ###dhcp"), Row("Service", 3, " ###dns"), Row("Service", 3, " ###x"));

            // The call is expected to return 1 for this single scripted table.
            Assert.Equal(1, new PostProcessor().GenerateHashForOneComputer(42));

            string query = db.Queries.Single(q => q.Contains("AS [RowContent]"));
            Assert.Contains("' ' + '###' + CAST(ISNULL([Service].[Name],'') AS NVARCHAR(MAX)) AS [RowContent]", query);
            // The row query is filtered by the scan id passed in.
            Assert.EndsWith(" WHERE [ScanID] = 42", query);
            // All three rows are expected in one UPDATE statement.
            string update = db.Statements.Single();
            Assert.StartsWith("UPDATE [Service]", update);
            Assert.Contains(When("Service", 1, "0 ###dhcp "), update);
            Assert.Contains(When("Service", 2, "1 ###dhcp "), update);
            Assert.Contains(When("Service", 3, "0 ###dns  ###x "), update);
        }

        [Fact]
        public void DrivesRowsAlsoHashTheirFreeSpaceRoundedDownToTensOfPercent()
        {
            db.Answer("AS [RowContent]", new object[] { RowColumns }, Row("Drives", 5, " ###C:"), Row("Drives", 6, " ###D:"));
            // 899 free of 1000 total is 89.9 percent, which rounds down to 8 tens, so row 5's text
            // gains "###8".
            db.Answer("DrivesID = 5", new object[] { new[] { "FreeSpace", "TotalSpace" } }, new object[] { "899", "1000" });
            // With a total of 0, nothing is appended to row 6's text.
            db.Answer("DrivesID = 6", new object[] { new[] { "FreeSpace", "TotalSpace" } }, new object[] { "10", "0" });

            new PostProcessor().GenerateHashForOneComputer(42);

            Assert.Contains(When("Drives", 5, "0 ###C: ###8"), db.Statements.Single());
            Assert.Contains(When("Drives", 6, "0 ###D: "), db.Statements.Single());
        }

        [Fact]
        public void ComputerBasedRowsAreHashedIntoActualHashForTheComputerOfTheScan()
        {
            // Maps scan 42 to computer 9, so computer-based tables are read for computer 9 rather
            // than for the scan.
            db.Answer("SELECT [ComputerID] FROM [Scan] WHERE [ScanID] = 42", new object[] { new[] { "ComputerID:long" } }, new object[] { 9L });
            db.Answer("AS [RowContent]", new object[] { RowColumns }, Row("ComputerSetting", 3, " ###AutoUpdate"));

            new PostProcessor().GenerateHashForComputerBasedTables(42);

            // The Timestamp column is left out of the row content.
            Assert.Contains(db.Queries, q => q.Contains("[ComputerSetting].[ItemName]") && !q.Contains("[Timestamp]") && q.EndsWith(" WHERE [ComputerID] = 9"));
            // The hash goes into ActualHash, and the statement has a line break after the table
            // name.
            Assert.StartsWith("UPDATE [ComputerSetting] " + Environment.NewLine + "SET [ActualHash] = CASE", db.Statements.First());
            Assert.Contains(When("ComputerSetting", 3, "0 ###AutoUpdate "), db.Statements.First());

            db.Statements.Clear();
            // Answers[0] is the ComputerID lookup. Without it the scan has no computer, and the
            // call returns 0 and writes nothing.
            db.Answers.RemoveAt(0);
            Assert.Equal(0, new PostProcessor().GenerateHashForComputerBasedTables(42));
            Assert.Empty(db.Statements);
        }

        [Fact]
        public void AfterUpgradeComputerGroupsWithoutUidGetOneInBatchesOfAHundred()
        {
            // The first row holds column names, followed by 150 group ids that all lack a uid.
            db.Answer("SELECT [ComputerGroupID] FROM [ComputerGroup] WHERE [ComputerGroupUid] IS NULL",
                new[] { new object[] { new[] { "ComputerGroupID:int" } } }.Concat(Enumerable.Range(1, 150).Select(id => new object[] { id })).ToArray());

            new PostProcessor().ProcessComputersAfterUpgrade();

            // Splits each statement on "THEN '" and parses the 36-character GUID after each split.
            // The 150 groups give batches of 100 and 50, each with its own distinct uids.
            Assert.Equal(new[] { 100, 50 }, db.Statements.Select(s => s.Split(new[] { "THEN '" }, StringSplitOptions.None).Skip(1).Select(uid => Guid.Parse(uid.Substring(0, 36))).Distinct().Count()));
            Assert.All(db.Statements, s => Assert.StartsWith("UPDATE [ComputerGroup] " + Environment.NewLine + "SET [ComputerGroupUid] = CASE", s));
            // The second batch starts at id 101.
            Assert.Contains("WHERE [ComputerGroupID] IN (101, 102, ", db.Statements[1]);
        }

        [Fact]
        public void ManagedDynamicLinkingLoadsThePostProcessorToHashTheDeletedRecordsOfAComputer()
        {
            db.Answer("FROM [ComputerSetting]", new object[] { new[] { "CategoryName", "ItemName" } }, new object[] { "Updates", "AutoUpdate" });
            // The call goes through reflection, so failures arrive wrapped in
            // TargetInvocationException.
            var linking = new DBPostProcessorDynamicLinking();
            try
            {
                linking.GenerateAndWriteHashesForDeletedRecords(7, "SentHash");
            }
            catch (TargetInvocationException e) when (e.InnerException is NotImplementedException)
            {
                // Mono has no OleDb: the write's OleDbParameter throws after both hashes are made.
            }

            // The deleted-records hash reads group membership and ComputerSetting rows for
            // computer 7.
            Assert.Contains(db.Queries, q => q.Contains("WHERE [ComputerToGroup].[ComputerID]=7"));
            Assert.Contains(db.Queries, q => q.Contains("FROM [ComputerSetting]") && q.Contains("WHERE [ComputerID]=7"));
            // Each field of the row is followed by "###": "Updates###AutoUpdate###".
            Assert.Equal(HashCalculator.GetSha1("Updates###AutoUpdate###"), new PostProcessor().GetHashForDeletedRecords_ForTableComputerSetting(7));
        }
    }
}
