namespace RemediationCenter
{
    public static partial class Utils
    {
        /// <summary>
        /// A computer that RemoteDesktopControllerTabPage opens a remote desktop session to, with
        /// the credentials and session settings it hands to the RDP client.
        /// </summary>
        public class Machine
        {
            public string MachineName { get; set; }
            public string UserName { get; set; }
            public string DomainName { get; set; }
            /// <summary>Empty leaves the client's password unset.</summary>
            public string Password { get; set; } = "";
            public bool ShareDiskDrives { get; set; }
            public bool SharePrinters { get; set; }
            /// <summary>Bits per pixel of the session.</summary>
            public int ColorDepth { get; set; }
        }
    }
}
