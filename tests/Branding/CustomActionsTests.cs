using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using LanGuardMainCustomAction;
using Xunit;

namespace Tests.Branding
{
    // The custom action configures log4net, so it runs apart from the logging tests. Removing a root
    // is not run here: Mono opens a store asked with OpenFlags.MaxAllowed read-only.
    [Collection("log4net")]
    public class CustomActionsTests
    {
        // Self-signed, issuer "CN=LANDETRO LanGuard Central Management Server Test Root".
        private static readonly X509Certificate2 serverRoot = new X509Certificate2(Convert.FromBase64String(
            "MIICXjCCAcegAwIBAgIUPQ2XyV8LzsCTuW2cjtFABMN3wkswDQYJKoZIhvcNAQELBQAwQDE+MDwGA1UEAww1TEFOREVUUk8gTGFuR3VhcmQgQ2VudHJhbCBNYW5hZ2VtZW50IFNlcnZlciBUZXN0IFJvb3QwIBcNMjYxMjE0MDE0MjA0WhgPMjEyNjExMjAwMTQyMDRaMEAxPjA8BgNVBAMMNUxBTkRFVFJPIExhbkd1YXJkIENlbnRyYWwgTWFuYWdlbWVudCBTZXJ2ZXIgVGVzdCBSb290MIGfMA0GCSqGSIb3DQEBAQUAA4GNADCBiQKBgQCiCE32lYY0ExHG4bjIWBks81RzXxzxZqH1fw+FXqTVTvzT99FKNnLOCTK1jGC7bO99b7UTGD05y1dWZfhdViIz31t4oWm3Ek0uUSWOVj550GjbI8imtFC4zpGbjhspyr694MzTT/Sp5wqJH2JXsQSdmWX6N5t8PlXs5GjrUi47kQIDAQABo1MwUTAdBgNVHQ4EFgQUsQJTNcnGFusmJG6N2jue+L1v2kgwHwYDVR0jBBgwFoAUsQJTNcnGFusmJG6N2jue+L1v2kgwDwYDVR0TAQH/BAUwAwEB/zANBgkqhkiG9w0BAQsFAAOBgQCgnZp6GpMy/fsePgPazeCDLfL6s91cfFq2Kth2UPob9z4S819iWxt8nNqet22TepBP4Nm0vKmQQegHYq84uAX8VvGozEdIIYKke209hb82ol9pfMlvd044b2tZG9AnRxDF7lel2QP4qTTHmJEjPWmCYEY1lxr4iyRSkJR0AvnScw=="));

        private static void Change(StoreName name, Action<X509Store> change)
        {
            var store = new X509Store(name, StoreLocation.LocalMachine);
            store.Open(OpenFlags.ReadWrite);
            change(store);
            store.Close();
        }

        // Called by reflection as the DTF host calls it, so the tests need no reference to DTF; the
        // action does not use its Session.
        private static string RunCustomAction()
        {
            return typeof(CustomActions).GetMethod("RemoveInstalledCertificates").Invoke(null, new object[] { null }).ToString();
        }

        private static bool RootInstalled()
        {
            var store = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
            store.Open(OpenFlags.ReadOnly);
            bool found = store.Certificates.Find(X509FindType.FindByThumbprint, serverRoot.Thumbprint, false).Count > 0;
            store.Close();
            return found;
        }

        [Fact]
        public void UninstallKeepsTheRootOfAServerInstalledHere()
        {
            Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
            Change(StoreName.Root, s => s.Add(serverRoot));
            Change(StoreName.My, s => s.Add(serverRoot));
            try
            {
                Assert.Equal("Success", RunCustomAction());
                Assert.True(RootInstalled());
            }
            finally
            {
                Change(StoreName.My, s => s.Remove(serverRoot));
                Change(StoreName.Root, s => s.Remove(serverRoot));
            }
        }
    }
}
