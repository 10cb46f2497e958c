using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace WebApp.Helpers
{
    ///<summary>
    /// Contains all helper methods for view rendering.
    ///</summary>
	public static class HtmlHelpers
	{
        /// <summary>
        /// Get the custom helper object
        /// </summary>
        /// <param name="htmlHelper">Html helper instance</param>
        /// <returns></returns>
        public static General General(this HtmlHelper htmlHelper)
        {
            // Builds a new General wrapper on every call, so nothing is kept between calls from
            // the same view.
            return new General(htmlHelper);
        }

        /// <summary>Writes an &lt;img&gt; element.</summary>
        /// <remarks>Does not encode the alternateText</remarks>
        /// <param name="helper">The extended HtmlHelper type.</param>
        /// <param name="id">The html element ID.</param>
        /// <param name="url">The relative or fully qualified URL of the image (required).</param>
        /// <param name="alternateText">A description of the image to be used as alternate text.</param>
        /// <returns>Html string for the element</returns>
        public static MvcHtmlString Image(this HtmlHelper helper, string id, string url, string alternateText)
        {
            return Image(helper, id, url, alternateText, null);
        }

        /// <summary>Writes an &lt;img&gt; element.</summary>
        /// <remarks>Does not encode the alternateText</remarks>
        /// <param name="helper">The extended HtmlHelper type.</param>
        /// <param name="id">The html element ID.</param>
        /// <param name="url">The relative or fully qualified URL of the image (required).</param>
        /// <param name="alternateText">A description of the image to be used as alternate text.</param>
        /// <param name="htmlAttributes">Additional attributes to be added to the image element.</param>
        /// <returns>Html string for the element</returns>
        public static MvcHtmlString Image(this HtmlHelper helper, string id, string url, string alternateText, object htmlAttributes)
        {
            // The UrlHelper resolves "~/..." URLs against the current request's application root.
            UrlHelper urlHelper = new UrlHelper(helper.ViewContext.RequestContext);

            var imgBuilder = new TagBuilder("img");

            if (!string.IsNullOrEmpty(id))
            {
                imgBuilder.GenerateId(id);
            }

            if (!string.IsNullOrEmpty(url))
            {
                // Content() turns an app-relative path such as "~/img/a.png" into "/app/img/a.png"
                // when the site runs under "/app"; absolute URLs pass through unchanged.
                imgBuilder.MergeAttribute("src", urlHelper.Content(url));
            }

            if (!string.IsNullOrEmpty(alternateText))
            {
                // The alt text is merged as an attribute value, which TagBuilder attribute-encodes
                // when rendering, so quotes in it cannot break out of the attribute.
                imgBuilder.MergeAttribute("alt", alternateText);
            }

            if (htmlAttributes != null)
            {
                RouteValueDictionary dictionaryFromHtmlAttributes = new RouteValueDictionary(htmlAttributes);
                RouteValueDictionary adjustedDictionaryFromHtmlAttributes = new RouteValueDictionary();

                foreach (string key in dictionaryFromHtmlAttributes.Keys)
                {
                    // Anonymous-object property names cannot contain '-', so callers write
                    // data_foo. Every underscore in the key is replaced, so data_a_b becomes
                    // data-a-b.
                    if (key.StartsWith("data_")) // data_ attributes are written as data- attributes
                    {
                        adjustedDictionaryFromHtmlAttributes[key.Replace("_", "-")] = dictionaryFromHtmlAttributes[key];
                    }
                    else
                    {
                        adjustedDictionaryFromHtmlAttributes[key] = dictionaryFromHtmlAttributes[key]; // Nothing else changed
                    }
                }

                // MergeAttributes does not replace by default, so id, src and alt set above take
                // precedence over the same keys in htmlAttributes.
                imgBuilder.MergeAttributes(adjustedDictionaryFromHtmlAttributes);
            }
                    

            // toString Self Closing
            return MvcHtmlString.Create(imgBuilder.ToString(TagRenderMode.SelfClosing));
		}

        /// <summary>Writes an &lt;script&gt; element.</summary>
        /// <param name="helper">The extended HtmlHelper type.</param>
        /// <param name="url">The relative or fully qualified URL of the script.</param>
        /// <param name="isAbsolutePath">A value indicating whether it is an absolute path to a local resource.</param>
        /// <returns>Html string for the element</returns>
        public static MvcHtmlString Script(this HtmlHelper helper, string url, Boolean isAbsolutePath = false)
        {
            UrlHelper urlHelper = new UrlHelper(helper.ViewContext.RequestContext);

            TagBuilder scriptBuilder = new TagBuilder("script");

            if (!string.IsNullOrEmpty(url))
            {
                // When isAbsolutePath is true the URL is written exactly as given. Otherwise "~/"
                // paths are resolved against the application root.
                scriptBuilder.MergeAttribute("src", isAbsolutePath ? url : urlHelper.Content(url));
            }

            scriptBuilder.MergeAttribute("type", "text/javascript");

            // The script tag uses normal render mode because a self-closing <script/> is not valid
            // HTML and would swallow the markup that follows.
            return MvcHtmlString.Create(scriptBuilder.ToString());
        }

        /// <summary>Writes a stylesheet &lt;link&gt; element.</summary>
        /// <param name="helper">The extended HtmlHelper type.</param>
        /// <param name="url">The relative or fully qualified URL of the stylesheet.</param>
        /// <param name="isAbsolutePath">A value indicating whether it is an absolute path to a local resource.</param>
        /// <returns>Html string for the element</returns>
        public static MvcHtmlString Css(this HtmlHelper helper, string url, Boolean isAbsolutePath = false)
        {
            UrlHelper urlHelper = new UrlHelper(helper.ViewContext.RequestContext);

            TagBuilder linkBuilder = new TagBuilder("link");

            if (!string.IsNullOrEmpty(url))
            {
                linkBuilder.MergeAttribute("href", isAbsolutePath ? url : urlHelper.Content(url));
            }

            linkBuilder.MergeAttribute("rel", "stylesheet");
            linkBuilder.MergeAttribute("type", "text/css");

            // toString Self Closing
            return MvcHtmlString.Create(linkBuilder.ToString(TagRenderMode.SelfClosing));
        }

        /// <summary>
        /// Renders one text input per item inside a &lt;ul&gt;, all sharing the same name, which
        /// lets model binding collect them as a list. An empty list yields an empty &lt;ul&gt;, and
        /// a null list throws.
        /// </summary>
        public static MvcHtmlString TextBoxForCollection(this HtmlHelper helper, List<string> items, string name, bool isReadOnly = false)
        {
            StringBuilder sb = new StringBuilder();

            TagBuilder ulBuilder = new TagBuilder("ul");

            foreach (var item in items)
            {
                TagBuilder liBuilder = new TagBuilder("li");

                TagBuilder inpBuilder = new TagBuilder("input");
                inpBuilder.Attributes.Add("type", "text");
                inpBuilder.Attributes.Add("class", "unselectable");

                if (isReadOnly)
                {
                    inpBuilder.Attributes.Add("readonly", "readonly");
                }

                inpBuilder.Attributes.Add("name", name);
                // Every input gets the same id, so the id is repeated when there is more than one
                // item.
                inpBuilder.Attributes.Add("id", name);
                inpBuilder.Attributes.Add("value", item);

                liBuilder.InnerHtml = inpBuilder.ToString(TagRenderMode.Normal);

                sb.Append(liBuilder.ToString(TagRenderMode.Normal));
            }

            ulBuilder.InnerHtml = sb.ToString();

            return MvcHtmlString.Create(ulBuilder.ToString(TagRenderMode.Normal));
        }

        public static IHtmlString EnumDropDownListFor<TModel, TEnum>(this HtmlHelper<TModel> helper, Expression<Func<TModel, TEnum>> expression, object htmlAttributes, Boolean internationalization = true, Boolean uppercaseFirst = true)
        {
            ModelMetadata metadata = ModelMetadata.FromLambdaExpression(expression, helper.ViewData);

            // Returns every defined enum value, in the order of its underlying numbers.
            IEnumerable<object> values = Enum.GetValues(expression.ReturnType).Cast<object>();

            var items = new List<SelectListItem>();

            foreach (var value in values)
            {
                String text = value.ToString();

                if (internationalization)
                {
                    // The resource key is the enum member name. A missing or empty resource falls
                    // back to that name.
                    String localizedText = Resources.Resources.ResourceManager.GetString(text);

                    if (!String.IsNullOrEmpty(localizedText))
                    {
                        text = localizedText;
                    }
                }

                // Value always stays the raw member name, so binding still works when Text is
                // localized. Upper-casing the first character assumes the text is not empty.
                items.Add(new SelectListItem
                {
                    Text = uppercaseFirst ? text[0].ToString().ToUpper() + text.Substring(1) : text,
                    Value = value.ToString(),
                    Selected = value.Equals(metadata.Model)
                });
            }

            return System.Web.Mvc.Html.SelectExtensions.DropDownListFor(helper, expression, items, htmlAttributes);
        }

        public static string RenderPartialViewToString(Controller ctrl, string viewName, object model = null)
        {
            // An empty view name falls back to the current action's name, which mirrors the normal
            // view lookup.
            if (String.IsNullOrEmpty(viewName))
                viewName = ctrl.ControllerContext.RouteData.GetRequiredString("action");

            // This overwrites the controller's ViewData.Model. The partial shares the controller's
            // ViewData and TempData.
            ctrl.ViewData.Model = model;

            using (var sw = new StringWriter())
            {
                // FindPartialView does not throw when nothing is found; viewResult.View is then
                // null, and the next line fails with a null reference.
                ViewEngineResult viewResult = ViewEngines.Engines.FindPartialView(ctrl.ControllerContext, viewName);
                ViewContext viewContext = new ViewContext(ctrl.ControllerContext, viewResult.View, ctrl.ViewData, ctrl.TempData, sw);

                viewResult.View.Render(viewContext, sw);

                return sw.GetStringBuilder().ToString();
            }
        }

        /// <summary>
        /// Get Relative Path to Action
        /// E.g. ~/controllerName/ajaxActionName
        /// </summary>
        /// <param name="ajaxHelper"></param>
        /// <param name="controllerName"></param>
        /// <param name="actionName"></param>
        /// <returns></returns>
        public static string GetRelativePathToAction(this AjaxHelper ajaxHelper, string controllerName, string actionName)
        {
            string company = null;
            // If the route carries a company segment, it becomes the first path element. For
            // example, company "acme" gives "~/acme/Home/Load".
            if (ajaxHelper.ViewContext.RouteData.Values["company"] != null)
            {
                company = ajaxHelper.ViewContext.RouteData.Values["company"].ToString();
            }

            if (string.IsNullOrEmpty(company))
            {
                return string.Format("~/{0}/{1}", controllerName, actionName);
            }
            else
            {
                return string.Format("~/{0}/{1}/{2}", company, controllerName, actionName);
            }
        }

        /// <summary>
        /// Get Relative Path to Action
        /// E.g. ~/areaName/controllerName/ajaxActionName
        /// </summary>
        /// <param name="ajaxHelper"></param>
        /// <param name="controllerName"></param>
        /// <param name="actionName"></param>
        /// <returns></returns>
        public static string GetRelativePathToAction(this AjaxHelper ajaxHelper, string controllerName, string actionName, string area)
        {
            string company = null;
            if (ajaxHelper.ViewContext.RouteData.Values["company"] != null)
            {
                company = ajaxHelper.ViewContext.RouteData.Values["company"].ToString();
            }

            if (string.IsNullOrEmpty(company))
            {
                // The area always comes first and the company second, giving
                // "~/area/acme/ctrl/action".
                return string.Format("~/{0}/{1}/{2}", area, controllerName, actionName);
            }
            else
            {
                return string.Format("~/{0}/{1}/{2}/{3}", area, company, controllerName, actionName);
            }
        }
	}
}
