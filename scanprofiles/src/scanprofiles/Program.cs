/*
 * Starts the scanning profiles editor: sets up logging, picks the UI culture from a branding
 * string, then builds and runs a CalvaTro form application only when the user has admin rights. A
 * single command-line argument is handed to the Initializer as the profile to load. Start-up
 * failures are logged rather than rethrown, so the closing entry is logged after both success and
 * caught failures.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Utils;
using CalvaTro;
using CalvaTro.Exceptions;
using LsapiDotnet;
using System.Resources;
using System.Reflection;
using System.Runtime.InteropServices;

namespace scanprofiles
{
    internal class ScanProfilesFramework : CalvaTro.FormApplication<ProductInformation>
    {
        [DllImport("dproxy.dll")]
        private static extern void FreeResources();

        [STAThread]
        private static void Main(string[] args)
        {
            // Runs before the first LogInfo so that every entry from this run carries this source
            // and goes to the file built from the framework stem.
            NorveRio.LANDETROLog.InitializeLogging("scanprofilesframework", "framework");
            NorveRio.LANDETROLog.LogInfo("Application is starting...");

            String strLanguageId;
            int nLanguageId;
            
            //Set the current culture/language.
            try
            {
                strLanguageId = BrandingLsapi.LoadBrandingString(26);
                // 1033 is the fallback only when the branding string is null. An empty or
                // non-numeric string makes Convert throw; the catch then logs an error, and the
                // culture stays unchanged.
                nLanguageId = 1033;

                if (strLanguageId != null)
                    nLanguageId = Convert.ToInt16(strLanguageId);

                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(nLanguageId);
            }
            catch (Exception)
            {
                NorveRio.LANDETROLog.LogError("Application failed read or convert 'LanguageID' propery from CrmiIni file.");
            }

            ScanProfilesFramework framework = null;
            try
            {
                framework = new ScanProfilesFramework();

                // Without admin rights the form is never built or run.
                if (framework.HasAdminPrivileges)
                {
                    framework.MainFormSize = new System.Drawing.Size(954, 698);
                    framework.MinMainFormSize = new System.Drawing.Size(800, 600);

                    framework.MainFormIcon = scanprofiles.Properties.Resources.icoScanningProfiles;
                    framework.SplashScreen = new Form1();
                    framework.ResourceManager = new ResourceManager("scanprofiles.Properties.Resources", typeof(ScanProfilesFramework).Assembly);
                    //Initializer must be within product's namespace
                    Initializer appInitializer = new Initializer();
                    // Only exactly one argument is taken as a profile; with none or several, the
                    // editor starts with no profile loaded.
                    if (args.Length == 1)
                    {
                        appInitializer.m_strProfile = args[0];
                        NorveRio.LANDETROLog.LogInfo(appInitializer.m_strProfile);
                    }
                    framework.ApplicationInitializer = appInitializer;

                    framework.Run();
                }
                else
                {
                    NorveRio.LANDETROLog.LogError("The user didn't had administrative rights.");
                }

                // Reached after Run returns or after a failed rights check, but skipped when an
                // exception is thrown.
                FreeResources();

            }
            catch (FailedToInitializeException)
            {
                // framework is still null if the constructor threw.
                if (framework != null)
                    framework.HideSplashScreen();

                NorveRio.LANDETROLog.LogError("Application failed to initialize.");
            }
            catch (System.Exception generalException)
            {
                NorveRio.LANDETROLog.LogError(generalException.Message);
            }

            NorveRio.LANDETROLog.LogInfo("Application closed.");
        }
    }
}
