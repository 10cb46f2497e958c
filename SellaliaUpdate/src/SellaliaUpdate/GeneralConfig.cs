/*
 * Exposes proxy settings to COM callers through IGeneralConfig. The constructor loads a Proxy
 * record once from its XML store, and the proxy getters derive their answers from that record.
 * Most other members are plain auto-properties or empty methods, so values written to them are
 * kept only in this object or dropped, and nothing is ever saved back. The Guid attribute on the
 * class is the same string Runner registers as the general-config class id, so the two must change
 * together.
 */
using System;
using System.Runtime.InteropServices;
using Configuration;
using CrmiModuleLib;

namespace SellaliaUpdate
{
    [Guid("2599C200-0A66-4EB7-955F-D0DCDFC8B998")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class GeneralConfig : IGeneralConfig
    {
        #region c'tors

        /// <summary>
        /// The settings are read once here, so later changes to the stored proxy file are not seen
        /// by an instance that already exists.
        /// </summary>
        public GeneralConfig()
        {
            var store = ConfigurationXmlStore<Proxy>.Make();
            proxySettings = store.Load();
        }

        #endregion

        #region IGeneralConfig

        public string CommunicationServerIsDown { get; set; }
        public string ConnectionErrors { get; set; }

        /// <summary>
        /// The getter is fixed and the setter discards its value, so callers always read "1".
        /// </summary>
        public string EnableProxyChecking
        {
            get { return "1"; }
            set {}
        }

        /// <summary>
        /// Yields Data1 only when the proxy is enabled with authentication and param1 equals the
        /// fixed key string exactly (ordinal, case-sensitive). Every other call yields an empty
        /// string, never null.
        /// </summary>
        public void GetData1(string param1, out string value)
        {
            value = string.Empty;
            if (IsProxyAuthenticationSet() && IsValidDataKey(param1))
            {
                value = proxySettings.Data1;
            }
        }

        public string GetData2(string param1)
        {
            return "";
        }

        public string GetValue(string Name)
        {
            return "";
        }

        public string KeyAction { get; set; }
        public string KeyUri { get; set; }

        /// <summary>
        /// Maps the loaded Enabled flag to "1" or "0". ProxyEnabled returns the same value, and
        /// both setters discard what they are given.
        /// </summary>
        public string ManuallySetProxy
        {
            get
            {
                if (!proxySettings.Enabled)
                {
                    return "0";
                }
                return "1";
            }
            set {}
        }

        public bool ProxyAllowFallbackToDirectConnection
        {
            get { return true; }
            set {}
        }

        public string ProxyEnabled
        {
            get { return ManuallySetProxy; }
            set {}
        }

        public string ProxyOverride { get; set; }

        public string ProxyServer
        {
            get { return PrefixUrlWithProtocol(string.Format("{0}:{1}", proxySettings.Address, proxySettings.Port), "http"); }
            set {}
        }

        private static string PrefixUrlWithProtocol(string url, string protocol)
        {
            if (!url.StartsWith("http://") && !url.StartsWith("https://"))
            {
                return string.Format("{0}://{1}", protocol, url);
            }
            return url;
        }

        public string ProxyUser { get; set; }

        public void SetData1(string param1, string newVal) {}

        public void SetData2(string param1, string value) {}

        public void SetValue(string Name, string value) {}

        public string ShowAntivirusWarningAtStartup { get; set; }
        public string ShowRelayBestPractices { get; set; }

        public void UseAlternateStorage(string fullFilename) {}

        #endregion

        #region privates

        /// <summary>
        /// Authentication counts only when the proxy itself is enabled.
        /// </summary>
        private bool IsProxyAuthenticationSet()
        {
            return proxySettings.Enabled && proxySettings.UseAuthentication;
        }

        private static bool IsValidDataKey(string param1)
        {
            return param1 == "7C5B7940-3BC4-4888-A8E4-F948A163BD20";
        }

        #endregion

        /// <summary>
        /// Assigned once by the constructor and only read afterwards.
        /// </summary>
        private Proxy proxySettings;
    }
}
