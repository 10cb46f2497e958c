/*
 * Wraps an HtmlHelper so views can render the ReportsPageTitle partial, passing a tuple of image
 * URL (Item1) and title (Item2) as its model.
 */
using System;
using System.Web.Mvc;
using System.Web.Mvc.Html;

namespace WebApp.Helpers
{
    public class General
    {
        private HtmlHelper helper;

        public General(HtmlHelper helper)
        {
            this.helper = helper;
        }

        public MvcHtmlString ReportsPageTitle(string imageUrl, string title)
        {
            return helper.Partial("ReportsPageTitle", new Tuple<string, string>(imageUrl, title));
        }
    }
}
