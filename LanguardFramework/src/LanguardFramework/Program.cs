/*
 * Holds the application object and its Start entry point. Start puts the thread into STA, starts
 * logging, sets the UI culture from the branding language ID and builds the Program. It runs the
 * application only when the user has administrative rights. A PipeManager is created on the
 * framework before the rights check. Its threads start just before Run and are stopped after Run
 * returns or after the rights check fails, and then the native dproxy resources are freed. Start
 * returns 0 whatever happens and reports problems through the log, plus a message box when another
 * instance is running.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

using NorveRio;
using LsapiDotnet;
using LanguardFramework.Communication;

namespace LanguardFramework
{
    /// <summary>
    /// The application object. Started by the native host through Start.
    /// </summary>
    partial class Program : CalvaTro.FormApplication<ProductInformation>
    {
        /// <summary>
        /// Called once, at the end of the normal path in Start, after the pipe threads have
        /// stopped.
        /// </summary>
        [DllImport("dproxy.dll", EntryPoint = "FreeResources")]
        private static extern void FreeResources();

        [DllImport("dproxy.dll", EntryPoint = "InitializeDproxy")]
        private static extern void InitializeDproxy();

        /// <summary>
        /// Used only when another instance is running, to look for a top-level window whose title
        /// equals the product short name. A null class name matches a window of any class.
        /// </summary>
        [DllImport("User32", EntryPoint = "FindWindow")]
        public static extern IntPtr FindWindow(string className, string windowName);

        public Program()
        {
            // SystemEvents is static, so this subscription keeps the Program instance referenced
            // for as long as the handler stays registered.
            SystemEvents.UserPreferenceChanged += new UserPreferenceChangedEventHandler(OnUserPreferenceChanged);
        }

        private void OnUserPreferenceChanged(object sender, UserPreferenceChangedEventArgs e)
        {
            // Only colour changes are forwarded; the framework broadcasts SystemColorChanged, and
            // every other preference category is ignored.
            if (e.Category == UserPreferenceCategory.Color)
            {
                LANDETROLog.LogInfo("Broadcasting the system colors changed event.");
                base.Framework.BroadcastRequest("Framework", "SystemColorChanged");
                LANDETROLog.LogInfo("Finished broadcasting.");
            }
        }

        private static int Start(string strParams)
        {
            // Sets the thread to STA for Windows Forms and COM; this only has effect if the thread
            // has not yet entered an apartment; a thread already in STA is left as it is.
            if (Thread.CurrentThread.GetApartmentState() != ApartmentState.STA)
                Thread.CurrentThread.SetApartmentState(ApartmentState.STA);
            LANDETROLog.InitializeLogging("languarddll", "appframework");
            LANDETROLog.LogInfo("Application is starting...");

            try
            {
                string languageIdValue = BrandingLsapi.LoadBrandingString(BrandingConstants.BC_STR_LANGUAGEID);
                // 1033 is used when the branding language string is empty or missing.
                int languageId = 1033;
                if (!string.IsNullOrEmpty(languageIdValue))
                {
                    // If parsing fails, TryParse sets languageId to 0 rather than leaving 1033.
                    // Any exception from building the culture is logged by the catch below, and
                    // the UI culture stays unchanged. For example, "1036" gives CultureInfo(1036).
                    if (!int.TryParse(languageIdValue, out languageId))
                    {
                        LANDETROLog.LogError("Failed to parse input string into a valid language ID. Input: {0}", languageIdValue);
                    }
                }
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(languageId);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Application failed to read or convert 'LanguageID' property from CrmiIni file. Exception: {0}", ex.Message);
            }

            Program app = null;
            try
            {
                LANDETROLog.LogInfo("Instantiating...");
                app = new Program();
                // Created before the rights check so that StopThreads below runs on both the admin
                // and non-admin paths.
                PipeManager pipeManager = new PipeManager(app.Framework);

                LANDETROLog.LogInfo("Checking user's administrative rights...");
                if (app.HasAdminPrivileges)
                {
                    LANDETROLog.LogInfo("User has administrative rights. Initializing...");
                    // Sets the initial and minimum main form sizes, along with the icon, splash
                    // screen and resources, before Run.
                    app.MainFormSize = new Size(1024, 768);
                    app.MinMainFormSize = new Size(800, 600);
                    app.MainFormIcon = LanguardFramework.Properties.Resources.languardexe;
                    app.SplashScreen = new SplashScreen(app.Framework);
                    app.ResourceManager = new ResourceManager("LanguardFramework.Properties.Resources", typeof(Program).Assembly);

                    LANDETROLog.LogInfo("Initialization finished. Creating custom app initializer...");
                    // The initializer receives this Program so it can attach to MainForm. It is
                    // assigned before Run.
                    app.ApplicationInitializer = new LANguardInitializer(app);

                    LANDETROLog.LogInfo("Custom app initializer created and set. Starting threads...");
                    // Pipe threads start only on the admin path, immediately before Run.
                    pipeManager.StartThreads();
                    LANDETROLog.LogInfo("Threads started.");

                    LANDETROLog.LogInfo("Running...");
                    // Does not return until the application has finished, as the next log entry
                    // records.
                    app.Run();
                    LANDETROLog.LogInfo("Application has finished running.");
                }
                else
                {
                    LANDETROLog.LogError("The user didn't had administrative rights.");
                }

                // Reached after Run returns or when the rights check fails. It is not reached when
                // one of the catches below handles an exception, because those leave the try block
                // early.
                LANDETROLog.LogInfo("Stopping threads and releasing resources...");
                pipeManager.StopThreads();
                FreeResources();
            }
            catch (CalvaTro.Exceptions.FailedToInitializeException)
            {
                // app is still null if the exception came before it was assigned, so the splash
                // screen is hidden only when an instance exists.
                if (app != null)
                {
                    app.HideSplashScreen();
                }
                LANDETROLog.LogError("Application failed to initialize.");
            }
            catch (CalvaTro.Exceptions.InstanceAlreadyRunningException)
            {
                LANDETROLog.LogWarning("Another instance is already running.");
                IntPtr hWnd = FindWindow(null, BrandingLsapi.LoadBrandingString(BrandingConstants.BC_STR_SHORTNAME));
                // The message box appears only when no window titled with the short name is found;
                // if one exists, Start just logs and returns.
                if (hWnd == IntPtr.Zero)
                {
                    LANDETROLog.LogInfo("Displaying warning.");
                    LoadStringsLsapi loadStrings = new LoadStringsLsapi();
                    loadStrings.Initialize("MainApp");
                    MessageBox.Show(
                        loadStrings.FormatLSAPI("IDS_MsgAnotherInstanceRunning",
                            new string[] { BrandingLsapi.LoadBrandingString(BrandingConstants.BC_STR_PRODUCTNAME) }),
                        BrandingLsapi.LoadBrandingString(BrandingConstants.BC_STR_PRODUCTNAME),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

            LANDETROLog.LogInfo("Application closed. Last log.");
            // 0 is returned on every path, including failed initialization and a second instance.
            return 0;
        }
    }
}
