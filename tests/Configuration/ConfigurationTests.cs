/*
 * Checks the XML configuration stores and the database backend settings. Most tests write into a
 * temporary folder that the constructor creates and Dispose deletes with its contents; xUnit
 * builds a new instance for each test, so each test gets its own folder. The grouping test is
 * different: it uses the default store file and afterwards writes back the bytes it found, or
 * deletes the file if there was none.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using Branding;
using Configuration;
using HubBetweenProducts.Interfaces;
using Xunit;

namespace Tests.Configuration
{
    public class ConfigurationTests : IDisposable
    {
        /// <summary>
        /// The GUID's "N" format is 32 hex digits without dashes, so the folders of tests running
        /// in parallel never share a name.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "cfg-" + Guid.NewGuid().ToString("N"));

        public ConfigurationTests() => Directory.CreateDirectory(folder);

        public void Dispose() => Directory.Delete(folder, true);

        [Fact]
        public void ADatabaseBackendIsSavedWithAnEncryptedPasswordAndLoadedBack()
        {
            var file = Path.Combine(folder, "databasebackend.xml");
            // MakeWithNonDefaultStore points the store at the given path instead of the type's
            // default file.
            var store = ConfigurationXmlStore<DatabaseBackend>.MakeWithNonDefaultStore(file);
            var backend = new DatabaseBackend(false, "dbhost", "scans", "sa", "s3cret", false, 12);

            store.Save(backend);

            // A clone is encrypted, so the caller keeps the plain password.
            Assert.Equal("s3cret", backend.Data1);
            // The file on disk must not hold the password in plain text; Load must still return it
            // decrypted.
            Assert.DoesNotContain("s3cret", File.ReadAllText(file));
            var loaded = store.Load();
            Assert.Equal(("dbhost", "scans", "s3cret", 12), (loaded.Server, loaded.Database, loaded.Data1, loaded.RetentionPolicy_HistoryAgeInMonths));
        }

        [Fact]
        public void ThePlainStoreNeedsItsFileAndKeepsAChangeMadeUnderItsLock()
        {
            var store = ConfigurationXmlStore<UpdateSettings>.MakeWithNonDefaultStore(Path.Combine(folder, "update_settings.xml"));
            // A missing file makes Load throw instead of returning default settings.
            Assert.Throws<FileNotFoundException>(() => store.Load());

            store.Save(new UpdateSettings { Index = "1", UpdateRecurrence = new RecurrenceData { Type = (int)RecurrenceType.WEEKLY, Time = "03:00:00" } });
            // LoadModifySave reads the file, applies the action and writes it back. Index "1"
            // becomes "2" while the saved recurrence is kept.
            store.LoadModifySave(settings => settings.Index = "2");

            var loaded = store.Load();
            // The recurrence type is stored as an int and read back as the RecType enum.
            Assert.Equal(("2", RecurrenceType.WEEKLY, "03:00:00"), (loaded.Index, loaded.UpdateRecurrence.RecType, loaded.UpdateRecurrence.Time));
        }

        [Fact]
        public void EachConfigurationTypeHasItsOwnDefaultFile()
        {
            var appFolder = BrandingFactory.Make().GetString(BrandingID.ReleaseFolderAppPath);
            // The backend file name is appended straight to the branding folder, so that string
            // must already end with a separator. The internal settings go in a General subfolder
            // through Path.Combine.
            Assert.Equal(appFolder + "databasebackend.xml", ConfigurationXmlStore<DatabaseBackend>.GetDefaultStorageFilename());
            Assert.Equal(Path.Combine(appFolder, "General", "toolcfg_internalconfig.xml"), ConfigurationXmlStore<InternalSettings>.GetDefaultStorageFilename());
            // Grouping has no default file, so Make throws the store's nested exception.
            Assert.Throws<ConfigurationXmlStore<Grouping>.NoDefaultStorageException>(() => ConfigurationXmlStore<Grouping>.Make());
        }

        [Fact]
        public void ConnectionStringsForSqlClientCallersCarryNoProvider()
        {
            var backend = new DatabaseBackend(false, "dbhost", "scans", "sa", "pw", false, 0);
            var db = backend.GetString(ConnStringType.Db);

            // The Db-style string read as OleDb parses with SqlConnectionStringBuilder, so it
            // carries no provider keyword. The OleDB variant, with a capital B, is the Db string
            // prefixed with the provider.
            var sql = new SqlConnectionStringBuilder(backend.GetString(ConnStringType.OleDb));
            Assert.Equal(("dbhost", "scans", "sa", "pw"), (sql.DataSource, sql.InitialCatalog, sql.UserID, sql.Password));
            Assert.Equal("Provider=MSOLEDBSQL;" + db, backend.GetString(ConnStringType.OleDB));
            backend.UseNTAuthentication = true;
            // With NT authentication, GetStringNoDB has no user, password or catalog.
            Assert.Equal("Integrated Security=SSPI;Persist Security Info=False;Data Source=dbhost;Connection Timeout=60;", backend.GetStringNoDB(ConnStringType.Db));
        }

        [Fact]
        public void ComputerTreeGroupingIsKeptPerUserAndDeviceType()
        {
            var store = ConfigurationXmlStore<ComputerTreeGroupingsConfig>.Make();
            var file = ConfigurationXmlStore<ComputerTreeGroupingsConfig>.GetDefaultStorageFilename();
            // null records that no file existed, so the finally block deletes the file instead of
            // restoring it.
            var kept = File.Exists(file) ? File.ReadAllBytes(file) : null;
            // Starting from an empty configuration lets the single-entry assertion below hold.
            store.Save(new ComputerTreeGroupingsConfig());
            try
            {
                var service = new ComputerTreeGroupingConfigurationService();
                service.SetGrouping(ComputerTreeDeviceType.Computer, Config(@"CORP\bob", 3, "OS"));
                service.SetGrouping(ComputerTreeDeviceType.MobileDevice, Config("bob@corp.local", 5, "Model"));

                // The down-level account name and the UPN-style name end up as one entry.
                Assert.Single(store.Load().ComputerTreeGroupings);
                var grouping = service.GetComputerTreeGroupingConfig(@"corp\BOB").Grouping;
                // Looking the name up with different casing still finds the entry, with the
                // computer values from the first call and the mobile values from the second.
                Assert.Equal((3, "OS", 5, "Model"), (grouping.ComputerGrouping, grouping.ComputerAttribute, grouping.MDGrouping, grouping.MDAttribute));
                // An account with no entry gets -1 as its computer grouping.
                Assert.Equal(-1, service.GetComputerTreeGroupingConfig(@"CORP\alice").Grouping.ComputerGrouping);
            }
            finally
            {
                if (kept == null) File.Delete(file); else File.WriteAllBytes(file, kept);
            }
        }

        // As the web console sends it: one value for both device types.
        private static ComputerTreeGroupingConfig Config(string user, int grouping, string attribute) =>
            new ComputerTreeGroupingConfig
            {
                UserName = user,
                Grouping = new Grouping { ComputerGrouping = grouping, ComputerAttribute = attribute, MDGrouping = grouping, MDAttribute = attribute }
            };
    }
}
