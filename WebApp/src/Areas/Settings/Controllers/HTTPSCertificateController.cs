/*
 * Renders the HTTPS certificate settings partial view, giving it a newly constructed certificate
 * model on each request.
 */
using System.Web.Mvc;
using WebApp.Areas.Settings.Models;
using Configuration;

namespace WebApp.Areas.Settings.Controllers
{
    public class HTTPSCertificateController : Dashboard.Controllers.BaseController
    {
        public ActionResult Index()
        {
            var model = new HttpsCertificateModel();
            return PartialView("~/Areas/Settings/Views/HTTPSCertificate/Index.cshtml", model);
        }
    }
}
