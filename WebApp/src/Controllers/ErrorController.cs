/*
 * Renders the shared error partial view with the ErrorModel stored in TempData, or a null model
 * when none was stored.
 */
using System.Web.Mvc;
using WebApp.Models;
namespace WebApp.Controllers
{
    public class ErrorController : Controller
    {
        public ActionResult Index()
        {
            ErrorModel errorModel = TempData["ErrorModel"] as ErrorModel;
            return PartialView("~/Views/Shared/Error.cshtml", errorModel);
        }
    }
}
