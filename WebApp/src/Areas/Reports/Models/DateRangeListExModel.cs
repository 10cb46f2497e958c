/*
 * Groups three DevExpress MVC editor extensions: a period selector and its from and to controls.
 */
using System.Web;
using DevExpress.Web.Mvc;

namespace WebApp.Areas.Reports.Models
{
    public class DateRangeListExModel
    {
        public EditorExtension PeriodControl { get; set; }

        public EditorExtension FromControl { get; set; }

        public EditorExtension ToControl { get; set; }
    }
}
