/*
 * Groups static scripts and styles into bundles served under virtual paths such as
 * ~/bundles/kendo; Application_Start passes the global bundle table to RegisterBundles once.
 */
using System.Web.Optimization;

namespace WebApp
{
    /// <summary>
    /// Class which is being treated as Bundle configuration for js and styles
    /// </summary>
    public class BundleConfig
    {
        public static void RegisterBundles(BundleCollection bundles)
        {
            bundles.Add(new ScriptBundle("~/bundles/jquery").Include(
                        "~/Scripts/jquery-2.1.4.min.js"));
            
            bundles.Add(new ScriptBundle("~/bundles/customScripts").Include(
                "~/Scripts/custom/tabs.js"));

            // Bundle for Kendo.Mvc
            bundles.Add(new ScriptBundle("~/bundles/kendo").Include(
                "~/Scripts/kendo/2014.2.903/kendo.all.min.js",
                "~/Scripts/kendo/2014.2.903/kendo.aspnetmvc.min.js",
                "~/Scripts/kendo/2014.2.903/kendo.timezones.min.js"
            ));

            // A browser resolves relative URLs inside the combined CSS against this bundle's
            // virtual path under ~/Content/kendo, not against each source file's folder.
            bundles.Add(new StyleBundle("~/Content/kendo/css").Include(
                "~/Content/web/kendo.common.min.css",
                "~/Content/web/kendo.rtl.min.css",
                "~/Content/web/kendo.default.min.css",
                "~/Content/web/kendo.default.mobile.min.css",
                "~/Content/kendo/2014.2.903/dataviz/kendo.dataviz.min.css",
                "~/Content/kendo/2014.2.903/dataviz/kendo.dataviz.default.min.css",
                "~/Content/kendo/2014.2.903/mobile/kendo.mobile.all.min.css"
            ));
            // Emptying the ignore list stops the default patterns from skipping files, such as
            // .min files when optimizations are off, so the minified files above are served in
            // debug builds too.
            bundles.IgnoreList.Clear();
        }
    }
}
