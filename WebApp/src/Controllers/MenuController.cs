/*
 * Renders the main menu partial along with a JSON array of names that marks which menu items are
 * selected for the current request, and also serves an empty submenu partial. The names come from
 * the route's area data token and controller value, or are just "Reports" when the actionID
 * parameter is "2".
 */
using AuthenticationAndAuthorizationOP;
using Logging;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Configuration;
using System.Reflection;
using System.Web.Routing;
using WebApp.Helpers;
using System.Web.Script.Serialization;
using WebApp.Areas.Dashboard.Controllers;

namespace WebApp.Controllers
{
    [AuthorizationAttributes]
    public class MenuController : BaseController
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public ActionResult MainMenu()
        {
            var selectedMenu = GetSeletedMenuItems(Request.RequestContext);
            return PartialView("MainMenu", selectedMenu);
        }

        public PartialViewResult SubMenu()
        {
            return PartialView();
        }

        private string GetSeletedMenuItems(RequestContext requestContext)
        {
            var selectedItems = new List<string>();
            var actionID = requestContext.HttpContext.Request.Params["actionID"];

            //redirect to the Report page is on action
            if (!string.IsNullOrEmpty(actionID) && actionID == "2")
            {
                selectedItems.Add("Reports");
            }
            else
            {
                if (requestContext.RouteData.DataTokens.ContainsKey("area"))
                {
                    selectedItems.Add(requestContext.RouteData.DataTokens["area"].ToString());
                }

                if (requestContext.RouteData.Values.ContainsKey("controller"))
                {
                    selectedItems.Add(requestContext.RouteData.Values["controller"].ToString());
                }
            }

            // Serialized with JavaScriptSerializer, so the view receives a JSON string; a route
            // with neither key gives "[]".
            return new JavaScriptSerializer().Serialize(selectedItems);
        }
    }
}
