/*
 * Runs the product-specific start-up steps and handles the main form's closing. RunInitialization
 * starts the native dproxy layer, marks the current scan as unsaved and runs the native warnings
 * routine. It then turns that routine's integer result into requests sent through the framework: a
 * licensing refresh, the maintenance dialog or the licensing page, followed by the home module's
 * Initialize. When the form closes, MainForm_FormClosing opens a configuration snapshot and,
 * unless SaveCredentials is "1", copies the configured password into the password store. Both
 * methods log exceptions and swallow them instead of passing them to their caller.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using CRMIMODULELib;
using NorveRio;
using Utils;
using ManagedCoreOP.Utils;

namespace LanguardFramework
{
    class LANguardInitializer : CalvaTro.IAppInitializer
    {
        /// <summary>
        /// The same key is passed to both Connect and SaveUpdates on the password store in
        /// MainForm_FormClosing.
        /// </summary>
        private const string GUID_KEY = "PASSWORD-STORE-KEY-PLACEHOLDER";

        /// <summary>
        /// Set once by the constructor; RunInitialization uses it only to reach MainForm and attach
        /// the closing handler.
        /// </summary>
        private Program app;

        public LANguardInitializer(Program appToInitialize)
        {
            app = appToInitialize;
        }

        /// <summary>
        /// The returned handle is read as an integer code. RunInitialization treats -1, 1 and 2
        /// specially, and any other value only triggers the licensing refresh.
        /// </summary>
        [DllImport("warndlg.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, EntryPoint = "ShowWarnings")]
        private static extern IntPtr ShowWarnings();

        [DllImport("dproxy.dll", EntryPoint = "InitializeDproxy")]
        private static extern void InitializeDproxy();
        
        /// <summary>
        /// Implementation of the IAppInitializer interface.
        /// Must implement a method that performs application initializations and returns
        /// true if these were successfull (negative otherwise).
        /// </summary>
        public bool RunInitialization(CalvaTro.IFramework framework)
        {
            // The method returns true even when a step throws. The catch below only logs, so the
            // steps after the failing one are skipped but the caller still sees success.
            LANDETROLog.LogInfo(">>");
            int warningResult;
            
            try
            {
                LANDETROLog.LogInfo("Initializing DProxy...");
                InitializeDproxy();

                LANDETROLog.LogInfo("Perform other initialization...");

                //Catch Main Form events
                if (null != app.MainForm)
                {
                    // The handler is attached only if MainForm already exists here. If MainForm is
                    // null, the password handling on closing never runs.
                    app.MainForm.FormClosing += new FormClosingEventHandler(MainForm_FormClosing);
                }

                //To mark that the current scan results aren't saved
                framework.SetMenuItemState("menuSaveScan", false, true);

                LANDETROLog.LogInfo("Get WD result...");
                // The call blocks until the native warnings routine returns, so the title refresh
                // and every request below come after it.
                warningResult = ShowWarnings().ToInt32();
                //Set the text of Main Form's title
                framework.RefreshMainFormTitle();

                LANDETROLog.LogInfo("WD result is {0}. Interpreting...", warningResult);

                // Every result except -1 sends this background Refresh, including 1 and 2. Those
                // two codes therefore send two requests: for example, result 2 sends Refresh and
                // then Show to the licensing module.
                if (warningResult != -1)
                {
                    LANDETROLog.LogInfo("Refreshing Licensing UI...");
                    Utils.ModulesCommunication.moduleType curModule = new Utils.ModulesCommunication.moduleType();
                    curModule.call = new Utils.ModulesCommunication.callType();
                    curModule.call.caller = "Framework";
                    curModule.call.module = Mod_Config_General_Licensing.Path;
                    curModule.call.method = "Refresh";
                    curModule.call.run_in_background = "1";

                    framework.SendRequest(curModule.call.caller, curModule.call.module,
                                curModule.call.method,
                                false,
                                false,
                                curModule.Save());
                }

                if (warningResult == 1)
                {
                    LANDETROLog.LogInfo("Show DB maintenance dialog...");

                    Utils.ModulesCommunication.moduleType curModule = new Utils.ModulesCommunication.moduleType();
                    curModule.call = new Utils.ModulesCommunication.callType();
                    curModule.call.caller = "Framework";
                    curModule.call.module = "MaintenanceUI";
                    curModule.action = new Utils.ModulesCommunication.actionType();
                    // This branch assigns no method name. The maintenance module receives its
                    // action id "2" inside the serialized payload from Save.
                    curModule.action.id = "2";

                    framework.SendRequest(curModule.call.caller, curModule.call.module,
                                curModule.call.method,
                                true,
                                true,
                                curModule.Save());
                }
                else if (warningResult == 2)
                {
                    LANDETROLog.LogInfo("Go to Licensing UI...");

                    Utils.ModulesCommunication.moduleType curModule = new Utils.ModulesCommunication.moduleType();
                    curModule.call = new Utils.ModulesCommunication.callType();
                    curModule.call.caller = "Framework";
                    curModule.call.module = Mod_Config_General_Licensing.Path;
                    curModule.call.method = Mod_Config_General_Licensing.MTD_Show;

                    framework.SendRequest(curModule.call.caller, curModule.call.module,
                                curModule.call.method,
                                true,
                                true,
                                curModule.Save());
                }

                // This request is sent for every warnings result, after any licensing or
                // maintenance request, as long as no earlier step threw.
                LANDETROLog.LogInfo("Notifying HOME to show the import settings dialog...");
                //Notify Framework HOME
                framework.SendRequest("Framework", Mod_Home.Path,
                    "Initialize", false, true);
            }
            catch(Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

            LANDETROLog.LogInfo("<<");

            return true;
        }

        /// <summary>
        /// Runs when the main form starts closing. The finally block below always disconnects the
        /// snapshot opened here, even if reading options or using the password store throws.
        /// </summary>
        void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            LANDETROLog.LogInfo(">>");

            try
            {
                CRMIMODULELib.OptionConfig optCfg = new OptionConfigClass();
                optCfg.ConnectToSnapshot("");
                try
                {
                    //Check if the user has opted to save credentials
                    string saveCredentialsValue;
                    optCfg.GetString("SaveCredentials", out saveCredentialsValue);

                    // Only the exact string "1" skips the write; any other value, including an
                    // empty one, takes this path.
                    if ("1" != saveCredentialsValue)
                    {
                        LANDETROLog.LogInfo("Saving data...");

                        string adminPasswordNew = null;
                        optCfg.GetString("Password", out adminPasswordNew);

                        PasswordStorageConfig passwordDll = new PasswordStorageConfigClass();
                        passwordDll.Connect(GUID_KEY);
                        // LogonType is set before Modify, and SaveUpdates is called last with the
                        // same key that was used in Connect.
                        passwordDll.LogonType = 0;
                        passwordDll.Modify(adminPasswordNew, "");
                        passwordDll.SaveUpdates(GUID_KEY);
                    }
                }
                finally
                {
                    optCfg.DisconnectSnapshot();
                }
            }
            catch(Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

            LANDETROLog.LogInfo("<<");
        }
    }
}
