using System;
using SecurityCenterReader.Xml;

namespace SecurityCenterReader.Utils
{
    /// <summary>
    /// Encapsulates the list of disk encryption methods.
    /// </summary>
    public class DiskEncryptionMethods
    {
        /// <summary>
        /// These actually belong in the WMI interface in the wmi class enums 
        /// But because in the tests, those are not accessible they are in the producer. 
        /// Hopefully, the SC does not change o extend these enums. 
        /// </summary>
        private const uint ProtectionStatusOff = 0x00;
        /// <summary>
        /// These are the raw status values from the volume class, before remapping.
        /// </summary>
        private const uint ProtectionStatusOn = 0x01;
        private const uint ProtectionStatusUnknown = 0x02;
        
        /// <summary>
        /// Gets the supported encryption methods
        /// </summary>
        /// <param name="volume">The disk encryption object whith encrypted locations</param>
        public static void GetBitLockerSupportedEncryptionMethods(HdEncryption volume)
        {
            foreach (WMIBitLockerEncryptionMethods value in Enum.GetValues(
                typeof(WMIBitLockerEncryptionMethods)))
            {
                // Skips the zero value and UNKNOWN, so only real algorithms are listed as
                // supported.
                if ((WMIBitLockerEncryptionMethods.NONE != value) && (WMIBitLockerEncryptionMethods.UNKNOWN != value))
                {
                    Encryption algorithm = new Encryption();
                    algorithm.Name = value.ToString();
                    volume.SupportedEncryptionAlgorithmsList.Algorithms.Add(algorithm);
                }
            }
        }
        
        /// <summary>
        /// According to the schema "On" should be 2, so needs to manipulate what we get
        /// </summary>
        /// <param name="protectionStatus">The protectionStatus that needs to be parsed.</param>
        public static void ParseProtectionStatus(ref uint protectionStatus)
        {
            // Off (0) passes through unchanged. Any value above 2 is also left as it is.
            switch (protectionStatus)
            {
                // Order matters here: 1 becomes 2, and the original 2 is handled separately, so
                // the two values never collide.
                case ProtectionStatusOn:
                     protectionStatus = ProtectionStatusUnknown;
                    break;
                case ProtectionStatusUnknown:
                     // The raw "unknown" value becomes uint.MaxValue, so it no longer clashes with
                     // the remapped "on".
                     protectionStatus = uint.MaxValue;
                    break;
            }
        }
    }
}
