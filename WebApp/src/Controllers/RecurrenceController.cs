/*
 * Serves recurrence pattern editors. Each action deserializes recurrence settings from a JSON
 * string, renders the daily, weekly or monthly partial view with them, and returns JSON holding a
 * success flag, a localized pattern label and the rendered HTML. The three actions differ only in
 * label resource and view path.
 */
using System.Web.Mvc;
using HubBetweenProducts.Interfaces;
using WebApp.Areas.Reports.Helpers;
using WebApp.Helpers;
using Newtonsoft.Json;
using WebApp.Areas.Dashboard.Controllers;

namespace WebApp.Controllers
{
    /// <summary>
    /// This is templating controller that serves the recurrence periods
    /// </summary>
    [WebApp.Helpers.AuthorizationAttributes]  
    public class RecurrenceController : BaseController
    {
        public ActionResult GetDailyRecurrencePattern(string recurrenceDataAsString)
        {
            // The settings are built per call so every deserialization uses
            // SpecialContractResolver's member mapping.
            var specialContractResolver = new JsonSerializerSettings
            {
                ContractResolver = new SpecialContractResolver()
            };
            // Success is always true in the returned object; malformed JSON throws here instead.
            RecurrenceData recurrenceData = JsonConvert.DeserializeObject<RecurrenceData>(recurrenceDataAsString, specialContractResolver);

            // Json without JsonRequestBehavior.AllowGet rejects GET requests, so callers must
            // POST.
            return Json(new
            {
                Success = true,
                RecurrenceType = Resources.Resources.IDS_DailyRecurrencePattern,
                PartialView = Helpers.HtmlHelpers.RenderPartialViewToString(this, "~/Views/Shared/Recurrence/RecurrencePatternDaily.cshtml", recurrenceData)
            });
        }

        /// <summary>
        /// Same flow as the daily action, with the weekly label and view.
        /// </summary>
        public ActionResult GetWeeklyRecurrencePattern(string recurrenceDataAsString)
        {
            var specialContractResolver = new JsonSerializerSettings{ ContractResolver = new SpecialContractResolver() };
            RecurrenceData recurrenceData = JsonConvert.DeserializeObject<RecurrenceData>(recurrenceDataAsString, specialContractResolver);

            return Json(new
            {
                Success = true,
                RecurrenceType = Resources.Resources.IDS_WeeklyRecurrencePattern,
                PartialView = Helpers.HtmlHelpers.RenderPartialViewToString(this, "~/Views/Shared/Recurrence/RecurrencePatternWeekly.cshtml", recurrenceData)
            });
        }

        /// <summary>
        /// Same flow as the daily action, with the monthly label and view.
        /// </summary>
        public ActionResult GetMonthlyRecurrencePattern(string recurrenceDataAsString)
        {
            var specialContractResolver = new JsonSerializerSettings
            {
                ContractResolver = new SpecialContractResolver()
            };

            RecurrenceData recurrenceData = JsonConvert.DeserializeObject<RecurrenceData>(recurrenceDataAsString, specialContractResolver);

            return Json(new
            {
                Success = true,
                RecurrenceType = Resources.Resources.IDS_MonthlyRecurrencePattern,
                PartialView = Helpers.HtmlHelpers.RenderPartialViewToString(this, "~/Views/Shared/Recurrence/RecurrencePatternMonthly.cshtml", recurrenceData)
            });       
        }
    

    }
}
