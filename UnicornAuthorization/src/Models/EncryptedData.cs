/*
 * Ciphertext bundled with the random entropy needed to decrypt it.
 */
namespace UnicornAuthorization.Models
{
    public class EncryptedData
    {
        public byte[] Data { get; set; }

        public byte[] Entropy { get; set; }
    }
}
