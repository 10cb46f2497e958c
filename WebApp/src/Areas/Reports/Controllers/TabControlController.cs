/*
 * Serves only the default view of the Reports tab control: its single Index action renders that
 * view with no model.
 */
using WebApp.Areas.Dashboard.Controllers;
using WebApp.Areas.Reports.Helpers;
using WebApp.Areas.Reports.Models;
using WebApp.Models;
using HubBetweenProducts.Interfaces;
using System;
using System.Web;
using System.Web.Mvc;
using HubBetweenProducts;
using System.Data.SqlClient;
using WebApp.Helpers;

namespace WebApp.Areas.Reports.Controllers
{
    public class TabControlController : BaseController
    {
        public ActionResult Index()
        {
            return View();
        }
    }
}
