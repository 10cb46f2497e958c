using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Tests.WebApp
{
    public class WebAppViewsTests
    {
        [Fact]
        public void EveryViewCompilesInTheSite()
        {
            // Each view of the site folder, compiled by the site's own Razor build provider (Views/Web.config).
            var errors = WebAppSite.Run(() =>
            {
                WebAppSite.NewRequest("Home/Home");
                var root = System.Web.HttpRuntime.AppDomainAppPath;
                var failed = new System.Collections.Generic.List<string>();
                foreach (var file in Directory.GetFiles(root, "*.cshtml", SearchOption.AllDirectories))
                {
                    var virtualPath = "~/" + file.Substring(root.Length).TrimStart('/').Replace('\\', '/');
                    try
                    {
                        System.Web.Compilation.BuildManager.GetCompiledType(virtualPath);
                    }
                    catch (System.Web.HttpException e)
                    {
                        failed.Add(virtualPath + ": " + e.GetBaseException().Message);
                    }
                }
                return string.Join("\n", failed);
            });

            Assert.True(errors.Length == 0, errors);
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
