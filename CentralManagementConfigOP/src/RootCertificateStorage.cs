/*
 * Installs a root certificate from a file into the local machine's trusted root store. The public
 * method loads the file if it exists, hands the certificate to the private overload and deletes
 * the file afterwards. A missing file, or any exception, yields a default unsuccessful result with
 * no message. The private overload first looks in the machine's personal store for a certificate
 * whose issuer contains a fixed server name. It then removes every root certificate carrying that
 * name except one whose issuer matches the personal one, and adds the new certificate.
 */
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Reflection;
using System;
using Logging;

namespace CentralManagementConfigOP
{
    public class RootCertificateStorage
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
        private readonly string rootCertificateFilename;

        public RootCertificateStorage(string rootCertificateFilename)
        {
            this.rootCertificateFilename = rootCertificateFilename;
        }

        public ResultWithErrorMessage InstallRootCertificate()
        {
            ResultWithErrorMessage resultWithErrorMessage = new ResultWithErrorMessage();
            try
            {
                if (File.Exists(rootCertificateFilename))
                {
                    var rootCertificate = new X509Certificate2(X509Certificate.CreateFromCertFile(rootCertificateFilename));
                    resultWithErrorMessage = InstallRootCertificate(rootCertificate);
                    // The file is deleted only once the install has returned, so if loading or
                    // installing throws, the file is left in place for a later attempt.
                    File.Delete(rootCertificateFilename);
                }
                else
                {
                    Log.Debug("Certificate file does not exist");
                }
            }
            catch (Exception e)
            {
                Log.Error(e);
            }

            Log.DebugFormat("<< {0}", resultWithErrorMessage);
            return resultWithErrorMessage;
        }

        private ResultWithErrorMessage InstallRootCertificate(X509Certificate2 rootCertificate)
        {
            // This stays empty when no matching personal certificate exists, and then every root
            // certificate with the fixed issuer text is removed below.
            var localCmsIssuer = string.Empty;

            var certStore = new X509Store(StoreName.My, StoreLocation.LocalMachine);
            certStore.Open(OpenFlags.ReadOnly);
            var certificateSet = certStore.Certificates.GetEnumerator();
            while (certificateSet.MoveNext())
            {
                var localCertificate = certificateSet.Current;
                if (localCertificate.Issuer.Contains("LANDETRO LanGuard Central Management Server"))
                {
                    Log.InfoFormat("SELLALIA is also installed on local machine with issuer = \"{0}\"", localCertificate.Issuer);
                    localCmsIssuer = localCertificate.Issuer;
                    // Only the first matching personal certificate is used.
                    break;
                }
            }
            certStore.Close();

            certStore = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
            // MaxAllowed opens the root store with the highest access granted, which is needed for
            // the Remove and Add calls that follow.
            certStore.Open(OpenFlags.MaxAllowed);
            certificateSet = certStore.Certificates.GetEnumerator();
            while (certificateSet.MoveNext())
            {
                var localCertificate = certificateSet.Current;
                // The root whose issuer exactly equals the personal certificate's issuer is kept,
                // while every other root with the same issuer text is removed before the new one
                // is added.
                if (localCertificate.Issuer.Contains("LANDETRO LanGuard Central Management Server") && localCertificate.Issuer != localCmsIssuer)
                {
                    Log.InfoFormat("Removing root certificate with issuer = \"{0}\"", localCertificate.Issuer);
                    certStore.Remove(localCertificate);
                }
            }

            certStore.Add(new X509Certificate2(rootCertificate));
            certStore.Close();

            // Success is returned unconditionally here; store errors surface as exceptions, which
            // the public method catches and turns into a default failed result.
            return new ResultWithErrorMessage { Successful = true };
        }
    }
}
