/*
 * Works on the shipped default databasebackend.xml. Each test instance copies its bytes when
 * constructed, and Dispose writes them back or deletes the file if there was none. The collection
 * attribute keeps these tests from running alongside the others that write the same file. One test
 * goes through the WCF client in the host, one maps the changer's enums to the contract's by name,
 * and one calls the service directly to check the retention range.
 */
using System;
using System.IO;
using System.ServiceModel;
using Configuration;
using Tests.DorvalixWinService;
using WcfServiceReference.DBBackendConfigurationServiceReference;
using Xunit;
using Changer = global::DatabaseBackendChangerOP;
using Contract = global::CoreService;

namespace Tests.CoreService
{
    /// <summary>
    /// The web console's database settings (042 DatabaseController) through 055's client against
    /// the core service (052), and the rules the service adds to 061's changer.
    /// </summary>
    // The IocContainer collection's tests also write bin/databasebackend.xml.
    [Collection("IocContainer")]
    public class DBBackendConfigurationServiceTests : IDisposable
    {
        private static readonly string File_ = ConfigurationXmlStore<DatabaseBackend>.GetDefaultStorageFilename();
        /// <summary>
        /// null means no file existed, so Dispose deletes whatever the test created.
        /// </summary>
        private readonly byte[] kept = File.Exists(File_) ? File.ReadAllBytes(File_) : null;
        // The tests run on the shipped settings.
        private readonly IConfigurationStore<DatabaseBackend> store = ConfigurationXmlStore<DatabaseBackend>.Make();

        public void Dispose()
        {
            if (kept == null) File.Delete(File_); else File.WriteAllBytes(File_, kept);
        }

        [Fact]
        public void TheRetentionIsSavedForTheWebConsoleAndAServerThatDoesNotAnswerIsRefused()
        {
            using (var host = DorvalixHost.Start())
            {
                // SqlClient keeps trying a server that does not answer for the 60 s its connection string allows.
                var client = new DBBackendConfigurationServiceClient(new BasicHttpBinding { SendTimeout = TimeSpan.FromMinutes(3) },
                    new EndpointAddress(host.Address("CoreService.DBBackendConfigurationService")));

                // The settings before the change, used to show that the server and database stay
                // as they were.
                var shipped = store.Load();
                // Keep deleting history, after 24 months.
                Assert.Equal(ResultOfChange.Success, client.ChangeRetention(false, 24));
                var saved = store.Load(); // as DatabaseController.Load reads it
                Assert.Equal((false, 24, shipped.Server, shipped.Database), (saved.RetentionPolicy_NeverDeleteHistory, saved.RetentionPolicy_HistoryAgeInMonths, saved.Server, saved.Database));

                // Nothing listens on loopback port 1.
                Assert.Equal(ResultOfChange.ServerDoesNotExist, client.Change("127.0.0.1,1", "other", false, "sa", "pw", DBChangeForcedOptions.None));
                // A refused server change leaves the stored database name as it was.
                Assert.Equal(shipped.Database, store.Load().Database);
            }
        }

        [Fact]
        public void Every061ResultAndOptionGoesOverByItsName()
        {
            // Each changer result must have a contract member of the same name, so a member added
            // to one enum and not the other fails here.
            foreach (Changer.ResultOfChange result in Enum.GetValues(typeof(Changer.ResultOfChange)))
            {
                Assert.Equal(result.ToString(), Contract.DBBackendConfigurationService.ByName<Contract.ResultOfChange>(result).ToString());
            }
            // A combination of two flags must also convert, not only single members.
            Assert.Equal(Changer.DBChangeForcedOptions.DeleteRecreateDB | Changer.DBChangeForcedOptions.UpgradeDB,
                Contract.DBBackendConfigurationService.ByName<Changer.DBChangeForcedOptions>(Contract.DBChangeForcedOptions.DeleteRecreateDB | Contract.DBChangeForcedOptions.UpgradeDB));
        }

        [Fact]
        public void ARetentionOutsideOneTo99MonthsIsRefusedUnlessHistoryIsNeverDeleted()
        {
            var service = new Contract.DBBackendConfigurationService();
            var shipped = store.Load();

            // 0 and 100 lie just outside the accepted range of 1 to 99 months.
            Assert.Equal(Contract.ResultOfChange.WrongRetentionInterval, service.ChangeRetention(false, 0));
            Assert.Equal(Contract.ResultOfChange.WrongRetentionInterval, service.ChangeRetention(false, 100));
            // Refused changes leave the stored retention settings as they were.
            Assert.Equal((shipped.RetentionPolicy_NeverDeleteHistory, shipped.RetentionPolicy_HistoryAgeInMonths), (store.Load().RetentionPolicy_NeverDeleteHistory, store.Load().RetentionPolicy_HistoryAgeInMonths));

            // When history is never deleted, the month count is not checked, so 0 is accepted.
            Assert.Equal(Contract.ResultOfChange.Success, service.ChangeRetention(true, 0));
            Assert.True(store.Load().RetentionPolicy_NeverDeleteHistory);
        }
    }
}
