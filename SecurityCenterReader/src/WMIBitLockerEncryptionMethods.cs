/*
 * Integer codes 0 through 7 naming BitLocker encryption methods, plus UNKNOWN at minus one.
 */
namespace SecurityCenterReader
{
    public enum WMIBitLockerEncryptionMethods : int
    {
        NONE = 0,
        AES_128_WITH_DIFFUSER = 1,
        AES_256_WITH_DIFFUSER = 2,
        AES_128 = 3,
        AES_256 = 4,
        HARDWARE_ENCRYPTION = 5,
        XTS_AES_128 = 6,
        XTS_AES_256 = 7,
        UNKNOWN = -1
    }
}
