/*
 * Encrypts and decrypts strings and byte arrays with Windows DPAPI at machine scope. Each
 * ciphertext is paired with its own random 20-byte entropy in an EncryptedData. The string
 * overloads convert through UTF-8 and delegate to the byte overloads, and every method returns
 * null for null input.
 */
using System.Security.Cryptography;
using System.Text;
using UnicornAuthorization.Models;

namespace UnicornAuthorization.Helpers
{
    public class DataProtector : IDataProtector
    {
        public EncryptedData Protect(string data)
        {
            if (data == null)
            {
                return null;
            }
            return Protect(Encoding.UTF8.GetBytes(data));
        }

        public EncryptedData Protect(byte[] data)
        {
            if (data == null)
            {
                return null;
            }

            // Fresh random entropy on each call makes the same plaintext encrypt differently each
            // time. The entropy is stored with the data because Unprotect cannot work without it.
            byte[] entropy = new byte[20];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(entropy);
            }

            var encryptedData = new EncryptedData()
            {
                Data = ProtectedData.Protect(data, entropy, DataProtectionScope.LocalMachine),
                Entropy = entropy
            };
            return encryptedData;
        }

        public byte[] Unprotect(EncryptedData protectedData)
        {
            if (protectedData == null)
            {
                return null;
            }

            return ProtectedData.Unprotect(protectedData.Data, protectedData.Entropy, DataProtectionScope.LocalMachine);
        }

        public string UnprotectString(EncryptedData protectedData)
        {
            if (protectedData == null)
            {
                return null;
            }

            var data = Unprotect(protectedData);
            return Encoding.UTF8.GetString(data);
        }
    }
}
