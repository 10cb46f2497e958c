/*
 * Tests the web console's hub implementations, which keep scheduled reports, database settings and
 * alerting settings in XML stores beside the product. Fields capture the shipped reports file and
 * both settings files before each test. The constructor saves a known database backend, and
 * Dispose writes the reports text back and restores or deletes each settings file. The mail test
 * runs a minimal SMTP server on a loopback port to see which recipients the service addresses.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Configuration;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using Xunit;
using Web = ProductSpecificHubPlug.Implementation;

namespace Tests.ProductSpecificHubPlug
{
    /// <summary>
    /// The web console's hub implementations (071) over the XML stores at the product's base
    /// folder; the shipped scheduled reports store and database and alerting settings are put back
    /// after each test.
    /// </summary>
    [Collection("IocContainer")]
    public class ProductSpecificHubPlugTests : IDisposable
    {
        private static readonly string Reports = ConfigurationXmlStore<ScheduledReportsConfig>.GetDefaultStorageFilename();
        private readonly string shipped = File.ReadAllText(Reports);
        private static readonly string[] Settings = { ConfigurationXmlStore<DatabaseBackend>.GetDefaultStorageFilename(), ConfigurationXmlStore<AlertingBackend>.GetDefaultStorageFilename() };
        /// <summary>
        /// Lines up with Settings by index; null marks a file that did not exist and must be
        /// deleted afterwards.
        /// </summary>
        private readonly byte[][] kept = Settings.Select(f => File.Exists(f) ? File.ReadAllBytes(f) : null).ToArray();

        public ProductSpecificHubPlugTests()
        {
            // Each test starts from this fixed database backend, which the resolved connection
            // string is compared against.
            ConfigurationXmlStore<DatabaseBackend>.Make().Save(new DatabaseBackend(true, "db1", "scans", "", "", false, 12));
        }

        public void Dispose()
        {
            File.WriteAllText(Reports, shipped);
            for (int i = 0; i < Settings.Length; i++)
            {
                if (kept[i] == null) File.Delete(Settings[i]); else File.WriteAllBytes(Settings[i], kept[i]);
            }
        }

        /// <summary>
        /// What the web console's start registers.
        /// </summary>
        internal static void RegisterAsTheWebConsoleStarts()
        {
            // Maps each hub interface to its web implementation; unlike the scanner registration,
            // this one has no ICleanupLog.
            IocContainer.Register<IGenericDbConnection, Web.GenericDbConnection>();
            IocContainer.Register<IMailService, Web.MailService>();
            IocContainer.Register<IMailSettingsAccessor, Web.MailSettingsAccessor>();
            IocContainer.Register<IScheduledReportAccessor, Web.ScheduledReportAccessor>();
            IocContainer.Register<IScheduledReportsAccessor, Web.ScheduledReportsAccessor>();
            IocContainer.Register<IScheduledOptionsAccessor, Web.ScheduledOptionsAccessor>();
            IocContainer.Register<IReportActivityLog, Web.ReportActivityLog>();
            IocContainer.Register<IResultsComparisonService, Web.ResultsComparisonService>();
            IocContainer.Register<IProductDirectories, Web.ProductDirectories>();
            IocContainer.Register<IFullTextSearch, Web.FullTextSearch>();
            IocContainer.Register<ICustomSoftwareCategoriesAccessor, Web.CustomSoftwareCategoriesAccessor>();
        }

        [Fact]
        public void TheWebConsoleResolvesItsOwnImplementationsAndKeepsScheduledReportsInItsXmlStore()
        {
            RegisterAsTheWebConsoleStarts();
            Assert.All(new object[]
            {
                IocContainer.Resolve<IMailService>(), IocContainer.Resolve<IMailSettingsAccessor>(), IocContainer.Resolve<IReportActivityLog>(),
                IocContainer.Resolve<IResultsComparisonService>(), IocContainer.Resolve<IFullTextSearch>(), IocContainer.Resolve<ICustomSoftwareCategoriesAccessor>()
            }, o => Assert.Equal("ProductSpecificHubPlug.Implementation", o.GetType().Namespace));
            // The resolved connection returns the string built from the saved database backend.
            Assert.Equal(ConfigurationXmlStore<DatabaseBackend>.Make().Load().GetString(), IocContainer.Resolve<IGenericDbConnection>().GetString());
            Assert.EndsWith(@"Reports\", IocContainer.Resolve<IProductDirectories>().GetDataReportsDir());

            // Options saved straight into the store must be visible through the accessor.
            ConfigurationXmlStore<ScheduledReportsConfig>.Make().Save(new ScheduledReportsConfig { scheduledOptions = new ScheduledOptions { TargetFolder = @"D:\Reports\" } });
            Assert.Equal(@"D:\Reports\", IocContainer.Resolve<IScheduledOptionsAccessor>().LoadSchedulingOptions().TargetFolder);

            var accessor = IocContainer.Resolve<IScheduledReportsAccessor>();
            var reports = accessor.LoadScheduledReports();
            // The test expects the shipped store to hold no reports, since Single below requires
            // exactly the one added here.
            Assert.True(accessor.AddScheduledReport(reports, new ScheduledReport { Name = "Weekly", TargetFormat = FileFormat.XLSX }));

            var saved = accessor.LoadScheduledReports().Single();
            // Adding assigns an ID that starts with SRID.
            Assert.StartsWith("SRID.", saved.ID);
            Assert.Equal(("Weekly", FileFormat.XLSX), (saved.Name, saved.TargetFormat));
            saved.Name = "Monthly";
            // The update and the remove each receive the list loaded before the add, together with
            // the report.
            Assert.True(accessor.UpdateScheduledReport(reports, saved));
            Assert.Equal("Monthly", IocContainer.Resolve<IScheduledReportAccessor>().LoadScheduledReportWithID(saved.ID).Name);
            Assert.True(accessor.RemoveScheduledReport(reports, saved));
            Assert.Empty(accessor.LoadScheduledReports());
        }

        [Fact]
        public void AnUnknownReportIsNullAndNotChangedWhileAMissingStoreGivesAnEmptyReportAndSavesNothing()
        {
            var accessor = new Web.ScheduledReportAccessor();
            var unknown = new ScheduledReport { ID = "SRID.none" };

            // An unknown ID gives null here, unlike the scanner accessor's empty report, and both
            // Update and Delete fail.
            Assert.Null(accessor.LoadScheduledReportWithID(unknown.ID));
            Assert.False(accessor.Update(unknown));
            Assert.False(accessor.Delete(unknown));

            // With the store file gone, Save fails, the returned id loads as an empty report, and
            // no file is created.
            File.Delete(Reports);
            Assert.False(accessor.Save(new ScheduledReport(), out string id));
            Assert.Equal("", accessor.LoadScheduledReportWithID(id).ID);
            Assert.False(File.Exists(Reports));

            File.Delete(ConfigurationXmlStore<DatabaseBackend>.GetDefaultStorageFilename());
            // Without database settings, the connection string is empty.
            Assert.Equal("", new Web.GenericDbConnection().GetString());
        }

        [Fact]
        public async Task MailGoesThroughTheAlertingSettingsOnlyToTheUserItIsSentFor()
        {
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // The session is served on a pool thread, so SendEmail can talk to it synchronously.
            var recipients = Task.Run(() => ServeOneSmtpSession(listener));
            var alerting = new AlertingBackend { SmtpSourceAddress = "alerts@corp.local" };
            alerting.SmtpServer = new SmtpServer { ServerName = "127.0.0.1", Port = ((IPEndPoint)listener.LocalEndpoint).Port, UseAuthentication = true, UserName = "mailer", Data1 = "pw" };
            alerting.PerUserEmailSettings.Add(new PerUserEmailSetting { UserName = @"CORP\ann", EmailAddresses = new List<string> { "ann@corp.local", "ann@home.local" } });
            alerting.PerUserEmailSettings.Add(new PerUserEmailSetting { UserName = @"CORP\bob", EmailAddresses = new List<string> { "bob@corp.local" } });
            ConfigurationXmlStore<AlertingBackend>.Make().Save(alerting);

            var settings = new Web.MailSettingsAccessor().LoadMailSettings();
            // MailTo joins every user's addresses with ";", and the password comes from Data1.
            Assert.Equal(("ann@corp.local;ann@home.local;bob@corp.local", "pw"), (settings.MailTo, settings.MailPassword));

            var mail = new Web.MailService();
            // SetUser narrows the recipients to that user's addresses, so only two RCPT commands
            // arrive.
            mail.SetUser(@"CORP\ann");
            Assert.True(mail.SendEmail(new MailSettings(), "Weekly report", "<b>done</b>"));
            Assert.Equal(new[] { "RCPT TO:<ann@corp.local>", "RCPT TO:<ann@home.local>" }, await recipients);

            listener.Stop();
            // With the listener stopped, the connection fails and SendEmail returns false.
            Assert.False(mail.SendEmail(new MailSettings(), "Weekly report", "nobody listens"));
        }

        /// <summary>
        /// Accepts every command of one SMTP session and gives back its recipients.
        /// </summary>
        internal static List<string> ServeOneSmtpSession(TcpListener listener)
        {
            var recipients = new List<string>();
            // Serves exactly one client; the using blocks close the connection after the 221
            // reply.
            using (var client = listener.AcceptTcpClient())
            using (var reader = new StreamReader(client.GetStream()))
            using (var writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
            {
                // After the 220 greeting, every command gets a 250 reply whatever it is, and RCPT
                // lines are kept as received.
                writer.WriteLine("220 test");
                string line;
                // The loop ends on QUIT, or when the client closes the stream and ReadLine returns
                // null.
                while ((line = reader.ReadLine()) != null && !line.StartsWith("QUIT"))
                {
                    if (line.StartsWith("RCPT")) recipients.Add(line);
                    if (line.StartsWith("DATA"))
                    {
                        writer.WriteLine("354 go");
                        // After DATA, the body is read up to the lone "." line, and the 250 that
                        // follows acknowledges it.
                        while (reader.ReadLine() != ".") { }
                    }
                    writer.WriteLine("250 ok");
                }
                writer.WriteLine("221 bye");
            }
            return recipients;
        }
    }
}
