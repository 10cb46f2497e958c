/*
 * Computes the SHA-1 of a string encoded with Windows code page 1252 and returns it as 40
 * lowercase hex characters, two per hash byte.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace ManagedCoreOP
{
    public class HashCalculator
    {
        public static string GetSha1(string value)
        {
            return HashToString(Sha1Hash(value)).ToLower();
        }

        private static byte[] Sha1Hash(string value)
        {
            using (SHA1 provider = SHA1.Create())
            {
                byte[] bytes = Encoding.GetEncoding(1252).GetBytes(value);

                return provider.ComputeHash(bytes);
            }
        }

        private static String HashToString(Byte[] bytes)
        {
            StringBuilder result = new StringBuilder();

            for (int i = 0; i < bytes.Length; i++)
            {
                Byte b = bytes[i];
                // X2 pads each byte to two uppercase digits, e.g. 10 gives "0A"; GetSha1 lowers
                // the result.
                result.Append(b.ToString("X2"));
            }

            return result.ToString();
        }
    }
}
