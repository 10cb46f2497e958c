using System.Runtime.InteropServices;

namespace UnmanagedLibraries
{
    /// <summary>
    /// lnssalerter.dll, the product's mail sender.
    /// </summary>
    public class DorvalixAlerterLibrary
    {
        /// <summary>
        /// Sends one mail through the SMTP server; returns 0 when it was sent. Empty user and
        /// password send without authentication.
        /// </summary>
        [DllImport("lnssalerter.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public static extern int SendEmailWithParams(string mailTo, string mailCc, string mailFrom, string subject,
                                                     string mailServer, int mailPort, string user, string password, string body,
                                                     bool useSslTls,
                                                     [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr)] string[] attachments,
                                                     int attachmentsCount);
    }
}
