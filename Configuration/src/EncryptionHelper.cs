/// <summary>
/// This File is a utility file that has the Encrypt and Decrypt functions.
/// </summary>
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Configuration
{
    /// <summary>
    /// Encrypts and decrypts strings with AES. Both methods derive the same key and IV from one
    /// constant passphrase, so Encrypt's output round-trips through Decrypt.
    /// </summary>
    public class EncryptionHelper
    {
        #region "Constants"

        /// <summary>
        /// PasswordDeriveBytes derives the AES key and IV from this passphrase. Its length, written
        /// as decimal text, also serves as the salt.
        /// </summary>
        private const string SALT_PASSWORD = "<encryption-passphrase>";

        /// <summary>
        /// Decrypt returns this value instead of an empty string when its input is null, empty or
        /// whitespace-only.
        /// </summary>
        private const string DUMMY_PASSWORD = "<dummy-password>";

        #endregion "Constants"

        /// <summary>
        /// Reverses Encrypt: it base64-decodes the input, AES-decrypts it with the derived key and
        /// IV, and reads the resulting bytes as UTF-16 text.
        /// </summary>
        public static string Decrypt(string textToBeDecrypted)
        {
            string decryptedString = DUMMY_PASSWORD;

            if (!string.IsNullOrWhiteSpace(textToBeDecrypted))
            {
                //Generate the salt
                byte[] salt = Encoding.ASCII.GetBytes(SALT_PASSWORD.Length.ToString());

                AesCryptoServiceProvider aesCryptoServiceProvider = new AesCryptoServiceProvider();

                byte[] valueToBeDecrypted = Convert.FromBase64String(textToBeDecrypted);

                // This must use the same passphrase and salt as Encrypt and be read in the same
                // order, 32 key bytes and then 16 IV bytes, or the key and IV would not match.
                var secretKeyGenerator = new PasswordDeriveBytes(SALT_PASSWORD, salt);

                // Create the decryptor
                var decryptor = aesCryptoServiceProvider.CreateDecryptor(secretKeyGenerator.GetBytes(32), 
                                                            secretKeyGenerator.GetBytes(16));

                //input text to be decoded
                var msDecrypt = new MemoryStream(valueToBeDecrypted);

                //crytoStream object used for decoding the string.
                var crytoStream = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read);

                // Decryption strips padding, so the ciphertext length is an upper bound on the
                // plaintext length; size below holds the count of bytes actually read.
                var fromEncrypt = new byte[valueToBeDecrypted.Length];

                //Decoding the supplied string using decoding object
                int size = crytoStream.Read(fromEncrypt, 0, fromEncrypt.Length);

                //Dispose off used objects 
                msDecrypt.Close();
                crytoStream.Close();

                //Decoded string
                decryptedString = Encoding.Unicode.GetString(fromEncrypt, 0, size);
            }

            return decryptedString;
        }

        /// <summary>
        /// Converts the text to UTF-16 bytes, AES-encrypts them with the derived key and IV, and
        /// returns the result as base64. Null, empty or whitespace-only input returns an empty
        /// string.
        /// </summary>
        public static string Encrypt(string textToBeEncrypted)
        {
            string encryptedString = string.Empty;

            if (!string.IsNullOrWhiteSpace(textToBeEncrypted))
            {
                AesCryptoServiceProvider aesCryptoServiceProvider = new AesCryptoServiceProvider();

                // UTF-16 here has to match the Encoding.Unicode decoding in Decrypt; for example,
                // "ab" becomes 4 bytes.
                byte[] valueToBeEncrypted = Encoding.Unicode.GetBytes(textToBeEncrypted);

                // Generate the salt
                byte[] salt = Encoding.ASCII.GetBytes(SALT_PASSWORD.Length.ToString());

                var secretKeyGenerator = new PasswordDeriveBytes(SALT_PASSWORD, salt);

                // Create the encryptor
                var encryptor = aesCryptoServiceProvider.CreateEncryptor(secretKeyGenerator.GetBytes(32), secretKeyGenerator.GetBytes(16));

                // Encrypt
                var streamImpl = new MemoryStream();

                var msEncrypt = new CryptoStream(streamImpl, encryptor, CryptoStreamMode.Write);

                msEncrypt.Write(valueToBeEncrypted, 0, valueToBeEncrypted.Length);

                // Writes the final padded block, which ToArray would otherwise miss. For example,
                // 4 input bytes pad out to one 16-byte block, which encodes as 24 base64
                // characters.
                msEncrypt.FlushFinalBlock();

                byte[] toEncryptBytes = streamImpl.ToArray();

                streamImpl.Close();

                msEncrypt.Close();

                encryptedString = Convert.ToBase64String(toEncryptBytes);

            }

            return encryptedString;
        }
    }
}
