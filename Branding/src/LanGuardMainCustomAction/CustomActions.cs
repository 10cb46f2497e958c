/*
 * Supplies an installer custom action that deletes local-machine trusted root certificates whose
 * issuer contains the branding long product name. A static constructor configures log4net from an
 * embedded resource before any action runs. The action first scans the machine's personal store
 * for a certificate with such an issuer and, if it finds one, spares root certificates with
 * exactly that issuer; every other matching root is removed.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using log4net;
using Microsoft.Deployment.WindowsInstaller;

namespace LanGuardMainCustomAction
{
    [ExcludeFromCodeCoverage]
    public class CustomActions
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        static CustomActions()
        {
            InitializeLog4Net();
        }

        private static void InitializeLog4Net()
        {
            string log4NetConfig = LanGuardMainCustomAction.Properties.Resources.log4net;
            log4net.Config.XmlConfigurator.Configure(new MemoryStream(Encoding.UTF8.GetBytes(log4NetConfig)));
        }

        [CustomAction]
        public static ActionResult RemoveInstalledCertificates(Session session)
        {
            try
            {
                Log.Debug(">>");

                string issuerToKeep = string.Empty;

                var storeMy = new X509Store(StoreName.My, StoreLocation.LocalMachine);
                storeMy.Open(OpenFlags.ReadOnly);

                var certificates = storeMy.Certificates;

                foreach (var certificate in certificates)
                {
                    if (certificate.Issuer.Contains(Branding.SellaliaHardcodedBranding.PRODUCT_NAME_EXTRA_LONG))
                    {
                        Log.InfoFormat("SELLALIA is also installed on local machine with issuer = \"{0}\"", certificate.Issuer);
                        issuerToKeep = certificate.Issuer;
                        // Only the first match is kept, so a second, different matching issuer in
                        // the personal store would not protect its root.
                        break;
                    }
                }

                storeMy.Close();

                var storeRoot = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
                // MaxAllowed asks for the highest access the process has, which removal needs; a
                // read-only open would make Remove fail.
                storeRoot.Open(OpenFlags.MaxAllowed);

                var certificates2 = storeRoot.Certificates;

                foreach (var certificate2 in certificates2)
                {
                    // The issuer comparison is exact and case-sensitive, so only roots with the
                    // identical issuer string survive.
                    if (certificate2.Issuer.Contains(Branding.SellaliaHardcodedBranding.PRODUCT_NAME_EXTRA_LONG) && certificate2.Issuer != issuerToKeep)
                    {
                        Log.InfoFormat("Removing root certificate with issuer = \"{0}\"", certificate2.Issuer);
                        storeRoot.Remove(certificate2);
                    }
                }

                storeRoot.Close();

                Log.Debug("<<");
                return ActionResult.Success;
            }
            catch (Exception exc)
            {
                Log.Error("", exc);
                // Rethrowing after logging makes the installer see the failure instead of a
                // Success result.
                throw;
            }
        }
    }
}
