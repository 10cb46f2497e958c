/*
 * Shared protocol constants and the ACK-to-ERR code mapping. Ack2ErrCode adds Ack2ErrIncrement to
 * an ACK code, so 700 gives 800 and 701 gives 801.
 */
namespace Protocols.WANProtocols
{
    public static class WANProtocolConstants
    {
        /// <summary>
        /// Joins the message code and sender name in expected-ACK config labels, for example
        /// 700#@@#srv1.
        /// </summary>
        public const string MessageSeparator = "#@@#";
        public const string PayloadSeparator = "#||#";
        public const string MessageNullValue = "<<NULL>>";

        public const int Ack2ErrIncrement = 100;
        public const int MinHeaderCount = 2;
        public const int MaxErrAttemptCount = 3;
        public const int MaxNumOfSlashesInTopicString = 7;
        public const int MaxTopicStringSize = 256;
        public const int MaxConcurrentDownloads = 8;

        public static int Ack2ErrCode(MessageCodes mc)
        {
            return (int)mc + Ack2ErrIncrement;
        }
    }
}
