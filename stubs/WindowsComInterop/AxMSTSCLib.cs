// Stand-in for the remote-desktop ActiveX client (AxMSTSCLib, the Windows Forms wrapper of the
// MSTSCLib control, with the MSTSCLib settings interface it hands out). A session would reach
// another machine, so it is not rebuilt: the control keeps its settings and Connect makes no
// session, which it reports the way a failed connection is reported, through OnDisconnected.
using System;
using System.Windows.Forms;

namespace MSTSCLib
{
    public interface IMsRdpClientAdvancedSettings
    {
        string ClearTextPassword { get; set; }
        bool RedirectDrives { get; set; }
        bool RedirectPrinters { get; set; }
        bool ConnectToServerConsole { get; set; }
    }
}

namespace AxMSTSCLib
{
    public class IMsTscAxEvents_OnDisconnectedEvent
    {
        public int discReason;
        public IMsTscAxEvents_OnDisconnectedEvent(int discReason) => this.discReason = discReason;
    }

    public delegate void IMsTscAxEvents_OnDisconnectedEventHandler(object sender, IMsTscAxEvents_OnDisconnectedEvent e);

    public class AxMsRdpClient2 : Control
    {
        /// <summary>The reason given when Connect made no session.</summary>
        const int NoSession = 1;

        class Settings : MSTSCLib.IMsRdpClientAdvancedSettings
        {
            public string ClearTextPassword { get; set; }
            public bool RedirectDrives { get; set; }
            public bool RedirectPrinters { get; set; }
            public bool ConnectToServerConsole { get; set; }
        }

        public string Server { get; set; }
        public string UserName { get; set; }
        public string Domain { get; set; }
        public int ColorDepth { get; set; }
        public MSTSCLib.IMsRdpClientAdvancedSettings AdvancedSettings2 { get; } = new Settings();

        public event EventHandler OnConnected;
        public event EventHandler OnLoginComplete;
        public event IMsTscAxEvents_OnDisconnectedEventHandler OnDisconnected;

        /// <summary>Makes no session; OnDisconnected follows, as after a failed connection.</summary>
        public void Connect()
        {
            Action report = () => OnDisconnected?.Invoke(this, new IMsTscAxEvents_OnDisconnectedEvent(NoSession));
            if (IsHandleCreated) BeginInvoke(report);
            else report();
        }

        /// <summary>There is never a session to end.</summary>
        public void Disconnect() { }
    }
}
