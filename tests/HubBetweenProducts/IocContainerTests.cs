/*
 * Tests IocContainer registration and resolution with local classes that keep scheduled reports in
 * a dictionary and supply a fixed connection string. ScheduledReportsAccessorBase's add, update
 * and remove methods reach the registered IScheduledReportAccessor through the container, and
 * SqlGatewayManager builds its gateway from the registered IGenericDbConnection. Registrations
 * outlast each test, so the unresolvable case relies on no test registering ICleanupLog.
 */
using System;
using System.Collections.Generic;
using Dependency;
using HubBetweenProducts;
using HubBetweenProducts.Implementation;
using HubBetweenProducts.Interfaces;
using Xunit;

namespace Tests.HubBetweenProducts
{
    /// <summary>
    /// The container is process-wide, so every test that registers in it runs in this collection.
    /// </summary>
    [Collection("IocContainer")]
    public class IocContainerTests
    {
        private class MemoryReportAccessor : IScheduledReportAccessor
        {
            public readonly Dictionary<string, ScheduledReport> Saved = new Dictionary<string, ScheduledReport>();

            public ScheduledReport LoadScheduledReportWithID(string schedRepI, string alternateStoragePath = "") { return Saved[schedRepI]; }
            /// <summary>
            /// The id is the count plus one as text, so the first save into an empty dictionary
            /// gives "1".
            /// </summary>
            public bool Save(ScheduledReport rep, out string schedRepID) { schedRepID = (Saved.Count + 1).ToString(); Saved[schedRepID] = rep; return true; }
            /// <summary>
            /// Delete returns false for an id already removed, and Update true only for an id that
            /// was saved.
            /// </summary>
            public bool Update(ScheduledReport rep) { return Saved.ContainsKey(rep.ID); }
            public bool Delete(ScheduledReport rep) { return Saved.Remove(rep.ID); }
        }

        private class ReportsAccessor : ScheduledReportsAccessorBase
        {
            /// <summary>
            /// Returns an empty list, as the tests pass in their own list of reports.
            /// </summary>
            public override List<ScheduledReport> LoadScheduledReports() { return new List<ScheduledReport>(); }
        }

        private class Connection : BaseGenericDBConnection
        {
            /// <summary>
            /// Sets the base class's connectionString field, which the gateway later returns from
            /// GetCString.
            /// </summary>
            public Connection() { connectionString = "Server=db;Database=scans"; }
        }

        [Fact]
        public void ScheduledReportsAreSavedCheckedAndDeletedThroughTheRegisteredAccessor()
        {
            // Registering is all that is needed: AddScheduledReport resolves the accessor itself
            // and the new id ends up in report.ID.
            IocContainer.Register<IScheduledReportAccessor, MemoryReportAccessor>();
            var reports = new List<ScheduledReport>();
            var report = new ScheduledReport();
            report.Recurrence.Enabled = true;

            Assert.True(new ReportsAccessor().AddScheduledReport(reports, report));
            Assert.Equal("1", report.ID);
            // One accessor instance serves every caller.
            Assert.Same(report, ((MemoryReportAccessor)IocContainer.Resolve<IScheduledReportAccessor>()).Saved["1"]);
            // Looks up report "1", saved above with recurrence enabled, and finds it due.
            Assert.True(RecurrenceUtils.IsTimeToRecur("1"));
            Assert.True(new ReportsAccessor().UpdateScheduledReport(reports, report));
            Assert.True(new ReportsAccessor().RemoveScheduledReport(reports, report));
            Assert.Empty(reports);
            Assert.False(new ReportsAccessor().RemoveScheduledReport(reports, report));
        }

        [Fact]
        public void RegisteringAgainReplacesTheImplementation()
        {
            IocContainer.Register<IScheduledReportAccessor, MemoryReportAccessor>();
            var first = IocContainer.Resolve<IScheduledReportAccessor>();
            // Registering again makes a new instance, so the one resolved before is no longer
            // returned.
            IocContainer.Register<IScheduledReportAccessor, MemoryReportAccessor>();

            Assert.NotSame(first, IocContainer.Resolve<IScheduledReportAccessor>());
        }

        [Fact]
        public void AnUnregisteredInterfaceCannotBeResolved()
        {
            Assert.Throws<InvalidOperationException>(() => IocContainer.Resolve<ICleanupLog>());
        }

        [Fact]
        public void SqlGatewaysComeFromTheRegisteredConnectionAndLogAroundTheRealGateway()
        {
            // The gateway is built from whichever IGenericDbConnection is registered and comes
            // wrapped in LoggingSqlGateway.
            IocContainer.Register<IGenericDbConnection, Connection>();
            ISqlGateway gateway = SqlGatewayManager.CreateSqlGateway();

            Assert.IsType<LoggingSqlGateway>(gateway);
            Assert.Equal("Server=db;Database=scans", gateway.GetCString());
            // The wrapped gateway's own errors reach the caller unchanged.
            Assert.Throws<ArgumentException>(() => gateway.GetDataSet(""));
        }
    }
}
