/*
 * Exercises the search index through its public entry points against rows from ScanDatabase. The
 * constructor repoints the registry Path, registers ScanDatabase in the container and clears the
 * task file and index; Dispose clears them again and puts back the earlier Path value, or deletes
 * it if there was none. AddScans feeds scan IDs in through the searchop.dll link and Search reads
 * results back as XML text. Tests cover indexing and a removal by the telrenia.exe process under
 * mono, the order of the task queue, and removing history by age.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using Branding;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using Microsoft.Win32;
using TelreNia;
using Xunit;

namespace Tests.TelreNia
{
    /// <summary>
    /// TelreNia reads scan results from SQL Server or Access only, neither of which runs here, so
    /// documents come in through its searchop.dll link with the scan database registered in the
    /// container; the index is the product folder's SearchIndex, which the installed product's
    /// registry Path names.
    /// </summary>
    [Collection("IocContainer")]
    public class TelreNiaTests : IDisposable
    {
        /// <summary>
        /// Computer N was scanned by scan N, in 2020 for N=1 and today otherwise; each scan found
        /// one change.
        /// </summary>
        private class ScanDatabase : BaseGenericDBConnection, IGenericDbConnection
        {
            DataSet IGenericDbConnection.GetDataSet(string sqlQuery, params OleDbParameter[] parameters)
            {
                // The ID is the first number after "]" and "=", e.g. "[ScanID] = 2" gives 2, and
                // serves as both scan and computer ID.
                long id = long.Parse(Regex.Match(sqlQuery, @"\]\s?=\s?(\d+)").Groups[1].Value);
                var table = new DataTable();
                // The branch follows the table named in the query; a query naming none of them
                // gets an empty table.
                if (sqlQuery.Contains("[Scans]"))
                    Fill(table, "CreatedOn,ComputerID,OS,Name,IP", id == 1 ? new DateTime(2020, 1, 1) : DateTime.Now, id, "Windows", "PC" + id, "10.0.0." + id);
                else if (sqlQuery.Contains("[OverviewCategory]"))
                    Fill(table, "ResultsCategoryName,ScanIDOfActualResults", "ComputerInformation", id);
                else if (sqlQuery.Contains("FROM [Scan] "))
                    Fill(table, "ScanID,HostName,IP,OS", id, "PC" + id, "10.0.0." + id, "Windows 10");
                else if (sqlQuery.Contains("FROM [OverviewComparison] "))
                    Fill(table, "OverviewComparisonID,ScanID,ResultsCategoryName,Title,Text", 100 + id, id, "Services", "Services", "Service Spooler" + id + " was added.");
                var dataSet = new DataSet();
                dataSet.Tables.Add(table);
                return dataSet;
            }

            /// <summary>
            /// Each column takes the runtime type of its value, so values must be given in column
            /// order, one per column.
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
        /// The folder string ends with a separator, as telrenia.exe is appended to it directly.
        /// </summary>
        private static readonly string ProductFolder = BrandingFactory.Make().GetString(BrandingID.Websites_Path);
        private readonly string taskFile = TasksConfigurationFile.GetNameOfConfigurationFile();
        private readonly object installedPath;

        public TelreNiaTests()
        {
            using (var key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Security"))
            {
                // Held so Dispose can restore it.
                installedPath = key.GetValue("Path");
                // The registry value is written without the trailing separator.
                key.SetValue("Path", ProductFolder.TrimEnd('/', '\\'));
            }
            IocContainer.Register<IGenericDbConnection, ScanDatabase>();
            File.Delete(taskFile);
            new SearchIndexManager().EmptyIndex();
        }

        public void Dispose()
        {
            new SearchIndexManager().EmptyIndex();
            File.Delete(taskFile);
            using (var key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Security"))
            {
                if (installedPath == null) key.DeleteValue("Path", false); else key.SetValue("Path", installedPath);
            }
        }

        private static string Search(string terms) => new global::SearchOP.Index().Search(terms);

        private static void AddScans(params int[] scanIDs)
        {
            var searchOP = new SearchOPDynamicLinking_SearchIndexManager();
            foreach (int scanID in scanIDs)
                searchOP.AddToIndex($"<Items><Item Type='ScanID'>{scanID}</Item></Items>");
        }

        [Fact]
        public void TwoScansAreIndexedFoundAndTheStartedProgramRemovesOneComputer()
        {
            AddScans(1, 2);

            string found = Search("Windows");
            Assert.Contains("<CountOfMatchingDocuments>2</CountOfMatchingDocuments>", found);
            Assert.Contains("<Text><![CDATA[Host name: PC1, IP address: 10.0.0.1, Operating system: Windows 10.]]></Text>", found);
            Assert.Contains("<Title><![CDATA[Computer information]]></Title>", found);

            // Run under mono without the shell so the exit can be awaited for at most 60 seconds.
            var telrenia = Process.Start(new ProcessStartInfo("mono", $"\"{ProductFolder}telrenia.exe\" --RemoveFromIndex \"<Items><Item Type='ComputerID'>1</Item></Items>\"") { UseShellExecute = false });
            Assert.True(telrenia.WaitForExit(60000));

            found = Search("Windows");
            Assert.Contains("<CountOfMatchingDocuments>1</CountOfMatchingDocuments>", found);
            Assert.Contains("<ComputerName><![CDATA[PC2]]></ComputerName>", found);
            // The process is expected to leave no task behind in the task file.
            Assert.Equal("", File.ReadAllText(taskFile));
        }

        [Fact]
        public void ALaterIndexResetDropsTheTasksBeforeItAndAFailingTaskLeavesTheQueue()
        {
            var tasks = new TasksConfigurationFile();
            tasks.AppendTask("--AddToIndex \"<Items><Item Type='ScanID'>1</Item></Items>\"");
            tasks.AppendTask("--EmptyIndex");
            tasks.AppendTask("--RemoveFromIndex \"not xml\"");

            // The later --EmptyIndex makes the earlier --AddToIndex pointless, so the queue is
            // expected to start at it.
            Assert.Equal("--EmptyIndex", tasks.ReadTask());
            tasks.DeleteTask("--EmptyIndex");
            Assert.Equal("--RemoveFromIndex \"not xml\"", tasks.ReadTask());

            // The malformed task fails and is still removed from the queue, leaving it empty.
            new ProcessorForTasksFromConfigurationFile().PerformTasks();
            Assert.Equal("", tasks.ReadTask());
        }

        [Fact]
        public void OnlyHistoryOlderThanTheGivenTimeIsRemoved()
        {
            AddScans(1, 2);
            Assert.Contains("<CountOfMatchingDocuments>2</CountOfMatchingDocuments>", Search("added"));

            // Only scan 1, dated 2020, is older than this cutoff; the computer information
            // documents stay, as the search for "Windows" below checks.
            new SearchIndexManager().RemoveFromIndex("<Items><Item Type='ScanHistoryOlderThan'>2024/01/01 00:00:00</Item></Items>");

            string history = Search("added");
            Assert.Contains("<CountOfMatchingDocuments>1</CountOfMatchingDocuments>", history);
            Assert.Contains("Service Spooler2 was added.", history);
            Assert.Contains("<CountOfMatchingDocuments>2</CountOfMatchingDocuments>", Search("Windows"));
        }
    }
}
