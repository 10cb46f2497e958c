/*
 * Renders the web app's MVC controllers and Razor views inside a hosted site and checks the HTML
 * or JSON they produce. Each test runs its work in a lambda passed to WebAppSite.Run and returns
 * plain strings from it, so the asserts run outside the site. Inside the lambda, a controller is
 * bound to a request URL with WebAppSite.Controller and one of its actions is called directly. A
 * view result becomes HTML through Render, while a JsonResult has its Data serialized with
 * Json.NET. Configuration a page reads is first saved through ConfigurationXmlStore<T>.Make(), and
 * the stores are loaded again after a save action to see what was kept. The last test compiles and
 * renders every view under the site root with a model built here and gathers all failures into one
 * message.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Tests.WebApp
{
    /// <summary>
    /// Every test passes its whole body to WebAppSite.Run; only strings cross back out of it.
    /// </summary>
    public class WebAppViewsTests
    {
        [Fact]
        public void TheMainMenuMarksTheAreaAndControllerOfTheRequest()
        {
            var html = WebAppSite.Run(() =>
            {
                // The menu is rendered as the child action "Menu/MainMenu" of an outer
                // "Settings/Settings/Index" request, so the item for the Settings area is expected
                // to be the selected one.
                var menu = WebAppSite.Controller(new global::WebApp.Controllers.MenuController(), "Settings/Settings/Index", childUrl: "Menu/MainMenu");
                return WebAppSite.Render(menu, menu.MainMenu());
            });

            // Only the item for the outer request's area carries class "selected"; the Home item
            // is expected to stay plain.
            Assert.Contains("<li class=\"selected\"><a href=\"/Settings\">Settings</a></li>", html);
            Assert.Contains("<li><a href=\"/Home/Home\">Home</a></li>", html);
        }

        [Fact]
        public void TheRecurrenceEditorRendersEachPatternOfThePostedRecurrence()
        {
            var answers = WebAppSite.Run(() =>
            {
                // One posted recurrence holds the settings of three patterns, and each action is
                // expected to render only its own part: period 3 for daily, period 2 and the day
                // string for weekly, and day 15 for the exact day of the month.
                var recurrence = "{\"Type\":2,\"Daily\":{\"period\":3},\"Weekly\":{\"period\":2,\"days\":\"0100100\"},\"MonthlyExactDay\":{\"day\":15,\"period\":1}}";
                var controller = WebAppSite.Controller(new global::WebApp.Controllers.RecurrenceController(), "Recurrence/GetWeeklyRecurrencePattern");
                // Each action returns a JsonResult whose Data holds HTML; serializing it escapes
                // the quotes in that HTML, so the asserts below look for \" inside the text.
                return new[] { controller.GetDailyRecurrencePattern(recurrence), controller.GetWeeklyRecurrencePattern(recurrence), controller.GetMonthlyRecurrencePattern(recurrence) }
                    .Select(r => Newtonsoft.Json.JsonConvert.SerializeObject(((System.Web.Mvc.JsonResult)r).Data)).ToArray();
            });

            // Every expected fragment is written with the escaped quotes that JSON serialization
            // produces.
            Assert.Contains("name=\\\"dailyPeriod\\\" min=\\\"1\\\" value=\\\"3\\\"", answers[0]);
            Assert.Contains("name=\\\"weeklyPeriod\\\" min=\\\"1\\\" value=\\\"2\\\"", answers[1]);
            Assert.Contains("name=\\\"weeklyDays\\\" value=\\\"0100100\\\"", answers[1]);
            Assert.Contains("name=\\\"monthlyExactDay\\\" min=\\\"1\\\" max=\\\"31\\\" value=\\\"15\\\"", answers[2]);
        }

        [Fact]
        public void TheUpdatesPanelShowsItsStoresAndSavesAPostedChange()
        {
            var answers = WebAppSite.Run(() =>
            {
                // The proxy is kept in its own store, apart from UpdateSettings, and the page is
                // expected to read both.
                global::Configuration.ConfigurationXmlStore<global::Configuration.Proxy>.Make().Save(new global::Configuration.Proxy { Enabled = true, Address = "proxy.example", Port = 3128 });
                var settings = new global::Configuration.UpdateSettings { UseAlternativeLocation = true, AlternativeLocation = "http://127.0.0.1/updates", UpdateRecurrence = new global::HubBetweenProducts.Interfaces.RecurrenceData(),
                    Packages = new System.Collections.Generic.List<global::Configuration.UpdatePackage> { new global::Configuration.UpdatePackage { LongName = "Vulnerability definitions", Version = "7.1" } } };
                global::Configuration.ConfigurationXmlStore<global::Configuration.UpdateSettings>.Make().Save(settings);

                // The Index page is rendered before the save, so answers[0] shows the stored
                // values rather than the posted ones.
                var updates = WebAppSite.Controller(new global::WebApp.Areas.Settings.Controllers.UpdatesController(), "Settings/Updates/Index");
                var page = WebAppSite.Render(updates, updates.Index());

                // A second controller is bound to the Save URL with a posted JSON body whose flags
                // mix numbers and strings ("0", 1, "true").
                var save = WebAppSite.Controller(new global::WebApp.Areas.Settings.Controllers.UpdatesController(), "Settings/Updates/Save",
                    "{\"UseAlternativeUrl\":0,\"AlternativeUrl\":\"\",\"IsRecurrenceEnabled\":1,\"UseProxy\":\"true\",\"ProxyServer\":\"proxy2.example\",\"ProxyPort\":\"8080\",\"UseAuthenticateProxy\":\"false\",\"ProxyUser\":\"\",\"ProxyPass\":\"\"}");
                // Save returns a JsonResult whose serialized Data is expected to contain the panel
                // rendered again with the posted proxy server.
                var saved = Newtonsoft.Json.JsonConvert.SerializeObject(((System.Web.Mvc.JsonResult)save.Save()).Data);
                // Both stores are loaded again to check what Save wrote, not only what it
                // returned.
                var proxy = global::Configuration.ConfigurationXmlStore<global::Configuration.Proxy>.Make().Load();
                var stored = global::Configuration.ConfigurationXmlStore<global::Configuration.UpdateSettings>.Make().Load();
                // The bool fields are joined through ToString, so a posted UseAlternativeUrl of 0
                // and IsRecurrenceEnabled of 1 are expected to read "False True".
                return new[] { page, saved, proxy.Address + ":" + proxy.Port, stored.UseAlternativeLocation + " " + stored.UpdateRecurrence.Enabled };
            });

            Assert.Contains("<input type=\"text\" name=\"AlternativeUrl\" value=\"http://127.0.0.1/updates\" />", answers[0]);
            Assert.Contains("<input type=\"text\" name=\"ProxyServer\" value=\"proxy.example\" />", answers[0]);
            Assert.Contains("<td>Vulnerability definitions</td><td>7.1</td>", answers[0]);
            // The posted server and port have replaced the proxy that was saved before the page
            // was rendered.
            Assert.Equal("proxy2.example:8080", answers[2]);
            Assert.Equal("False True", answers[3]);
            Assert.Contains("name=\\\"ProxyServer\\\" value=\\\"proxy2.example\\\"", answers[1]);
        }

        [Fact]
        public void TheDatabasePanelShowsTheDatabaseBackendStore()
        {
            var page = WebAppSite.Run(() =>
            {
                // The constructor arguments are positional; the asserts tie the second and third
                // to the server and database fields, the first (false) to the checked radio with
                // value 1, and the last (18) to the retention months.
                global::Configuration.ConfigurationXmlStore<global::Configuration.DatabaseBackend>.Make().Save(new global::Configuration.DatabaseBackend(false, "127.0.0.1", "scans", "sa", "s3cret", false, 18));
                var database = WebAppSite.Controller(new global::WebApp.Areas.Settings.Controllers.DatabaseController(), "Settings/Database/Index");
                return WebAppSite.Render(database, database.Index());
            });

            Assert.Contains("<input type=\"text\" name=\"SQLServerAddress\" value=\"127.0.0.1\" />", page);
            Assert.Contains("<input type=\"text\" name=\"DatabaseName\" value=\"scans\" />", page);
            Assert.Contains("<input type=\"radio\" name=\"AuthentificationType\" value=\"1\" checked=\"checked\" />", page);
            Assert.Contains("<input type=\"text\" name=\"RetentionPolicy_HistoryAgeInMonths\" value=\"18\" />", page);
        }

        [Fact]
        public void TheUsersPanelShowsTheAuthorizationStoreAndSavesADeletion()
        {
            var answers = WebAppSite.Run(() =>
            {
                // The authorization store is given one user principal flagged as IT manager and
                // one group principal that has a single site with the Auditor role.
                var data = new global::Configuration.AuthorizationData();
                data.AuthorizationPrincipals.Add(new global::Configuration.AuthorizationPrincipal { Name = @"CORP\alice", AuthType = "User", IsITManager = true });
                var auditors = new global::Configuration.AuthorizationPrincipal { Name = @"CORP\auditors", AuthType = "Group" };
                auditors.Sites.Add(new global::Configuration.Site { CentralManagementAgentID = 3, Role = "Auditor" });
                data.AuthorizationPrincipals.Add(auditors);
                global::Configuration.ConfigurationXmlStore<global::Configuration.AuthorizationData>.Make().Save(data);
                // The product always has its database settings; the users page builds its entity context from them.
                global::Configuration.ConfigurationXmlStore<global::Configuration.DatabaseBackend>.Make().Save(new global::Configuration.DatabaseBackend(true, "127.0.0.1", "scans", "", "", false, 0));

                // The partial is rendered once before the deletion and once after it, through a
                // separate controller bound to the delete URL.
                var users = WebAppSite.Controller(new global::WebApp.Areas.Settings.Controllers.UserManagementController(), "Settings/UserManagement/EditUsersPartial");
                var before = WebAppSite.Render(users, users.EditUsersPartial());
                var delete = WebAppSite.Controller(new global::WebApp.Areas.Settings.Controllers.UserManagementController(), "Settings/UserManagement/EditUsersDeletePartial", "{}");
                var after = WebAppSite.Render(delete, delete.EditUsersDeletePartial(@"CORP\auditors"));
                var stored = global::Configuration.ConfigurationXmlStore<global::Configuration.AuthorizationData>.Make().Load().AuthorizationPrincipals;
                // The localized role labels are returned as well, so the asserts compare against
                // the resource text rather than a fixed language.
                return new[] { before, after, string.Join(",", stored.Select(p => p.Name)),
                    global::WebApp.Areas.Settings.SettingsResources.SettingsResource.ITManager, global::WebApp.Areas.Settings.SettingsResources.SettingsResource.Auditor };
            });

            // In C# source "\\" is one backslash, so this matches the principal name exactly as it
            // was stored.
            Assert.Contains("<td>CORP\\alice</td><td>", answers[0]);
            Assert.Contains("</td><td>" + answers[3] + "</td>", answers[0]);
            Assert.Contains("<td>CORP\\auditors</td><td>", answers[0]);
            Assert.Contains("</td><td>" + answers[4] + "</td>", answers[0]);
            // The deleted group must be gone from the partial that the delete action renders.
            Assert.DoesNotContain("CORP\\auditors", answers[1]);
            // Only the remaining principal is left in the store after the deletion.
            Assert.Equal("CORP\\alice", answers[2]);
        }

        [Fact]
        public void EveryViewCompilesAndRendersInTheSite()
        {
            // Each view of the site folder, compiled by the site's Razor build provider and rendered as its
            // action's PartialView does, with the model its action hands it (empty where it reads the database).
            var errors = WebAppSite.Run(() =>
            {
                // A request is set up before any view compiles or renders, so code that expects a
                // current request has one.
                WebAppSite.NewRequest("Home/Home");
                // The database store is filled the same way the users test fills it, because views
                // whose actions read the database get an empty model here.
                global::Configuration.ConfigurationXmlStore<global::Configuration.DatabaseBackend>.Make().Save(new global::Configuration.DatabaseBackend(true, "127.0.0.1", "scans", "", "", false, 0));
                var root = System.Web.HttpRuntime.AppDomainAppPath;
                var failed = new System.Collections.Generic.List<string>();
                // The view whose model class is 017's DashFiltersValue, which the site loads from bin/lib, outside the
                // assemblies its views compile against (README notes).
                var leftOut = new[] { "CustomFilterList" };
                // Files whose names start with "_" are skipped, along with the views listed in
                // leftOut.
                foreach (var file in Directory.GetFiles(root, "*.cshtml", SearchOption.AllDirectories)
                    .Where(f => !Path.GetFileName(f).StartsWith("_") && !leftOut.Contains(Path.GetFileNameWithoutExtension(f))))
                {
                    // Turns a physical path into a virtual path by cutting off the application
                    // root; TrimStart('/') copes with a root that has or lacks a trailing slash.
                    var virtualPath = "~/" + file.Substring(root.Length).TrimStart('/');
                    var parts = virtualPath.Split('/');
                    // For example, "~/Areas/Settings/Views/Updates/Index.cshtml" splits so that
                    // parts[2] is "Settings" and parts[4] is "Updates", giving the URL
                    // "Settings/Updates/Index"; "~/Views/Home/Index.cshtml" gives "Home/Index".
                    var url = parts[1] == "Areas" ? parts[2] + "/" + parts[4] + "/Index" : parts[2] + "/Index";
                    try
                    {
                        // Compiling through the BuildManager uses the site's own build providers,
                        // so any Razor error appears here as an exception.
                        var type = System.Web.Compilation.BuildManager.GetCompiledType(virtualPath);
                        // A view with a typed model compiles to a class whose base type is
                        // generic, and its first type argument is that model type; otherwise the
                        // model is treated as absent.
                        var modelType = type.BaseType.IsGenericType ? type.BaseType.GetGenericArguments()[0] : null;
                        // The models the actions always hand these views, made here without a database.
                        object model = modelType == null || modelType == typeof(object) ? null : modelType == typeof(string) ? "[]"
                            : modelType == typeof(global::WebApp.Areas.Home.Helpers.HomeOverviewHelper.OtherInfoModel) ? new global::WebApp.Areas.Home.Helpers.HomeOverviewHelper.OtherInfoModel { Items = new System.Collections.Generic.List<global::WebApp.Areas.Home.Helpers.HomeOverviewHelper.OtherInformationItem>() }
                            : modelType == typeof(global::WebApp.Areas.Dashboard.Models.AdvancedFilter.ConditionValue) ? new global::WebApp.Areas.Dashboard.Models.AdvancedFilter.ConditionValue("guid", "1")
                            : modelType == typeof(global::WebApp.Areas.Dashboard.Models.DashboardDetailsModel) ? new global::WebApp.Areas.Dashboard.Models.DashboardDetailsModel(global::WebApp.Models.GlobalEnums.DashboardModule.Overview, 0, new System.Collections.Generic.List<string> { "", "item" }, true, 0)
                            : modelType == typeof(Tuple<string, string>) ? Tuple.Create("~/Content/Images/Reports/reports.png", "Reports")
                            : modelType == typeof(global::WebApp.Areas.Reports.Models.ScheduledReportSettingsModel) ? NewScheduleModel()
                            : Activator.CreateInstance(modelType);
                        // The view is rendered under a controller with no actions, bound to the
                        // URL worked out from the view's folder.
                        WebAppSite.RenderView(WebAppSite.Controller(new EmptyController(), url), virtualPath, model);
                    }
                    catch (Exception e)
                    {
                        // GetBaseException unwraps the compilation or rendering exception; the
                        // loop goes on, so a single run reports every view that fails.
                        failed.Add(virtualPath + ": " + e.GetBaseException().GetType().Name + ": " + e.GetBaseException().Message);
                    }
                }
                // An empty string means no view failed, and the joined text becomes the assert's
                // message.
                return string.Join("\n", failed);
            });

            Assert.True(errors.Length == 0, errors);
        }

        // The new schedule dialog's model as its constructor builds it, but for the custom filter list, which reads
        // the Windows user (Mono's System.Web does not give it): only the "none" filter.
        static global::WebApp.Areas.Reports.Models.ScheduledReportSettingsModel NewScheduleModel()
        {
            // GetUninitializedObject creates the model without running any constructor, so every
            // field starts at its default until the Load calls below fill it.
            var model = (global::WebApp.Areas.Reports.Models.ScheduledReportSettingsModel)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(global::WebApp.Areas.Reports.Models.ScheduledReportSettingsModel));
            // ScheduledReport is set before the Load calls run on this otherwise unconstructed
            // object.
            model.ScheduledReport = new global::HubBetweenProducts.Interfaces.ScheduledReport();
            model.LoadReportsData();
            model.LoadTemplateSettings();
            model.LoadRecurrence();
            model.LoadAlertingSavingSettings();
            // The filter list is replaced by a single entry, as the comment above the method
            // describes.
            model.Filters = new System.Collections.Generic.List<global::WebApp.Areas.Reports.Models.ScheduledReportFilter> { new global::WebApp.Areas.Reports.Models.ScheduledReportFilter("None", true) };
            return model;
        }

        /// <summary>
        /// Has no actions of its own; it only gives RenderView a controller context for the request
        /// URL.
        /// </summary>
        public class EmptyController : System.Web.Mvc.Controller { }
}
}
