/*
 * Hosts a Remote Desktop ActiveX client inside a panel on a tab page, and ties the session's life
 * to the page's place in its parent tab control. The client and panel exist only after the page's
 * control is created, so Connect, ConnectViaConsole and Disconnect depend on that having happened.
 * Connect copies a machine's settings onto the client and starts the session, OnConnected marks it
 * live, and OnDisconnected reports a failed attempt and removes the page.
 */
using System;
using System.Windows.Forms;

namespace RemediationCenter
{
    class RemoteDesktopControllerTabPage : TabPage
    {
        private const Int32 WM_USER = 0x0400;
        private const Int32 WM_CLOSE_TAB = 0x0406;

        public AxMSTSCLib.AxMsRdpClient2 rdpc;
        public Panel pnlRDP;
        public IntPtr AppHandle = new IntPtr();
        public Boolean IsConnected = false;

        [System.Runtime.InteropServices.DllImport("user32.dll",
         SetLastError = true)]
        public static extern IntPtr SendMessage(IntPtr hWnd, UInt32 Msg,
           Int32 wParam, Int32 lParam);

        #region Overrides

        /// <summary>
        /// rdpc is null until this runs. The panel is inset 5 pixels on each side, so a 600 by 400
        /// page gives a 590 by 390 panel at (5,5), and anchoring all four edges keeps that margin
        /// when the page resizes.
        /// </summary>
        protected override void OnCreateControl()
        {
            rdpc = new AxMSTSCLib.AxMsRdpClient2();
            pnlRDP = new Panel();
            rdpc.OnDisconnected += new AxMSTSCLib.IMsTscAxEvents_OnDisconnectedEventHandler(rdpc_OnDisconnected);
            rdpc.OnConnected += new EventHandler(rdpc_OnConnected);
            rdpc.OnLoginComplete += new EventHandler(rdpc_OnLoginComplete);

            pnlRDP.Left = 5;
            pnlRDP.Top = 5;
            pnlRDP.Width = this.Width - 10;
            pnlRDP.Height = this.Height - 10;
            pnlRDP.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;

            this.Resize += new System.EventHandler(this.tabPage_Resize);

            this.Controls.Add(pnlRDP);
            pnlRDP.Controls.Add(rdpc);
            ((System.Windows.Forms.Control)rdpc).Dock = System.Windows.Forms.DockStyle.Fill;

            base.OnCreateControl();
        }
        #endregion

        private void tabPage_Resize(object sender, System.EventArgs e)
        {
        }

        private void rdpc_OnDisconnected(object sender, AxMSTSCLib.IMsTscAxEvents_OnDisconnectedEvent e)
        {
            // Only OnConnected sets IsConnected, so a disconnect before any successful connection
            // is shown as a connection error.
            if (IsConnected == false)
            {
                MessageBox.Show(RemediationCenter.Properties.Resources.IDS_ConnectionError, "Connection error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Counts the pages left once this one is removed. With a single page n is 0, so the
            // tab control is hidden. The casts assume the parent is a TabControl.
            Int32 n = ((TabControl)this.Parent).TabPages.Count - 1;
            if (n == 0)
            {
                ((TabControl)this.Parent).Visible=false;
            }
            ((TabControl)this.Parent).TabPages.Remove(this);
        }

        private void rdpc_OnConnected(object sender, EventArgs e)
        {
            IsConnected = true;
        }

        private void rdpc_OnLoginComplete(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns the page count expected after this page goes: for example, 3 pages gives 2. The
        /// page itself is removed later by rdpc_OnDisconnected. Exceptions are swallowed, so the
        /// result is 0 if the parent couldn't be read, or the full count if rdpc.Disconnect threw.
        /// </summary>
        public Int32 Disconnect()
        {
            Int32 n = 0;
            try
            {
                n = ((TabControl)this.Parent).TabPages.Count;

                rdpc.Disconnect();
                n -= 1;
            }
            catch(System.Exception ex)
            {
            }
            return n;
        }

        void SetRdpClientProperties(Utils.Machine parMachine)
        {
            NorveRio.LANDETROLog.LogInfo("SetRdpClientProperties>>");
            rdpc.Server = parMachine.MachineName;
            rdpc.UserName = parMachine.UserName;
            rdpc.Domain = parMachine.DomainName;
            // An empty password leaves the client's current password setting unchanged.
            if (parMachine.Password != "")
                rdpc.AdvancedSettings2.ClearTextPassword = parMachine.Password;
            rdpc.AdvancedSettings2.RedirectDrives = parMachine.ShareDiskDrives;
            rdpc.AdvancedSettings2.RedirectPrinters = parMachine.SharePrinters;
            rdpc.ColorDepth = parMachine.ColorDepth;
            rdpc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            NorveRio.LANDETROLog.LogInfo("SetRdpClientProperties<<");
        }

        public void Connect(Utils.Machine parMachine)
        {
            NorveRio.LANDETROLog.LogInfo("Connect>>");
            SetRdpClientProperties(parMachine);
            rdpc.Connect();
            NorveRio.LANDETROLog.LogInfo("Connect<<");
        }

        public void ConnectViaConsole(Utils.Machine parMachine)
        {
            // The flag is set before connecting and never reset here, so later Connect calls on
            // this page also target the console session.
            rdpc.AdvancedSettings2.ConnectToServerConsole = true;
            SetRdpClientProperties(parMachine);
            rdpc.Connect();
        }
    }
}
