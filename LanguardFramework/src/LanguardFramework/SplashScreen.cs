/*
 * Shows the start-up splash form and, when the updates configuration asks for it, runs the
 * external updater while the splash is on screen. When the form is first shown, update.exe is
 * started and waited on while the form keeps repainting. The updater's progress text arrives as
 * WM_COPYDATA messages, which WndProc decodes into the progress label only after
 * showUpdateNotifications has been set. Load fills the progress and branding labels from localized
 * and branding strings. The first time the form is hidden, a ShowUpdatesBar request goes to the
 * product updates module through the framework.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

using NorveRio;
using Utils;
using ManagedCoreOP.Utils;
using LsapiDotnet;
using CalvaTro;
using LanguardFramework.Communication;

namespace LanguardFramework
{
    public class SplashScreen : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lbProgress;
		private System.Windows.Forms.Label lbBranding;

        /// <summary>
        /// The standard Windows message number for WM_COPYDATA, compared against Message.Msg in
        /// WndProc.
        /// </summary>
        const int WM_COPYDATA = 0x004A;
        const int DATA_TYPE_MESSAGE = 1;

        /// <summary>
        /// Set by the constructor and read only when the form is first hidden. It may be null, and
        /// VisibleChanged checks for that before use.
        /// </summary>
        CalvaTro.IFramework framework;

        /// <summary>
        /// Returns the CalvaTro.IFramework object through which communication can be performed
        /// with the main app form (frmMain).
        /// </summary>
        public CalvaTro.IFramework Framework
        {
            get
            {
                return framework;
            }
            set
            {
                framework = value;
            }
        }

        /// <summary>
        /// Latches after the first hide, so later visibility changes send nothing.
        /// </summary>
        bool splashNotificationsSent = false;
        /// <summary>
        /// Turned on only when the updater is launched; until then WndProc ignores WM_COPYDATA.
        /// </summary>
        bool showUpdateNotifications = false;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The constructor. Should be called at application initialization.
        /// </summary>
        /// <param name="framework">The CalvaTro.IFramework object.</param>
        public SplashScreen(IFramework framework)
        {
            LANDETROLog.LogInfo(">>");
            Framework = framework;
            InitializeComponent();
            LANDETROLog.LogInfo("<<");
        }


        private void SplashScreen_Shown(object sender, EventArgs e)
        {
            LANDETROLog.LogInfo(">>");

            CRMIMODULELib.UpdatesConfig updateConfig = new CRMIMODULELib.UpdatesConfigClass();
            // Any non-zero setting launches the updater. A value of 0 skips it and leaves
            // showUpdateNotifications false.
            if (0 != updateConfig.CheckForUpdatesAtStartup)
            {
                LANDETROLog.LogInfo("Calling update.exe at application start-up.");
                showUpdateNotifications = true;
                System.Diagnostics.Process upProcess = new System.Diagnostics.Process();
                System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(@"update.exe", @"/i /n");
                // The arguments used are the ones on upProcess.StartInfo: update.exe with /i /n
                // /a.
                upProcess.StartInfo.FileName = "update.exe";
                upProcess.StartInfo.Arguments = "/i /n /a";
                upProcess.Start();

                bool upProcessExited = false;
                // Waits in one-second slices and repaints between them, so the splash keeps
                // drawing while this handler holds the UI thread. There is no overall timeout, so
                // the loop lasts as long as update.exe runs.
                while(!upProcessExited)
                {
                    upProcessExited = upProcess.WaitForExit(1000);
                    this.Refresh();
                }

                LANDETROLog.LogInfo("Update.exe finished.");
            }

            LANDETROLog.LogInfo("<<");
        }

        protected override void WndProc(ref Message m)
        {
            try
            {
                // Both conditions must hold; a WM_COPYDATA that arrives before the updater starts
                // goes straight to base.WndProc.
                if (m.Msg == WM_COPYDATA && showUpdateNotifications)
                {
                    COPYDATASTRUCT cData = (COPYDATASTRUCT)m.GetLParam(typeof(COPYDATASTRUCT));

                    // cbData is a byte count and the bytes are decoded as UTF-16, so 10 bytes
                    // become a 5-character label.
                    byte[] rbytes = new byte[cData.cbData];

                    IntPtr tmp = new IntPtr(cData.lpData);
                    Marshal.Copy(tmp, rbytes, 0, cData.cbData);

                    lbProgress.Text = System.Text.Encoding.Unicode.GetString(rbytes);
                    lbProgress.Refresh();

                    LANDETROLog.LogInfo("New progress: {0}", lbProgress.Text);
                }
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
            }

            // Called after the try/catch, so default handling runs for every message, including
            // ones whose processing threw.
            base.WndProc(ref m);
        }

        private void SplashScreen_Load(object sender, EventArgs e)
        {
            LANDETROLog.LogInfo(">>");

            this.ShowInTaskbar = true;

            LoadStringsLsapi loadStringsLsapi = new LoadStringsLsapi();
            loadStringsLsapi.Initialize("MainApp");

            // The initial progress text comes from the MainApp string table, and messages from the
            // updater replace it later.
            lbProgress.Text = loadStringsLsapi.LoadStringFromLSAPI("IDS_LoadInitializing");
            
            lbBranding.Text = string.Format(lbBranding.Text,
                BrandingLsapi.LoadBrandingString(BrandingConstants.BC_STR_COPYRIGHTYEAR),
                BrandingLsapi.LoadBrandingString(BrandingConstants.BC_STR_BUILDNUMSTR));

            LANDETROLog.LogInfo("<<");
        }

        private void SplashScreen_VisibleChanged(object sender, EventArgs e)
        {
            LANDETROLog.LogInfo(">>");

            try
            {
                LANDETROLog.LogInfo("SplashScreen visibility changed to {0}.", this.Visible ? "visible" : "hidden");
                // Only hiding leads to any action here; becoming visible is just logged.
                if (this.Visible == false)
                {
                    if (!splashNotificationsSent)
                    {
                        // The flag is set before sending, so the request goes out at most once,
                        // even if sending throws or Framework is null.
                        splashNotificationsSent = true;

                        LANDETROLog.LogInfo("Sending notifications.");

                        if (null != Framework)
                        {
                            Framework.SendRequest("Framework", Mod_Activity_ProductUpdates.Path, "ShowUpdatesBar", false, true);

                            LANDETROLog.LogInfo("Notifications sent.");
                        }
                        else
                        {
                            LANDETROLog.LogWarning("Unable to send notifications. Framework is null.");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Designer components are released only on explicit disposal, not when called from the
            // finalizer.
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashScreen));
            this.lbProgress = new System.Windows.Forms.Label();
            this.lbBranding = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbProgress
            // 
            this.lbProgress.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbProgress, "lbProgress");
            this.lbProgress.ForeColor = System.Drawing.Color.Gray;
            this.lbProgress.Name = "lbProgress";
            // 
            // lbBranding
            // 
            this.lbBranding.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbBranding, "lbBranding");
            this.lbBranding.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(47)))), ((int)(((byte)(42)))));
            this.lbBranding.Name = "lbBranding";
            // 
            // SplashScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = global::LanguardFramework.Properties.Resources.Splashscreen___LANguard_2011___Copyright_2000_2011;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.lbProgress);
            this.Controls.Add(this.lbBranding);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.SystemColors.Control;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SplashScreen";
            this.Load += new System.EventHandler(this.SplashScreen_Load);
            this.Shown += new System.EventHandler(this.SplashScreen_Shown);
            this.VisibleChanged += new System.EventHandler(this.SplashScreen_VisibleChanged);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
