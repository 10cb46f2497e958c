/*
 * An MVC controller that backs the update settings page: it renders the page model, saves proxy
 * and update options, starts an immediate update, and edits the scheduled update recurrence. All
 * settings are read and written through ConfigurationXmlStore, using a fresh store for each load
 * or save. The Get*RecurrenceDescription actions build a throwaway RecurrenceData only to return
 * preview text, while the SaveScheduledUpdate* actions load the stored UpdateSettings, change its
 * UpdateRecurrence in place, recompute the cron trigger expression and save it back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web.Mvc;
using System.Web.Script.Serialization;

using Branding;
using Configuration;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using AppLogging = Logging;

namespace WebApp.Areas.Settings.Controllers
{
    public class UpdatesController : Dashboard.Controllers.BaseController
    {
        /// <summary>
        /// The logger is keyed by this controller's type, found through reflection on the static
        /// initializer.
        /// </summary>
        private static readonly AppLogging.ILog Log = AppLogging.LogManager.GetLogger(
            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// The client posts checkboxes as numbers, and only the value 1 counts as checked; any
        /// other value reads as false.
        /// </summary>
        const int TRUE_CHECKBOX = 1;
        
        public ActionResult Index()
        {
            // PrepareModel swallows and logs load errors, so this view may get a partly filled
            // model.
            return PartialView(PrepareModel());
        }

        public ActionResult ScheduleDialog()
        {
            // The loaded settings are changed below only to shape the dialog and are never saved
            // here.
            var settings = global::Configuration.ConfigurationXmlStore<UpdateSettings>.Make().Load();

            dynamic item = DeserializeInputStream();

            // The enabled flag is first merged with the posted value; run-once is then turned off,
            // which may switch the schedule type shown in the dialog.
            UpdateRecurrence(item, settings.UpdateRecurrence);
            DisallowRunOnce(settings.UpdateRecurrence);

            return PartialView("~/Areas/Settings/Views/Updates/ScheduledUpdatesDialog.cshtml", settings.UpdateRecurrence);
        }

        public ActionResult GetPackagesList()
        {
            // Stays null if loading fails, and the partial view then gets null as its model.
            var packages = default(List<global::Configuration.UpdatePackage>);
            try
            {
                packages = global::Configuration.ConfigurationXmlStore<
                    global::Configuration.UpdateSettings>.Make().Load().Packages;
            }
            catch (Exception exc)
            {
                Log.Error("failed to load the packages list from update settings", exc);
            }
            return PartialView("~/Areas/Settings/Views/Updates/UpdatePackagePartial.cshtml", packages);
        }

        public ActionResult Save()
        {
            dynamic item = DeserializeRequestInputStream();

            // Proxy settings are written before update settings; ReloadModel then rereads both
            // stores so the Index markup returned in the JSON Content field shows what was just
            // saved.
            SaveProxySettings(item);
            SaveUpdateSettings(item);
            ReloadModel();

            return Json(new { Content = RenderRazorViewToString("Index") });
        }

        private void ReloadModel()
        {
            ViewData.Model = PrepareModel();
        }

        dynamic DeserializeRequestInputStream()
        {
            // Reads the whole request body as JSON and returns the JavaScriptSerializer's loosely
            // typed result, usually a dictionary indexed by key name in the callers.
            using (var stream = new StreamReader(Request.InputStream))
            {
                var rawData = stream.ReadToEnd();
                var serializer = new JavaScriptSerializer();

                return serializer.Deserialize<dynamic>(rawData);
            }
        }

        void SaveUpdateSettings(dynamic item)
        {
            // Loads the stored settings first so that only the three fields below change and
            // packages and the rest of the recurrence are kept.
            var store = ConfigurationXmlStore<UpdateSettings>.Make();
            var container = store.Load();

            container.UseAlternativeLocation = item["UseAlternativeUrl"] == TRUE_CHECKBOX;
            container.AlternativeLocation = item["AlternativeUrl"];
            container.UpdateRecurrence.Enabled = item["IsRecurrenceEnabled"] == TRUE_CHECKBOX;

            store.Save(container);
        }

        void SaveProxySettings(dynamic item)
        {
            var store = ConfigurationXmlStore<Proxy>.Make();
            // A new Proxy is built rather than loaded, so every field not set below takes its
            // default and replaces what was stored.
            var container = new Proxy();

            // Missing or unparsable values fall back to disabled and port 0 instead of throwing.
            container.Enabled = ParseBool(item["UseProxy"], false);
            container.Address = item["ProxyServer"];
            container.Port = ParseInt(item["ProxyPort"], 0);
            container.UseAuthentication = ParseBool(item["UseAuthenticateProxy"], false);
            container.User = item["ProxyUser"];
            container.Data1 = item["ProxyPass"];

            store.Save(container);
        }

        public ActionResult UpdateNow()
        {
            var updater = CreateUpdater();
            updater.UpdateNow();

            // A null result is treated by MVC as an empty response.
            return null;
        }

        public ActionResult GetRunOnceRecurrenceDescription(int type, string dateInISONotation, string timeInISONotation)
        {
            // This RecurrenceData is never stored; it exists only to produce the preview sentence.
            // DateTime.Parse throws on a malformed date or time.
            RecurrenceData recurrenceData = new RecurrenceData
            {
                AllowRunOnce = false, Enabled = true, Type = type, Time = ConvertIsoTime(timeInISONotation),
                RunOnce = new RunOnceData { date = DateTime.Parse(dateInISONotation).ToString(DateFormats.RUNONCE_FORMAT) }
            };
            return ReplyWithRecurrence(recurrenceData);
        }

        public ActionResult GetDailyRecurrenceDescription(int type, string timeInISONotation, int dailyPeriod)
        {
            // Preview only; the daily period is the step in days and is passed through unchecked.
            RecurrenceData recurrenceData = new RecurrenceData
            {
                AllowRunOnce = false, Enabled = true, Type = type, Time = ConvertIsoTime(timeInISONotation),
                Daily = new DailyData {period = dailyPeriod }
            };
            return ReplyWithRecurrence(recurrenceData);
        }

        public ActionResult GetWeeklyRecurrenceDescription(int type, string timeInISONotation,
            int weeklyPeriod, string weeklyDays)
        {
            // Preview only; weeklyDays is handed to the parser as the raw string from the request.
            RecurrenceData recurrenceData = new RecurrenceData
            {
                AllowRunOnce = false, Enabled = true, Type = type, Time = ConvertIsoTime(timeInISONotation),
                Weekly = new WeeklyData {period = weeklyPeriod, days = weeklyDays }
            };
            return ReplyWithRecurrence(recurrenceData);
        }

        public ActionResult GetMonthlyRecurrenceDescription(int type, string timeInISONotation,
            int monthlyExactDay, int monthlyExactPeriod, int monthlyOrdinalOrdinal, int monthlyOrdinalDayname,
            int monthlyOrdinalPeriod)
        {
            // Both monthly variants are filled from the request no matter which one type selects.
            RecurrenceData recurrenceData = new RecurrenceData
            {
                AllowRunOnce = false, Enabled = true, Type = type, Time = ConvertIsoTime(timeInISONotation),
                MonthlyExactDay = new MonthlyExactDayData {day = monthlyExactDay, period = monthlyExactPeriod },
                MonthlyOrdinalDay = new MonthlyOrdinalDayData {ordinal = monthlyOrdinalOrdinal, dayName = monthlyOrdinalDayname, period = monthlyOrdinalPeriod }
            };
            return ReplyWithRecurrence(recurrenceData);
        }
        
        public ActionResult SaveScheduledUpdateRunOnceRecurrence(bool enabled, int type, long epochDate, long epochTime)
        {
            var store = ConfigurationXmlStore<UpdateSettings>.Make();
            var settings = store.Load();

            // UpdateRecurrence is edited in place, so saving settings persists these changes
            // together with everything else already stored.
            var recurrenceData = settings.UpdateRecurrence;
            recurrenceData.Enabled = enabled;
            recurrenceData.Type = type;
            recurrenceData.RunOnce.date = FormatRunOnceDate(epochDate);
            recurrenceData.Time = FormatEpochTime(epochTime);
            // The cron expression is derived from the other fields, so it must be rebuilt after
            // they are all set and before saving.
            recurrenceData.CronTriggerExpression = BuildCronExpression(recurrenceData);
            store.Save(settings);

            return null;
        }

        public ActionResult SaveScheduledUpdateDailyRecurrence(bool enabled, int type, long epochTime, int dailyPeriod)
        {
            var store = ConfigurationXmlStore<UpdateSettings>.Make();
            var settings = store.Load();

            var recurrenceData = settings.UpdateRecurrence;
            recurrenceData.Enabled = enabled;
            recurrenceData.Type = type;
            recurrenceData.Time = FormatEpochTime(epochTime);
            // Only the period is changed on the existing Daily object; weekly and monthly below
            // replace their objects instead.
            recurrenceData.Daily.period = dailyPeriod;
            recurrenceData.CronTriggerExpression = BuildCronExpression(recurrenceData);
            store.Save(settings);

            return null;
        }

        public ActionResult SaveScheduledUpdateWeeklyRecurrence(bool enabled, int type, long epochTime, 
            int weeklyPeriod, string weeklyDays)
        {
            var store = ConfigurationXmlStore<UpdateSettings>.Make();
            var settings = store.Load();

            var recurrenceData = settings.UpdateRecurrence;
            recurrenceData.Enabled = enabled;
            recurrenceData.Type = type;
            recurrenceData.Time = FormatEpochTime(epochTime);
            // The weekly object is replaced whole, so any field other than period and days goes
            // back to its default.
            recurrenceData.Weekly = new WeeklyData{period = weeklyPeriod, days = weeklyDays };
            recurrenceData.CronTriggerExpression = BuildCronExpression(recurrenceData);
            store.Save(settings);

            return null;
        }
        
        public ActionResult SaveScheduledUpdateMonthlyRecurrence(bool enabled, int type, long epochTime,
            int monthlyExactDay, int monthlyExactPeriod, int monthlyOrdinalOrdinal, int monthlyOrdinalDayname, 
            int monthlyOrdinalPeriod)
        {
            var store = ConfigurationXmlStore<UpdateSettings>.Make();
            var settings = store.Load();

            var recurrenceData = settings.UpdateRecurrence;
            recurrenceData.Enabled = enabled;
            recurrenceData.Type = type;
            recurrenceData.Time = FormatEpochTime(epochTime);
            // Both monthly variants are replaced together, whichever one type selects.
            recurrenceData.MonthlyExactDay = new MonthlyExactDayData {day = monthlyExactDay, period = monthlyExactPeriod };
            recurrenceData.MonthlyOrdinalDay = new MonthlyOrdinalDayData {ordinal = monthlyOrdinalOrdinal, dayName = monthlyOrdinalDayname, period = monthlyOrdinalPeriod };
            recurrenceData.CronTriggerExpression = BuildCronExpression(recurrenceData); 
            store.Save(settings);

            return null;
        }

        private Models.UpdatesModel PrepareModel()
        {
            // The model is created before the try so that a failure part way through still returns
            // an object with the fields set up to that point.
            var container = new Models.UpdatesModel();

            try
            {
                var branding = BrandingFactory.Make();
                var proxy = ConfigurationXmlStore<Proxy>.Make().Load();
                var settings = ConfigurationXmlStore<UpdateSettings>.Make().Load();
                container.ProductVersion = GetFormattedProductVersion(branding);
                container.BuildNumber = branding.GetString(BrandingID._BrandingID_VersionBuild);
                container.ProxySettings = proxy;

                container.GridData = settings.Packages;
                container.UseAlternativePath = settings.UseAlternativeLocation;
                container.AlternativePath = settings.AlternativeLocation;
                // The stored last-run text is shown reformatted when it matches the expected
                // format, or as stored otherwise.
                container.UpdateStatusAsString = FormatLastDate(settings.UpdateRecurrence.LastDate);

                container.IsRecurenceEnabled = settings.UpdateRecurrence.Enabled;
                // Checks whether an updater process is running, through a new Updater for the
                // install path.
                container.IsUpdateInProgress = IsUpdateInProgress();
            }
            catch (Exception exc)
            {
                Log.Error(exc);
            }

            return container;
        }

        private string FormatLastDate(string date)
        {
            DateTime statusDateTime;
            // Parses with the invariant culture against the one fixed format; on success the date
            // is rendered with the server's current culture, and on failure, including a null
            // input, the raw string is returned unchanged.
            bool statusParsed = DateTime.TryParseExact(date,
                DateFormats.LAST_DATE_FORMAT, System.Globalization.CultureInfo.InvariantCulture,
                System.Globalization.DateTimeStyles.None, out statusDateTime);
            if (statusParsed)
            {
                return statusDateTime.ToString();
            }
            return date;
        }

        private bool IsUpdateInProgress()
        {
            return CreateUpdater().IsRunning();
        }

        WebApp.Helpers.Updater CreateUpdater()
        {
            // A new Updater is built on every call from the install path in branding and a
            // ProcessStarter, so no updater state carries between requests.
            return new WebApp.Helpers.Updater(GetInstallPath(), new Dependency.ProcessStarter());
        }
        
        ActionResult ReplyWithRecurrence(RecurrenceData recurrenceData)
        {
            // The reply is plain text, the localized run-update prefix followed by the parser's
            // description of the schedule.
            var replyString = ConvertRecurrenceToString(recurrenceData);
            return Content(replyString);
        }

        dynamic DeserializeInputStream()
        {
            // Same body handling as DeserializeRequestInputStream: the whole request body is read
            // and parsed as JSON into a loosely typed result.
            using (var stream = new StreamReader(Request.InputStream))
            {
                var rawData = stream.ReadToEnd();
                var serializer = new JavaScriptSerializer();

                return serializer.Deserialize<dynamic>(rawData);
            }
        }

        string GetInstallPath()
        {
            return BrandingFactory.Make().GetString(BrandingID._BrandingID_ExePath);
        }

        static string GetFormattedProductVersion(IBranding branding)
        {
            var major = branding.GetString(BrandingID._BrandingID_VersionMajor);
            var minor = branding.GetString(BrandingID._BrandingID_VersionMinor);

            // Joins major and minor with a dot, for example 5 and 2 give "5.2"; the build number
            // is shown separately.
            return string.Format("{0}.{1}", major, minor);
        }

        static bool ParseBool(string toParse, bool @default)
        {
            bool value;

            // Accepts only "True" or "False" in any letter case; anything else, including null,
            // yields the default.
            if (bool.TryParse(toParse, out value))
                return value;

            return @default;
        }

        static int ParseInt(string toParse, int @default)
        {
            int value;

            // Null, empty, non-numeric or out-of-range text yields the default.
            if (int.TryParse(toParse, out value))
                return value;

            return @default;
        }

        static string ConvertIsoTime(string timeInISONotation)
        {
            // Keeps only the time of day, so "2021-03-04T14:30:00" gives "14:30:00"; a string
            // carrying an offset is first converted to local time by DateTime.Parse.
            return DateTime.Parse(timeInISONotation).TimeOfDay.ToString();
        }

        static void DisallowRunOnce(RecurrenceData recurrence)
        {
            recurrence.AllowRunOnce = false;
            // A schedule that was run-once is switched to daily so the dialog, which now disallows
            // run-once, still has a valid type to show.
            if (recurrence.IsRunOnce)
            {
                SetRecurrenceToDaily(recurrence);
            }
        }

        private static void SetRecurrenceToDaily(RecurrenceData recurrence)
        {
            // Type 0 is treated here as daily, with a period of one day.
            recurrence.Type = 0; //Daily
            recurrence.Daily.period = 1; //Every day
        }

        static void UpdateRecurrence(dynamic item, RecurrenceData recurrence)
        {
            // The current flag is combined with the posted value by OR, so a schedule that is
            // already enabled stays enabled whatever was posted.
            recurrence.Enabled = item | recurrence.Enabled;
        }

        private static string ConvertRecurrenceToString(RecurrenceData recurrenceData)
        {
            var parser = new RecurrenceDataParser();
            // The resource prefix and the parser's description are joined with a single space.
            return  Resources.Resources.IDS_RunUpdate + " " + parser.BuildRecurrenceString(recurrenceData);
        }

        static string BuildCronExpression(RecurrenceData recurrence)
        {
            var recurrenceData = new RecurrenceDataParser();
            // The result is stored in CronTriggerExpression by every SaveScheduledUpdate* action.
            return recurrenceData.BuildCronTriggerExpression(recurrence);
        }

        private static string FormatEpochTime(long epochTime)
        {
            // The helper turns the epoch value into a DateTime, and only its time of day is kept,
            // in the same "hh:mm:ss" form that ConvertIsoTime produces.
            var timeOfDay = WebApp.Helpers.RecurrenceHelper.ConvertEpochTimeToDateTime(epochTime);
            return timeOfDay.TimeOfDay.ToString();
        }

        private static string FormatRunOnceDate(long epochDate)
        {
            // Run-once dates are stored as text in the shared RUNONCE_FORMAT, the same format the
            // run-once preview uses.
            return WebApp.Helpers.RecurrenceHelper.ConvertEpochTimeToDateTime(epochDate)
                .ToString(DateFormats.RUNONCE_FORMAT);
        }
    }
}
