/*
 * Writes a certificate to disk in four forms: base64 text, a PFX built from the public certificate
 * only, a PFX of the certificate as given, and PEM.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace IisAndCertificate
{
    public class X509Certificate2AndFile
    {
        public static void SaveCertificateToFile_Cer(X509Certificate2 value, string filename)
        {
            // Base64 of the encoded certificate on a single line, with no PEM header or footer.
            File.WriteAllText(filename,
                Convert.ToBase64String(value.Export(X509ContentType.Cert)));

        }

        public static void SaveCertificateToFile_PKCS12(X509Certificate2 value, string filename)
        {
            // Rebuilding from the exported public bytes drops any private key, so this PFX holds
            // only the certificate.
            var optValue = new X509Certificate2(value.Export(X509ContentType.Cert));



            File.WriteAllBytes(filename, optValue.Export(X509ContentType.Pfx));
        }

        public static void SaveCertificateToFile_Pfx(X509Certificate2 value, string filename)
        {
            File.WriteAllBytes(filename, value.Export(X509ContentType.Pfx));

        }

        public static void SaveCertificateToFile_Pem(X509Certificate2 value, string filename)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("-----BEGIN CERTIFICATE-----");
            // InsertLineBreaks wraps the base64 every 76 characters between the markers.
            builder.AppendLine(Convert.ToBase64String(value.Export(X509ContentType.Cert), Base64FormattingOptions.InsertLineBreaks));
            builder.AppendLine("-----END CERTIFICATE-----");

            File.WriteAllText(filename, builder.ToString());
        }

    }
}
