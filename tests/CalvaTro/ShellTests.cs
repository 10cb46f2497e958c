/*
 * Tests the shell controller: loading the configuration, building pages on demand, loading
 * plugins, routing and broadcasting requests, the bottom note bar and single-instance start-up.
 * Start writes Config into the product's data folder, builds a Controller and an FrmMain for
 * ShellTestProduct, and initializes them with a resource manager that returns no objects.
 * ShellTestPage, found in this test assembly by the [Page] mark, records each request it gets in
 * Received, which the broadcast test reads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Resources;
using System.Threading;
using CalvaTro;
using CalvaTro.Data;
using CalvaTro.Exceptions;
using CalvaTro.Services;
using CalvaTro.UI;
using Xunit;

namespace Tests.Shell
{
    // The page module the tests' configurations name: Tests.dll itself. It answers a request with
    // its id and the method, and keeps that answer.
    [Page]
    public class ShellTestPage : PageControl
    {
        /// <summary>
        /// Shared by every instance and every test; all access locks the list itself.
        /// </summary>
        public static readonly List<string> Received = new List<string>();

        public override object OnRequest(string senderId, string method, params object[] list)
        {
            // The page id in the answer shows which page a routed request reached.
            lock (Received) Received.Add(ID + ":" + method);
            return ID + ":" + method;
        }
    }

    public class ShellTestProduct : IProductInformation
    {
        /// <summary>
        /// Start writes the configuration here, and the Run test deletes it from here.
        /// </summary>
        public static string Folder = Path.Combine(Path.GetTempPath(), "calvatro-tests");
        /// <summary>
        /// A per-user name; the Run test holds a mutex with this name so that FormApplication sees
        /// an instance already running.
        /// </summary>
        public string MutexName { get { return "calvatro-tests-" + Environment.UserName; } }
        public string ShortName { get { return "Shell"; } }
        public string AutocheckId { get { return "TEST"; } }
        public string HomePath { get { return Path.GetDirectoryName(typeof(ShellTestProduct).Assembly.Location); } }
        public string AgentPath { get { return ""; } }
        public string DataPath { get { return Folder; } }
        public int BuildNumber { get { return 1; } }
        public string DownloadLocation { get { return ""; } }
        public string LanguageId { get { return "en"; } }
        public bool IsEvaluation { get { return false; } }
        public bool UsesNavigation { get { return false; } }
    }

    public class ShellTests
    {
        /// <summary>
        /// Returns null for every resource, so initialization needs no icons.
        /// </summary>
        class NoIcons : ResourceManager
        {
            public override object GetObject(string name) { return null; }
        }

        /// <summary>
        /// idSub sits under idMain; idPage and idPart load from Tests.dll; idMissing and idBroken
        /// name a dll that does not load; menuExit sits under menuFile.
        /// </summary>
        const string Config = @"<Settings><Configuration>
  <Pages>
    <Module id='idMain' caption='Main' />
    <Module id='idSub' caption='Sub' parent='idMain' dll='Tests.dll' />
    <Module id='idPage' caption='Page' dll='Tests.dll' />
    <Module id='idMissing' caption='Missing' dll='notbuilt.dll' />
  </Pages>
  <PageParts><Module id='idBroken' parent='idPage' dll='notbuilt.dll' /><Module id='idPart' parent='idPage' dll='Tests.dll' /></PageParts>
  <MenuItems><MenuItem id='menuFile' caption='File' /><MenuItem id='menuExit' caption='Exit' parent='menuFile' action='exit' /></MenuItems>
</Configuration></Settings>";

        static Controller Start(out FrmMain form)
        {
            // CreateDirectory does nothing when the folder exists, and the file is rewritten on
            // each call, so tests running after the Run test deletes it still find it.
            Directory.CreateDirectory(ShellTestProduct.Folder);
            File.WriteAllText(Path.Combine(ShellTestProduct.Folder, "toolcfg_frameworkConfig.xml"), Config);
            ShellTestProduct product = new ShellTestProduct();
            Controller controller = new Controller(product);
            form = new FrmMain(controller) { productInformation = product };
            // Every test relies on initialization succeeding with this configuration.
            Assert.True(controller.Initialize(form, new NoIcons(), null));
            return controller;
        }

        [Fact]
        public void ShippedConfiguration_ListsTheConsoleTabs()
        {
            Settings settings;
            // The shipped configuration is found next to the test binaries, under
            // LanguardFramework/General one folder up.
            string shipped = Path.Combine(new ShellTestProduct().HomePath, "..", "LanguardFramework", "General", "toolcfg_frameworkConfig.xml");
            Assert.True(new DataLoaderService().LoadData(shipped, out settings));
            Assert.Equal(new[] { "idHome", "idOverviewFramework", "StartScanUI", "idRemediate", "idOperations", "idReporterFramework", "idConfiguration", "idTools" },
                settings.Configuration.Pages.Where(p => p.parent == null).Select(p => p.id));
            Assert.All(settings.Configuration.PageParts, p => Assert.False(string.IsNullOrEmpty(p.parent) || string.IsNullOrEmpty(p.dll)));

            // When the file does not exist, LoadData returns false and sets settings to null.
            Assert.False(new DataLoaderService().LoadData(Path.Combine(ShellTestProduct.Folder, "none.xml"), out settings));
            Assert.Null(settings);
        }

        [Fact]
        public void PageData_MainPagesAreBuiltAtOnce_ModulePagesOnFirstLookup()
        {
            FrmMain form;
            Controller controller = Start(out form);

            // Top-level pages come in configuration order, and idMissing is listed even though its
            // dll does not load; idSub appears only under idMain.
            Assert.Equal(new[] { "idMain", "idPage", "idMissing" }, controller.GetPages().Select(p => p.ID));
            Assert.Equal(new[] { "idSub" }, controller.GetPages("idMain").Select(p => p.ID));
            // With false the lookup does not build: idMain, which names no dll, already exists as
            // a PagesControl, while idPage is created only by a lookup that may build it.
            Assert.IsType<PagesControl>(controller.FindPage("idMain", false));
            Assert.Null(controller.FindPage("idPage", false));

            // This first lookup builds the module page and gives it its id, its main page and the
            // controller as Framework.
            ShellTestPage sub = Assert.IsType<ShellTestPage>(controller.FindPage("idSub"));
            Assert.Equal("idSub", sub.ID);
            Assert.Equal("idMain", sub.MainPageId);
            Assert.Same(controller, sub.Framework);
            // When the dll does not load, the lookup gives null rather than throwing.
            Assert.Null(controller.FindPage("idMissing"));

            controller.BuildMainMenu();
            // The menu item is named after its id and placed in the drop-down of its parent.
            Assert.Equal("menuExit", ((System.Windows.Forms.ToolStripMenuItem)form.MainMenuStrip.Items["menuFile"]).DropDownItems[0].Name);
        }

        [Fact]
        public void PluginLoader_CreatesTheClassMarkedAsPage()
        {
            PluginLoaderService loader = new PluginLoaderService();
            // A dll with a class marked [Page] yields an instance of that class; an assembly
            // without one, or a file that does not exist, yields null.
            Assert.IsType<ShellTestPage>(loader.LoadPlugin(typeof(ShellTestPage).Assembly.Location));
            Assert.Null(loader.LoadPlugin(typeof(PluginLoaderService).Assembly.Location));
            Assert.Null(loader.LoadPlugin(Path.Combine(ShellTestProduct.Folder, "notbuilt.dll")));
        }

        [Fact]
        public void SendRequest_RoutesByTheFirstPathSegment_ThenToPageParts()
        {
            FrmMain form;
            Controller controller = Start(out form);

            // Only the segment before the first backslash picks the page, so idPage\inner reaches
            // idPage; a page part such as idPart is reached by its own id.
            Assert.Equal("idPage:Ping", controller.SendRequest("test", @"idPage\inner", "Ping", false));
            Assert.Equal("idPart:Ping", controller.SendRequest("test", "idPart", "Ping", false));
            // Framework, a page whose dll does not load and an unknown id all give null.
            Assert.Null(controller.SendRequest("test", "Framework", "Ping", false));
            Assert.Null(controller.SendRequest("test", "idMissing", "Ping", false));
            Assert.Null(controller.SendRequest("test", "idUnknown", "Ping", false));
        }

        [Fact]
        public void BroadcastRequest_ReachesPagePartsAfterOneWhosePluginFailedToLoad()
        {
            FrmMain form;
            Controller controller = Start(out form);
            // idBroken's plugin does not load, yet idPart, listed after it, is still created.
            Assert.Null(controller.FindPagePart("idBroken"));
            Assert.NotNull(controller.FindPagePart("idPart"));

            // The broadcast has to get past idBroken to reach idPart, whose answer is then looked
            // for in Received.
            controller.BroadcastRequest("test", "RefreshAfterBrokenPart");

            lock (ShellTestPage.Received) Assert.Contains("idPart:RefreshAfterBrokenPart", ShellTestPage.Received);
        }

        [Fact]
        public void BottomNote_AnErrorIsShownAfterTheBarWasHidden()
        {
            FrmMain form;
            Controller controller = Start(out form);
            CalvaTro.UI_Controls.BottomNote bar = (CalvaTro.UI_Controls.BottomNote)form.Controls.Find("bottomNote", true).Single();

            // The bar is hidden first, so the test shows that a later Show sets both text and type
            // on a hidden bar.
            controller.HideBottomNoteBar();
            controller.ShowBottomNoteBar("The proxy server refused the connection.", BottomNoteType.Error, null);

            Assert.Equal(("The proxy server refused the connection.", BottomNoteType.Error), (bar.NoteText, bar.Type));
        }

        [Fact]
        public void Run_RefusesASecondInstance_AndFailsWithoutConfiguration()
        {
            FormApplication<ShellTestProduct> app = new FormApplication<ShellTestProduct>();
            // An owned mutex with the product's name makes Run see a running instance; it is
            // released before disposal, because only the owning thread may release a mutex.
            using (Mutex running = new Mutex(true, new ShellTestProduct().MutexName))
            {
                Assert.Throws<InstanceAlreadyRunningException>(() => app.Run());
                running.ReleaseMutex();
            }

            // Without the configuration file the controller cannot initialize and Run throws;
            // later Start calls write the file again.
            File.Delete(Path.Combine(ShellTestProduct.Folder, "toolcfg_frameworkConfig.xml"));
            Assert.Throws<FailedToInitializeException>(() => app.Run());
        }
    }
}
