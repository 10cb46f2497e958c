using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using System.Web.Mvc.Razor;
using System.Web.Razor;
using Microsoft.CSharp;
using Xunit;

namespace Tests.WebApp
{
    public class WebAppViewsTests
    {
        /// <summary>The web app's view sources, beside its code (042_WebApp/src mirrors the site's folders).</summary>
        internal static string SourceRoot => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(global::WebApp.MvcApplication).Assembly.Location), "..", "042_WebApp", "src"));

        [Fact]
        public void EveryViewCompilesAgainstTheWebApp()
        {
            var views = Directory.GetFiles(SourceRoot, "*.cshtml", SearchOption.AllDirectories);
            Assert.NotEmpty(views);

            // The code the site's Razor build provider generates for each view: MVC's Razor host (@model,
            // WebViewPage base) with the namespaces the site's Views/Web.config imports.
            var units = views.Select(file =>
            {
                var virtualPath = "~/" + file.Substring(SourceRoot.Length + 1).Replace('\\', '/');
                var host = new MvcWebPageRazorHost(virtualPath, file);
                foreach (var ns in new[] { "System.Web.Mvc", "System.Web.Mvc.Ajax", "System.Web.Mvc.Html", "System.Web.Routing", "WebApp" })
                    host.NamespaceImports.Add(ns);
                using (var reader = new StreamReader(file))
                {
                    var result = new RazorTemplateEngine(host).GenerateCode(reader, null, null, file);
                    Assert.True(result.Success, virtualPath + ": " + string.Join("; ", result.ParserErrors.Select(e => e.ToString())));
                    return result.GeneratedCode;
                }
            }).ToArray();

            var parameters = new CompilerParameters { GenerateInMemory = true };
            var webApp = typeof(global::WebApp.MvcApplication).Assembly;
            parameters.ReferencedAssemblies.AddRange(new[] { webApp }.Concat(webApp.GetReferencedAssemblies().Select(System.Reflection.Assembly.Load))
                .Concat(new[] { typeof(System.Web.WebPages.WebPageBase).Assembly, typeof(Microsoft.CSharp.RuntimeBinder.Binder).Assembly, typeof(System.Web.Script.Serialization.JavaScriptSerializer).Assembly,
                    typeof(global::SearchFilterGroupOP.Filters.DashFiltersValue).Assembly, typeof(global::ReporterOP.ReportData).Assembly })
                .Select(a => a.Location).Distinct().ToArray());
            var compiled = new CSharpCodeProvider().CompileAssemblyFromDom(parameters, units);

            var errors = compiled.Errors.Cast<CompilerError>().Where(e => !e.IsWarning).Select(e => (e.FileName ?? "").Replace(SourceRoot, "") + "(" + e.Line + "): " + e.ErrorText).ToList();
            Assert.True(errors.Count == 0, string.Join("\n", errors));
        }
    
        [Fact]
        public void TheMainMenuMarksTheAreaAndControllerOfTheRequest()
        {
            var html = WebAppSite.Run(() =>
            {
                var menu = WebAppSite.Controller(new global::WebApp.Controllers.MenuController(), "Settings/Settings/Index", childUrl: "Menu/MainMenu");
                return WebAppSite.Render(menu, menu.MainMenu());
            });

            Assert.Contains("<li class=\"selected\"><a href=\"/Settings\">Settings</a></li>", html);
            Assert.Contains("<li><a href=\"/Home/Home\">Home</a></li>", html);
        }
}
}
