/*
 * Runs DBBackendChanger against a configuration store in a temporary folder. The store is seeded
 * with a backend on loopback port 1 and a 12-month retention. Change builds a changer with an
 * MssqlPrimitive for the requested backend and no forced options. An unchanged connection string
 * is expected to succeed without a server and to save the other settings. A server that accepts
 * TCP connections but gives no version is expected to be reported as OldVersionSqlServer, with the
 * stored database left as it was.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Branding;
using Configuration;
using DatabaseBackendChangerOP;
using Xunit;

namespace Tests.DatabaseBackendChangerOP
{
    public class DatabaseBackendChangerOPTests : IDisposable
    {
        /// <summary>
        /// A unique folder per test instance keeps the stored settings apart between tests.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "dbchange-" + Guid.NewGuid().ToString("N"));
        private readonly IConfigurationStore<DatabaseBackend> store;

        public DatabaseBackendChangerOPTests()
        {
            Directory.CreateDirectory(folder);
            store = ConfigurationXmlStore<DatabaseBackend>.MakeWithNonDefaultStore(Path.Combine(folder, "databasebackend.xml"));
            // Port 1 on this machine: nothing listens there; an unchanged connection string is never opened.
            store.Save(Backend("127.0.0.1,1", "scans", 12));
        }

        public void Dispose() => Directory.Delete(folder, true);

        private static DatabaseBackend Backend(string server, string database, int months) =>
            new DatabaseBackend(false, server, database, "sa", "pw", false, months);

        /// <summary>
        /// inInstaller selects the installer path, which the second test expects to check the
        /// server even when the string is unchanged.
        /// </summary>
        private ResultOfChange Change(DatabaseBackend backend, bool inInstaller) =>
            new DBBackendChanger(backend, DBChangeForcedOptions.None, new MssqlPrimitive(backend), folder, store, ProductType.SELLALIA, inInstaller).Change();

        [Fact]
        public void AnUnchangedConnectionStringNeedsNoServerAndOtherChangesAreSaved()
        {
            // Saving the very backend already stored succeeds.
            Assert.Equal(ResultOfChange.Success, Change(Backend("127.0.0.1,1", "scans", 12), false));

            // Only the retention differs: no database work, the new settings are stored.
            Assert.Equal(ResultOfChange.Success, Change(Backend("127.0.0.1,1", "scans", 24), false));
            // Only the retention changed, yet it is stored.
            Assert.Equal(24, store.Load().RetentionPolicy_HistoryAgeInMonths);
        }

        [Fact]
        public void AServerWhoseVersionCannotBeReadIsRefusedAsTooOldEvenWhenUnchangedInTheInstaller()
        {
            // Accepts connections and closes them: the server answers, but no version can be read.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Accepts each connection and closes it at once. Once listener.Stop is called,
            // AcceptTcpClient throws and the catch ends the loop.
            Task.Run(() => { try { while (true) listener.AcceptTcpClient().Close(); } catch (Exception) { } });
            try
            {
                // Uses the "host,port" form, with the port the OS assigned to the listener.
                var server = "127.0.0.1," + ((IPEndPoint)listener.LocalEndpoint).Port;
                store.Save(Backend(server, "scans", 12));

                // A different database name makes the connection string differ, so the server is
                // contacted and refused.
                Assert.Equal(ResultOfChange.OldVersionSqlServer, Change(Backend(server, "other", 12), false));
                // The refused change leaves the stored database at "scans".
                Assert.Equal("scans", store.Load().Database);
                Assert.Equal(ResultOfChange.OldVersionSqlServer, Change(Backend(server, "scans", 12), true));

                var backend = Backend(server, "scans", 12);
                // ExistsDBFallback reports false on this server and leaves backend.Database
                // unchanged.
                Assert.False(new MssqlPrimitive(backend).ExistsDBFallback());
                Assert.Equal("scans", backend.Database);
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}
