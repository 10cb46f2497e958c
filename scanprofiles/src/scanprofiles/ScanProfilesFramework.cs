/*
 * Starts the scan profiles application: it registers a crash handler, sets the UI culture from the
 * branding language id, and then builds the framework window. The framework only runs when the
 * user has admin rights. A single command-line argument is handed to Initializer as the profile to
 * load. Every failure is logged rather than rethrown, so Main always returns after logging
 * "Application closed."
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Branding;
using CalvaTro;
using CalvaTro.Exceptions;
using Logging;
using UnmanagedLibraries;

namespace Scanprofiles
{
    internal class ScanProfilesFramework : FormApplication<ProductInformation>
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        [STAThread]
        private static void Main(string[] args)
        {
            // Ensure we have a mini-dump created if the app crashes.
            DorvalixInstSqlLibrary.RegisterCrashHandler();

            Log.Info("Application is starting...");

            //load current branding languageid from crmi.ini file to set for UI
            try
            {
                IBranding branding = BrandingFactory.Make();
                String id = branding.GetString(BrandingID.LANGUAGEID);
                // This default of 1033 is kept only when branding returns null; a value such as
                // "1031" becomes CultureInfo(1031), while a non-numeric or out-of-Int16-range
                // value throws, gets logged below, and leaves the culture unchanged.
                int langID = 1033;

                if (id != null)
                    langID = Convert.ToInt16(id);

                Thread.CurrentThread.CurrentUICulture = new CultureInfo(langID);
            } catch (Exception)
            {
                Log.Error("Application failed read or convert 'LanguageID' propery from CrmiIni file.");
            }

            ScanProfilesFramework fw = null;
            try
            {
                fw = new ScanProfilesFramework();

                // Without admin rights nothing is configured or run, but execution still falls
                // through to FreeResources.
                if (!fw.HasAdminPrivileges)
                {
                    Log.Error("The user does not have administrative privileges.");
                }
                else
                {
                    fw.MainFormSize = new Size(954, 698);
                    fw.MinMainFormSize = new Size(800, 600);
                    fw.MainFormIcon = Properties.Resources.icoScanningProfiles;
                    fw.SplashScreen = null;
                    fw.ResourceManager = new ResourceManager("scanprofiles.Properties.Resources",
                                                             typeof (ScanProfilesFramework).Assembly);

                    var initializer = new Scanprofiles.Initializer();
                    // Only exactly one argument is used; with zero or several, m_strProfile stays
                    // empty, so RunInitialization sends no LoadProfile request.
                    if (args.Length == 1)
                    {
                        initializer.m_strProfile = args[0];
                        Log.InfoFormat("Should show profile {0} by default.", initializer.m_strProfile);
                    }

                    fw.ApplicationInitializer = initializer;
                    fw.Run();
                }
                // This is reached only when no exception was thrown, so it is skipped on every
                // catch path below.
                DproxyLibrary.FreeResources();
            }
            catch (FailedToInitializeException)
            {
                if ((fw != null) && (fw.SplashScreen != null)) fw.HideSplashScreen();
                Log.Error("Application failed to initialize.");
            }
            catch (InstanceAlreadyRunningException)
            {
                Log.Warn("Another instance is already running.");
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
            Log.Info("Application closed.");
        }
    }
}
