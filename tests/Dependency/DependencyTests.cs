/*
 * Covers the Dependency library's wrappers. These are typed cell reads from DataRow, DataTable and
 * DataSet, and file write, copy, enumerate and delete helpers in a per-test temporary folder. They
 * also include the retrying delete, process starting via /bin/sh, and SqlGateway's argument
 * checks, error wrapping and command timeout.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Dependency;
using Xunit;

namespace Tests.Dependency
{
    public class DependencyTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "dep-" + Guid.NewGuid().ToString("N"));

        public DependencyTests() { new DirectoryCreator().SafeCreateDirectory(folder); }

        public void Dispose() { Directory.Delete(folder, true); }

        /// <summary>
        /// Row 0 holds 3.9, Guid.Empty and 7; row 1 is all DBNull, to test null handling.
        /// </summary>
        private static DataTable Table()
        {
            var table = new DataTable();
            table.Columns.Add("Count", typeof(decimal));
            table.Columns.Add("Id", typeof(Guid));
            table.Columns.Add("Small", typeof(int));
            table.Rows.Add(3.9m, Guid.Empty, 7);
            table.Rows.Add(DBNull.Value, DBNull.Value, DBNull.Value);
            return table;
        }

        [Fact]
        public void TypedCellsAreReadFromRowsTablesAndDataSets()
        {
            var table = Table();
            // Reading the decimal 3.9 as int is expected to give 3, not 4.
            Assert.Equal(3, DataRowAccess.GetField<int>(table.Rows[0], "Count"));
            // A Guid cell read as string gives its ToString form.
            Assert.Equal(Guid.Empty.ToString(), DataRowAccess.GetField<string>(table.Rows[0], "Id"));
            Assert.Equal(7L, DataRowAccess.GetField<long>(table.Rows[0], "Small"));
            // With no column name, the first column is read.
            Assert.Equal(3.9m, DataRowAccess.GetField<decimal>(table.Rows[0]));
            // DBNull read as a nullable type gives null.
            Assert.Null(DataRowAccess.GetField<int?>(table.Rows[1], "Small"));
            // In a whole-column read, the DBNull in row 1 becomes 0.
            Assert.Equal(new[] { 7, 0 }, DataTableAccess.GetColumn<int>(table, "Small"));

            var dataSet = new DataSet();
            // HasRows is used both as an extension method and as a static call.
            Assert.False(dataSet.HasRows());
            dataSet.Tables.Add(new DataTable());
            dataSet.Tables.Add(table);
            // With an empty table first, HasRows is expected to be false although the second table
            // has two rows. After the empty table is removed, it is true.
            Assert.False(DataSetAccess.HasRows(dataSet));
            dataSet.Tables.RemoveAt(0);
            Assert.True(dataSet.HasRows());
        }

        [Fact]
        public void FilesAreWrittenCopiedEnumeratedAndDeleted()
        {
            var first = Path.Combine(folder, "a.txt");
            var second = Path.Combine(folder, "b.txt");
            // Non-ASCII text checks that the UTF-8 encoding survives the write, copy and read.
            new TextFileWriter().WriteAllText(first, "één", Encoding.UTF8);
            new FileCopier().Copy(first, second);
            Assert.Equal("één", new TextFileReader().ReadAllText(second, Encoding.UTF8));
            // With overwrite set to false, copying onto the existing b.txt throws IOException.
            Assert.Throws<IOException>(() => new FileCopier().Copy(first, second, false));

            var management = new FileManagement();
            Assert.Equal(new[] { first, second }, management.EnumerateFiles(folder, "*.txt").OrderBy(f => f));
            // Both files are reported with a non-zero length.
            Assert.Equal(2, new FilesInDirectory().Get<FileDetails>(folder).Count(d => d.Length > 0));
            Assert.False(management.IsFileLocked(first));
            management.DeleteFiles(new[] { first, second }.ToList());
            Assert.False(new FileExistence().Exists(first) || management.Exists(second));
            // Deleting the already-removed file must not throw, because the test would fail if it
            // did.
            new FileDeleter().Delete(first);
        }

        [Fact]
        public void DeleteRetriesAndRethrowsTheLastError()
        {
            var watch = Stopwatch.StartNew();
            // A NUL character in the path makes every attempt throw ArgumentException. The elapsed
            // time of at least 450 ms shows the delete retried before rethrowing the last error.
            Assert.Throws<ArgumentException>(() => new FileManagement().Delete(folder + "/bad\0name"));
            Assert.True(watch.ElapsedMilliseconds >= 450);
        }

        [Fact]
        public void ProcessesRunAndGiveTheirExitCode()
        {
            // Needs a Unix /bin/sh. Exit code 3 must come back through the started process.
            var started = new ProcessStarter().Start(new ProcessStartInfo("/bin/sh", "-c \"exit 3\"") { UseShellExecute = false });
            started.WaitForAndKill(TimeSpan.FromSeconds(1));
            Assert.Equal(3, started.ExitCode);
            Assert.Equal(0, new ProcessLauncher().RunAndWait("/bin/sh", "-c true"));
        }

        [Fact]
        public void SqlGatewayRejectsEmptyQueriesAndWrapsErrorsWithTheQuery()
        {
            // Port 1 with a one-second connect timeout makes every query fail quickly.
            var gateway = new SqlGateway("Data Source=127.0.0.1,1;Connect Timeout=1");
            // An empty query is rejected with ArgumentException rather than the wrapped
            // SqlGatewayException.
            Assert.Throws<ArgumentException>(() => gateway.GetDataSet(""));
            var error = Assert.Throws<SqlGatewayException>(() => gateway.ExecuteNonQuery("DELETE FROM T"));
            Assert.Contains("DELETE FROM T", error.Message);
            // The deadlock-retrying read still surfaces a connection failure as
            // SqlGatewayException.
            Assert.Throws<SqlGatewayException>(() => gateway.GetFieldRetryOnDeadlock<int>("SELECT 1"));
        }

        [Fact]
        public void SqlCommandsTakeTheConfiguredTimeout()
        {
            // CreateSqlCommand is private, so it is invoked through reflection with a connection,
            // the text and a null third argument.
            var create = typeof(SqlGateway).GetMethod("CreateSqlCommand", BindingFlags.NonPublic | BindingFlags.Instance);
            SqlCommand Command(SqlGatewayParameters parameters) =>
                (SqlCommand)create.Invoke(new SqlGateway("Data Source=.", parameters), new object[] { new SqlConnection(), "SELECT 1", null });

            Assert.Equal(5, Command(new SqlGatewayParameters { CommandTimeout = 5 }).CommandTimeout);
            // Parameters left at their defaults give a 120-second timeout.
            Assert.Equal(120, Command(new SqlGatewayParameters()).CommandTimeout);
        }
    }
}
