/*
 * Contract for encrypting text or bytes into EncryptedData and decrypting it back.
 */
using UnicornAuthorization.Models;

namespace UnicornAuthorization.Helpers
{
    public interface IDataProtector
    {
        EncryptedData Protect(string data);

        EncryptedData Protect(byte[] data);

        byte[] Unprotect(EncryptedData protectedData);

        string UnprotectString(EncryptedData protectedData);
    }
}
