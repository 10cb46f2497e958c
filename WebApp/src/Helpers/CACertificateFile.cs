/*
 * Picks which root certificate file name to offer the client, based on the browser's user agent.
 */
using System.Web;

namespace WebApp.Helpers
{
    public class CACertificateFile
    {
        public const string IDS_root_cer = "root.cer";
        public const string IDS_root_p12 = "root.p12";
        public const string IDS_root_pem = "root.pem";

        /// <summary>
        /// Checks run in order and later matches win: root.cer by default, root.p12 for Macintosh,
        /// and root.pem for Linux or Firefox. Firefox on a Mac therefore gets root.pem.
        /// </summary>
        public string GetRootCertificateFileName()
        {
            string name = IDS_root_cer;

            ClientDetection clientDetection = new ClientDetection();
            if (clientDetection.IsClientComputerMacintosh())
            {
                name = IDS_root_p12;
            }

            if (clientDetection.IsClientComputerLinux())
            {
                name = IDS_root_pem;
            }

            if (clientDetection.IsClientBrowserFirefox())
            {
                name = IDS_root_pem;
            }

            return name;
        }
    }
}
