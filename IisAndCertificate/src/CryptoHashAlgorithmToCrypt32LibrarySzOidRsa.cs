/*
 * Turns a chosen hash algorithm into the signature algorithm OID string that the certificate
 * creator places in the certificate and passes when signing.
 */
using System;
using System.Security.Cryptography;

namespace IisAndCertificate
{
    public class CryptoHashAlgorithmToCrypt32LibrarySzOidRsa
    {
        /// <summary>
        /// Each constant is returned for the enum member whose name it shares, and the string goes
        /// directly into pszObjId fields.
        /// </summary>
        const string szOID_RSA_SHA1RSA = "1.2.840.113549.1.1.5";
        const string szOID_RSA_SHA256RSA = "1.2.840.113549.1.1.11";
        const string szOID_RSA_SHA384RSA = "1.2.840.113549.1.1.12";
        const string szOID_RSA_SHA512RSA = "1.2.840.113549.1.1.13";

        private readonly CryptoHashAlgorithm cryptoHashAlgorithm;

        public CryptoHashAlgorithmToCrypt32LibrarySzOidRsa(CryptoHashAlgorithm cryptoHashAlgorithm)
        {
            this.cryptoHashAlgorithm = cryptoHashAlgorithm;
        }


        public string Get()
        {
            switch (cryptoHashAlgorithm)
            {
                case CryptoHashAlgorithm.Sha1:
                    return szOID_RSA_SHA1RSA;

                case CryptoHashAlgorithm.Sha256:
                    return szOID_RSA_SHA256RSA;

                case CryptoHashAlgorithm.Sha384:
                    return szOID_RSA_SHA384RSA;

                case CryptoHashAlgorithm.Sha512:
                    return szOID_RSA_SHA512RSA;

                // Reached only by a value cast from an integer outside the four members.
                default:
                    throw new ArgumentException();
            }
        }
    }
}
