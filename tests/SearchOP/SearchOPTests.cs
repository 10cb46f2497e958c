/*
 * Tests SearchIndexManager and Index on a fake scan database, ScanDatabase, registered in
 * IocContainer, which answers each query by the table it names. The constructor writes a search
 * template that indexes the Patches table's three fields under the category MissingUpdates, and
 * empties the index. Tests add scans or remove computers with Items XML, then search by plain text
 * or by a Query document and check the hit count and fields in the result XML. Dispose deletes the
 * settings file, empties the index and restores or deletes the template.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Text.RegularExpressions;
using Branding;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using SearchOP;
using Xunit;

namespace Tests.SearchOP
{
    /// <summary>
    /// Runs on the branded index folder, template and settings file under the product folder, and
    /// registers the scan database in the process-wide container.
    /// </summary>
    [Collection("IocContainer")]
    public class SearchOPTests : IDisposable
    {
        /// <summary>
        /// Scan N is computer N's; its missing patch names CVE-2021-000N and the shared CVE-2021-1000.
        /// </summary>
        private class ScanDatabase : BaseGenericDBConnection, IGenericDbConnection
        {
            /// <summary>
            /// The ID is the number after the first "]" and "=" with at most one space on each
            /// side: "[ScanID] = 2" gives 2. If nothing matches, long.Parse gets an empty string
            /// and throws.
            /// </summary>
            DataSet IGenericDbConnection.GetDataSet(string sqlQuery, params OleDbParameter[] parameters)
            {
                var id = long.Parse(Regex.Match(sqlQuery, @"\]\s?=\s?(\d+)").Groups[1].Value);
                var table = new DataTable();
                // Scans gives computer N named "PCN", OverviewCategory links category
                // MissingPatches to scan N, and Patches answers only the exact text "[ScanID]=N"
                // with patch 10 × N. Any other query gets a table with no columns and no rows.
                if (sqlQuery.Contains("[Scans]"))
                    Fill(table, "CreatedOn,ComputerID,OS,Name,IP", DateTime.Now, id, "Windows", "PC" + id, "");
                else if (sqlQuery.Contains("[OverviewCategory]"))
                    Fill(table, "ResultsCategoryName,ScanIDOfActualResults", "MissingPatches", id);
                else if (sqlQuery.Contains("FROM [Patches] WHERE [ScanID]=" + id))
                    Fill(table, "PatchID,ScanID,References", 10 * id, id, $"<References><ref type='CVE' id='CVE-2021-000{id}'/><ref type='CVE' id='CVE-2021-1000'/></References>");
                var dataSet = new DataSet();
                dataSet.Tables.Add(table);
                return dataSet;
            }

            /// <summary>
            /// Each column takes the type of its value, and the values fill one row, so there must
            /// be a value for every name.
            /// </summary>
            private static void Fill(DataTable table, string columns, params object[] values)
            {
                var names = columns.Split(',');
                for (int i = 0; i < names.Length; i++)
                    table.Columns.Add(names[i], values[i].GetType());
                table.Rows.Add(values);
            }
        }

        /// <summary>
        /// A scan database that cannot be reached: making the connection fails.
        /// </summary>
        private class UnreachableDatabase : ScanDatabase
        {
            public UnreachableDatabase()
            {
                // Throwing here makes the container fail whenever it builds this connection.
                throw new InvalidOperationException("The scan database cannot be reached.");
            }
        }

        private static readonly string ProductFolder = BrandingFactory.Make().GetString(BrandingID.Websites_Path);
        private readonly string template = Path.Combine(ProductFolder, "Templates", "searchtransformation.xml");
        /// <summary>
        /// The test below shows that an empty file at this path switches index maintenance off.
        /// </summary>
        private readonly string disabledSwitch = Path.Combine(ProductFolder, "fulltextsearch.xml");
        private readonly SearchIndexManager manager;
        private readonly string shippedTemplate;

        public SearchOPTests()
        {
            IocContainer.Register<IGenericDbConnection, ScanDatabase>();
            Directory.CreateDirectory(Path.GetDirectoryName(template));
            // Null marks a template that did not exist, so Dispose deletes the test's template
            // instead of restoring it.
            shippedTemplate = File.Exists(template) ? File.ReadAllText(template) : null;
            File.WriteAllText(template, "<tables><table name='Patches' category='MissingUpdates'><fields><field name='PatchID' primaryKey='1'/><field name='ScanID'/><field name='References'/></fields></table></tables>");
            manager = new SearchIndexManager();
            manager.EmptyIndex();
        }

        public void Dispose()
        {
            // The settings file is deleted first; while it exists, EmptyIndex does nothing.
            File.Delete(disabledSwitch);
            manager.EmptyIndex();
            if (shippedTemplate == null) File.Delete(template); else File.WriteAllText(template, shippedTemplate);
        }

        [Fact]
        public void ScansAreIndexedFoundAndRemovedWithTheirComputer()
        {
            // Each ScanID item makes the manager read the scan, its category and its patches
            // through ScanDatabase.
            manager.AddToIndex("<Items><Item Type='ScanID'>1</Item></Items>");
            manager.AddToIndex("<Items><Item Type='ScanID'>2</Item></Items>");

            // CVE-2021-1000 is in both scans' references, giving 2 hits; CVE-2021-0002 is only in
            // scan 2.
            string found = new Index().Search("CVE-2021-1000");
            Assert.Contains("<CountOfMatchingDocuments>2</CountOfMatchingDocuments>", found);
            Assert.Contains("<ComputerName><![CDATA[PC1]]></ComputerName>", found);
            Assert.Contains("<Category><![CDATA[MissingUpdates]]></Category>", found);
            Assert.Contains("<CountOfMatchingDocuments>1</CountOfMatchingDocuments>", new Index().Search("CVE-2021-0002"));

            // Scan 1 belongs to computer 1, so removing computer 1 removes scan 1.
            manager.RemoveFromIndex("<Items><Item Type='ComputerID'>1</Item></Items>");

            found = new Index().Search("CVE-2021-1000");
            Assert.Contains("<CountOfMatchingDocuments>1</CountOfMatchingDocuments>", found);
            Assert.Contains("<ComputerID><![CDATA[2]]></ComputerID>", found);
            Assert.DoesNotContain("CVE-2021-0001", found);
        }

        [Fact]
        public void ASearchPageHoldsTheRequestedCountOfHitsFromItsStart()
        {
            manager.AddToIndex("<Items><Item Type='ScanID'>1</Item></Items>");
            manager.AddToIndex("<Items><Item Type='ScanID'>2</Item></Items>");

            // Start is zero-based: Page(0, 1) returns PC1 and Page(1, 1) returns PC2, while the
            // match count stays at 2.
            string Page(int start, int count) => new Index().Search(
                $"<Query><Terms>CVE-2021-1000</Terms><Hits><Start>{start}</Start><Count>{count}</Count></Hits></Query>");

            string first = Page(0, 1);
            Assert.Contains("<CountOfMatchingDocuments>2</CountOfMatchingDocuments>", first);
            Assert.Single(Regex.Matches(first, "<Result>"));
            Assert.Contains("<ComputerName><![CDATA[PC1]]></ComputerName>", first);
            string second = Page(1, 1);
            Assert.Single(Regex.Matches(second, "<Result>"));
            Assert.Contains("<ComputerName><![CDATA[PC2]]></ComputerName>", second);
        }

        [Fact]
        public void AnIndexRunThatFailsLeavesTheIndexToTheNextOne()
        {
            // The container now builds UnreachableDatabase, whose constructor throws, and the
            // automatic run returns without passing that on.
            IocContainer.Register<IGenericDbConnection, UnreachableDatabase>();
            manager.CreateOrUpdateIndexAutomatically();

            // With the working database registered again, an add succeeds, so the failed run left
            // the index usable.
            IocContainer.Register<IGenericDbConnection, ScanDatabase>();
            manager.AddToIndex("<Items><Item Type='ScanID'>1</Item></Items>");

            Assert.Contains("<CountOfMatchingDocuments>1</CountOfMatchingDocuments>", new Index().Search("CVE-2021-0001"));
        }

        [Fact]
        public void TheSettingsFileSwitchesIndexMaintenanceOffButNotSearch()
        {
            manager.AddToIndex("<Items><Item Type='ScanID'>1</Item></Items>");
            // An empty settings file is enough to switch maintenance off.
            File.WriteAllText(disabledSwitch, "");

            // Neither call changes the index, so scan 1 is still found.
            manager.EmptyIndex();
            manager.RemoveFromIndex("<Items><Item Type='ComputerID'>1</Item></Items>");

            Assert.Contains("<CountOfMatchingDocuments>1</CountOfMatchingDocuments>", new Index().Search("CVE-2021-0001"));
        }
    }
}
