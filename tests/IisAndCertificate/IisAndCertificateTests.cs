using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using IisAndCertificate;
using Xunit;

namespace Tests.IisAndCertificate
{
    // WindowsX509CertificateCreator needs crypt32/advapi32 (CryptoAPI), which Mono lacks, so only
    // the export and the hash-to-OID rule run here.
    public class IisAndCertificateTests
    {
        private const string SelfSignedDer = "MIIBbTCCAROgAwIBAgIUIxc+Htp2nUzsmgohDUSCflcRNDIwCgYIKoZIzj0EAwIwDDEKMAgGA1UEAwwBdDAeFw0yNjEyMTQwMTQ2NThaFw0zNjEyMTEwMTQ2NThaMAwxCjAIBgNVBAMMAXQwWTATBgcqhkjOPQIBBggqhkjOPQMBBwNCAAQjfKpbbZ6dWU0D/aQeXeN/llfE5xzZEwr7UuN8KVjLTZzUM0byUheS4lRR52B4XQ+0j5ckYwX9S5qmZZ6iSwCeo1MwUTAdBgNVHQ4EFgQURwjrlFR4v3PPRZ98hHy7n+SMsxEwHwYDVR0jBBgwFoAURwjrlFR4v3PPRZ98hHy7n+SMsxEwDwYDVR0TAQH/BAUwAwEB/zAKBggqhkjOPQQDAgNIADBFAiEA5G01uaPTx9LbTpjWax0OIAo2Jv3YjxO3P4BslvnV6usCIGM9lEV6NpPpESs00qT/JZMwSLkubNTs5iv1xebmSeDo";

        [Fact]
        public void CerAndPemFilesHoldTheCertificate()
        {
            var certificate = new X509Certificate2(Convert.FromBase64String(SelfSignedDer));
            string cer = Path.GetTempFileName(), pem = Path.GetTempFileName();
            try
            {
                X509Certificate2AndFile.SaveCertificateToFile_Cer(certificate, cer);
                X509Certificate2AndFile.SaveCertificateToFile_Pem(certificate, pem);

                Assert.Equal(SelfSignedDer, File.ReadAllText(cer));
                Assert.Equal(certificate.Thumbprint, new X509Certificate2(pem).Thumbprint);
            }
            finally
            {
                File.Delete(cer);
                File.Delete(pem);
            }
        }

        [Fact]
        public void HashAlgorithmMapsToItsRsaSignatureOid()
        {
            Assert.Equal("1.2.840.113549.1.1.11", new CryptoHashAlgorithmToCrypt32LibrarySzOidRsa(CryptoHashAlgorithm.Sha256).Get());
            Assert.Throws<ArgumentException>(() => new CryptoHashAlgorithmToCrypt32LibrarySzOidRsa((CryptoHashAlgorithm)9).Get());
        }
    }
}
