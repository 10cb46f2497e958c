/*
 * Plain data holder for one computer row, carrying address, OS, credentials, remote desktop state,
 * connection result and list and image positions, with no behaviour beyond its defaults.
 */
namespace OpenRemoteDesktop
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Forms;

    #region RemoteDesktopComputer class

    class RemoteDesktopComputer
    {
        /// <summary>
        /// The defaults mark the computer as not yet identified or connected: -1 for ID, connection
        /// result and image index, and empty strings for the text fields, while ItemIndex, ScanID
        /// and IsWindowsOS keep their type defaults of 0 and false.
        /// </summary>
        public RemoteDesktopComputer()
        {
            this.ComputerID = -1;
            this.ComputerOS = string.Empty;
            this.ComputerIP = string.Empty;
            this.ComputerName = string.Empty;
            this.UserName = string.Empty;
            this.Password = string.Empty;
            this.RemoteDesktopStatus = 0; //Enabled
            this.UserAuthentication = 0;
            this.ConnectionResult = -1;
            this.ComputerRemoteStatus = string.Empty;
            this.ImageIndex = -1;
        }

        public string ComputerIP { get; set; }

        public string ComputerOS { get; set; }

        public long ComputerID { get; set; }

        public string ComputerName { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        public int RemoteDesktopStatus { get; set; }

        public int UserAuthentication { get; set; }

        public int ConnectionResult { get; set; }

        public string ComputerRemoteStatus { get; set; }

        public int ImageIndex { get; set; }

        public int ItemIndex { get; set; }

        public long ScanID { get; set; }

        public bool IsWindowsOS { get; set; }
    }

    #endregion
}
