/*
 * Renders the GridViewExportButtons partial for an authorized user. The area, controller and
 * action names and one extra field from the caller are copied unchanged into a
 * GridViewExporterModel, which the view receives.
 */
using WebApp.Areas.Dashboard.Controllers;
using WebApp.Helpers;
using WebApp.Models;
using System;
using System.Web;
using System.Web.Mvc;

namespace WebApp.Controllers
{
    [AuthorizationAttributes]
    public class GridViewExporterController : BaseController
    {
        public ActionResult GetExportButtons(string area, string controller, string action, string additionalField1)
        {
            GridViewExporterModel gridViewExporterModel = new GridViewExporterModel();
            gridViewExporterModel.Area = area;
            gridViewExporterModel.Controller = controller;
            gridViewExporterModel.Action = action;
            gridViewExporterModel.AdditionalField1 = additionalField1;

            return PartialView("GridViewExportButtons", gridViewExporterModel);
        }
    }
}
