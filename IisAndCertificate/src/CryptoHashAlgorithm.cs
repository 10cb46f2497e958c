/*
 * Names the four hash algorithms a caller can choose for certificate signing.
 */
namespace IisAndCertificate
{
    public enum CryptoHashAlgorithm
    {
        Sha1,
        Sha256,
        Sha384,
        Sha512
    }
}
