/*
 * 0x1900000 is 26,214,400 bytes (25 MiB), the total allowed across all files matching one pattern.
 */
namespace Logging
{
    public class LogRotationOptions
    {
        public long MaximumBytesPerLogFilePattern = 0x1900000;
    }
}
