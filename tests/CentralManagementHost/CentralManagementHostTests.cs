/*
 * Tests the central management host: registering computers in the scan database, deciding when a
 * full payload is due, saving payloads without a server, testing a server connection directly and
 * through a file exchange with a service, and rewriting user names. The constructor saves settings
 * with a server user but no address, and Dispose puts back the file that was there before or
 * deletes the one written. ScanDatabase answers queries through the Fields and Tables delegates
 * each test sets and keeps the statements it receives in Statements.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using CentralManagementConfigOP;
using CentralManagementHost;
using Configuration;
using Tests.DataCentralizationDBAndDisk;
using Xunit;
using static HubBetweenProducts.DataSyncUtils;

namespace Tests.CentralManagementHost
{
    /// <summary>
    /// Writes the product's centralmanagement.xml beside the binaries and puts the shipped one back after.
    /// </summary>
    [Collection("centralmanagement.xml")]
    public class CentralManagementHostTests : IDisposable
    {
        /// <summary>
        /// The settings file sits beside the binaries, so tests that write it share one collection
        /// and do not run at the same time.
        /// </summary>
        private static readonly string Settings = ConfigurationXmlStore<CentralManagement>.GetDefaultStorageFilename();
        /// <summary>
        /// Read when the instance is created, before the constructor overwrites the file, so
        /// Dispose can restore it; null means there was no file.
        /// </summary>
        private readonly byte[] kept = File.Exists(Settings) ? File.ReadAllBytes(Settings) : null;

        public CentralManagementHostTests()
        {
            // No server yet; the user the site will sync as is known.
            ConfigurationXmlStore<CentralManagement>.Make().Save(new CentralManagement
            {
                Server = new CentralManagementServer { User = "ann" }, Site = new CentralManagementSite()
            });
        }

        public void Dispose()
        {
            if (kept == null) File.Delete(Settings); else File.WriteAllBytes(Settings, kept);
        }

        [Fact]
        public void AComputerIsRegisteredWithTheSiteOnlyWhenItHasNoRowYet()
        {
            // Every scalar query answers 0, meaning no row exists yet, so each manager issues one
            // INSERT.
            var database = new ScanDatabase { Fields = sql => 0 };
            new ComputerCentralManagement_Agent_TableManager(database).MakeSureComputerExists(7);
            new ComputerToCentralManagementAgent_TableManager(database).MakeSureComputerExists(2, 7);
            Assert.Equal(2, database.Statements.Count);
            Assert.StartsWith("INSERT INTO [ComputerCentralManagement_Agent] ([ComputerID])", database.Statements[0]);
            // The computer id is written into the SELECT that feeds the INSERT.
            Assert.Contains("SELECT 7", database.Statements[0]);
            Assert.StartsWith("INSERT INTO [ComputerToCentralManagementAgent] ([CentralManagementAgentID], [ComputerID])", database.Statements[1]);
            Assert.Contains("SELECT 2, 7", database.Statements[1]);

            // A non-zero answer, here 4, means the row already exists, so no statement is issued.
            var registered = new ScanDatabase { Fields = sql => 4 };
            new ComputerCentralManagement_Agent_TableManager(registered).MakeSureComputerExists(7);
            new ComputerToCentralManagementAgent_TableManager(registered).MakeSureComputerExists(2, 7);
            Assert.Empty(registered.Statements);
        }

        [Fact]
        public void AFullPutIsDueOnlyWhenExactlyOneRowAsksForIt()
        {
            // Each query returns one row whose ShouldPutFull holds count, with an export time of
            // now and no request time.
            Func<int, ScanDatabase> withRowsAsking = count => new ScanDatabase
            {
                Tables = sql =>
                {
                    var table = new DataTable();
                    table.Columns.Add("ShouldPutFull", typeof(int));
                    table.Columns.Add("TimestampOfFullDataExport", typeof(DateTime));
                    table.Columns.Add("TimestampOfFullComputerDataRequest", typeof(DateTime));
                    table.Rows.Add(count, DateTime.Now, DBNull.Value);
                    return table;
                }
            };

            // 1 asks for a full put, while 0 and 2 do not, so the value must be exactly 1.
            Assert.True(new ComputerCentralManagement_Agent_TableManager(withRowsAsking(1)).ShouldPutFull(7));
            Assert.False(new ComputerCentralManagement_Agent_TableManager(withRowsAsking(0)).ShouldPutFull(7));
            Assert.False(new ComputerCentralManagement_Agent_TableManager(withRowsAsking(2)).ShouldPutFull(7));
        }

        [Fact]
        public void WithoutAServerAScanSavesNoPayload()
        {
            var database = new ScanDatabase();

            // With no server address, the result is Differential and nothing is written to the
            // database.
            Assert.Equal(PayloadType.Differential, new DataCentralizationCaller(database, 7).SavePayloadForOneComputer(12, 11));

            Assert.Empty(database.Statements);
        }

        [Fact]
        public void TestingAServerThatDoesNotAnswerFailsNamingItsAddress()
        {
            // Port 0 lets the system pick a free port; stopping the listener right away leaves a
            // port where nothing answers.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            ResultWithErrorMessage result = new LanssDataSyncRegistration("127.0.0.1", port, "ann", "secret", "", false).CanConnectToServer();

            Assert.False(result.Successful);
            // The error message names the address and port that were tried and mentions the
            // firewall.
            Assert.Contains("127.0.0.1:" + port, result.ErrorMessage);
            Assert.Contains("firewall", result.ErrorMessage);
        }

        [Fact]
        public async Task WithServiceCredentialsTheServiceProcessAnswersThroughFiles()
        {
            // A random folder for each run; it ends in a slash because file names are appended
            // directly to it.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "/";
            Directory.CreateDirectory(folder);
            string input = folder + "centralmanagementserverwithservicecredentialsvalidator_input.txt";
            // The service side: takes the request and answers with the error it met.
            var service = Task.Run(() =>
            {
                // Polls every 50 ms until the validator has written its request file.
                while (!File.Exists(input))
                {
                    System.Threading.Thread.Sleep(50);
                }
                // Both sides use UTF-16 (Encoding.Unicode); the request lines, host then port, are
                // joined with colons into the answer.
                string[] request = File.ReadAllLines(input, Encoding.Unicode);
                File.Delete(input);
                File.WriteAllText(folder + "centralmanagementserverwithservicecredentialsvalidator_output.txt", "Refused by " + string.Join(":", request), Encoding.Unicode);
            });

            // Runs while the service task waits: the validator writes the input file and then
            // reads the output file that the task writes.
            ResultWithErrorMessage result = new CentralManagementServerWithServiceCredentialsValidator_UsingMutex("cms.example", 8443, folder).CanConnectToServer();

            await service;
            Assert.False(result.Successful);
            // The validator returns the service's text unchanged as its error message.
            Assert.Equal("Refused by cms.example:8443", result.ErrorMessage);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void UserNamesAreWrittenAsDomainBackslashUser()
        {
            var user = new LanssUser();
            Assert.Equal(@"CORP\ann", user.ConvertDomainAndUserNameInAnyFormatToDomainBackslashUser("ann", "CORP"));
            Assert.Equal(@"CORP\ann", user.ConvertDomainAndUserNameInAnyFormatToDomainBackslashUser(@".\ann", "CORP"));
            Assert.Equal(@"sales.corp\ann", user.ConvertDomainAndUserNameInAnyFormatToDomainBackslashUser("ann@sales.corp", "CORP"));
            Assert.Equal(@"SALES\ann", user.ConvertDomainAndUserNameInAnyFormatToDomainBackslashUser(@"SALES\ann", "CORP"));
        }
    }
}
