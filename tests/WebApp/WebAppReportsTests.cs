/*
 * Runs two report actions inside the hosted web console through WebAppSite.Run. The first renders
 * the reports tree for the general reports node and expects each catalogue entry as a link. The
 * second saves a scheduled report through the accessor, re-saves it through the scheduling
 * controller with a daily recurrence, and reads it back. Each lambda captures nothing and returns
 * only strings, because only those cross back out of the site's domain.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace Tests.WebApp
{
    public class WebAppReportsTests
    {
        [Fact]
        public void TheReportsAreaListsTheShippedReportCatalogue()
        {
            var html = WebAppSite.Run(() =>
            {
                // Controller gives the new controller a request for this URL, a fresh session and
                // the site's route data.
                var reports = WebAppSite.Controller(new global::WebApp.Areas.Reports.Controllers.ReportsController(), "Reports/Reports/ReportsTreeSelectionChanged");
                // Render runs the action result as MVC would and returns the response body as HTML
                // text.
                return WebAppSite.Render(reports, reports.ReportsTreeSelectionChanged("IDS_GeneralReports", "", "General reports", 0));
            });

            // 111's shipped catalogue, as the build copies it beside the tests.
            var catalogue = XDocument.Load(Path.Combine(Path.GetDirectoryName(typeof(WebAppReportsTests).Assembly.Location), "toolcfg_repsdata.xml")).Descendants("ReportData").ToList();
            // Without this check an empty catalogue would let the loop below pass without testing
            // anything.
            Assert.NotEmpty(catalogue);
            Assert.Contains("General reports", html);
            foreach (var report in catalogue)
                Assert.Contains("selectedReportId=" + (string)report.Attribute("ID") + "\">" + (string)report.Attribute("Name") + "</a> " + (string)report.Attribute("Description"), html);
        }

        [Fact]
        public void SchedulingAReportSavesItWhereTheScheduledReportAccessorKeepsIt()
        {
            var answers = WebAppSite.Run(() =>
            {
                // Resolving from the container inside the site gives the accessor the site itself
                // registered.
                var accessor = global::HubBetweenProducts.IocContainer.Resolve<global::HubBetweenProducts.Interfaces.IScheduledReportAccessor>();
                var report = new global::HubBetweenProducts.Interfaces.ScheduledReport { Name = "Nightly status", SourceID = "R02_VulnerabilityStatus", User = @"CORP\alice",
                    Recurrence = new global::HubBetweenProducts.Interfaces.RecurrenceData { Enabled = false } };
                report.Targets.Add(new global::HubBetweenProducts.Interfaces.SingleTarget("WS01", 7, global::HubBetweenProducts.Interfaces.TargetType.Computer));
                // Save hands back the new report's id, which every later load uses.
                accessor.Save(report, out string id);

                // The scheduling dialog's state for that report, as its edit action leaves it in the session (the action's
                // custom filter list reads the Windows user, which Mono's System.Web does not give).
                var model = (global::WebApp.Areas.Reports.Models.ScheduledReportSettingsModel)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(global::WebApp.Areas.Reports.Models.ScheduledReportSettingsModel));
                // The model is marked as editing, and it holds the report as it was stored, so the
                // save below works on that report.
                model.EditMode = true;
                model.ScheduledReport = accessor.LoadScheduledReportWithID(id, string.Empty);
                var scheduled = WebAppSite.Controller(new global::WebApp.Areas.Reports.Controllers.ScheduledReportsController(), "Reports/ScheduledReports/SaveScheduledReport");
                // The controller's save actions read the dialog state from the session under this
                // key, so it has to be in place before they run.
                scheduled.Session["ScheduledReportSettingsModel"] = model;
                // Only the last argument is checked later: it comes back as the daily period of 3.
                scheduled.SaveScheduledReportDailyRecurrence(true, 0, 0, 3);
                // The JsonResult data is serialized so that its success flag can be matched as
                // text.
                var saved = Newtonsoft.Json.JsonConvert.SerializeObject(((System.Web.Mvc.JsonResult)scheduled.SaveScheduledReport()).Data);

                var stored = accessor.LoadScheduledReportWithID(id, string.Empty);
                // The report was saved with recurrence disabled, yet "True" is expected, so the
                // daily-recurrence save must switch recurrence on.
                return new[] { saved, stored.Name + " " + stored.Recurrence.Enabled + " " + stored.Recurrence.Daily.period, stored.Recurrence.CronTriggerExpression,
                    global::Configuration.ConfigurationXmlStore<global::Configuration.ScheduledReportsConfig>.GetDefaultStorageFilename() };
            });

            Assert.Contains("\"success\":true", answers[0]);
            Assert.Equal("Nightly status True 3", answers[1]);
            Assert.False(string.IsNullOrEmpty(answers[2]));
            // The storage file name is computed inside the site, so this checks the file the
            // site's configuration store really writes.
            Assert.EndsWith("toolcfg_repsscheduled.xml", answers[3]);
            Assert.Contains("Nightly status", File.ReadAllText(answers[3]));
        }
    }
}
