/*
 * Converts between IoT messages and their wire string, which is the headers joined with "#@@#",
 * then "#||#", then the payload. The first header is the numeric message code and the second is
 * the sender's IoT name; the remaining headers become HeaderData. FromString validates through
 * MessageFormatChecker before splitting, and on any failure it returns a NullMessage carrying the
 * error text instead of throwing. FormatIoTMessage and ToString build the string form. The header
 * counts in MessageCodesToHeaderCount include the code and the sender name.
 */
using System;
using System.Linq;
using System.Reflection;
using Logging;

namespace Protocols.WANProtocols
{
    public class IoTMessage
    {
        static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public static IoTMessage FromString(string message)
        {
            try
            {
                MessageFormatChecker(message);

                // MessageFormatChecker has already required exactly one "#||#" separator, so
                // bodies always has two parts here and the payload is bodies[1].
                string[] bodies = message.Split(new string[] { "#||#" }, StringSplitOptions.None);
                string headers = bodies?[0];
                string payload = bodies.Length == 2 ? bodies[1] : string.Empty;

                string[] headersArray = headers.Split(new string[] { "#@@#" }, StringSplitOptions.None);

                // First header is the message code
                MessageCodes messageCode = (MessageCodes)int.Parse(headersArray[0]);

                // Second header is the senderIoTName
                string senderIoTName = headersArray[1];

                // The remainder of the headers is sent as part of HeaderData in the message itself.
                string[] remainingHeaders = headersArray.Skip(2).Take(headersArray.Length - 2).ToArray();

                // For a code registered with 4 headers, "C#@@#agentA#@@#inst#@@#7#||#{}", where C
                // is that code, gives IoTName "agentA", HeaderData ["inst", "7"] and Payload "{}".
                return new IoTMessage()
                {
                    MessageCode = messageCode,
                    IoTName = senderIoTName,
                    HeaderData = remainingHeaders,
                    Payload = payload
                };
            }
            catch (Exception e)
            {
                Log.DebugFormat("Exception when parsing IoT message from string: {0}", e.Message);
                // Callers detect a failed parse by MessageCode being NullMessage; Payload then
                // holds the exception message, not message data.
                return new IoTMessage()
                {
                    MessageCode = MessageCodes.NullMessage,
                    IoTName = string.Empty,
                    HeaderData = new string[0],
                    Payload = e.Message
                };
            }
        }

        /// <summary>
        /// Wraps a raw job request string as a ServerRequestScan with a fixed sender name and no
        /// header data; the string itself is not validated.
        /// </summary>
        public static IoTMessage FromIoTJobRequest(string message)
        {
            try
            {
                return new IoTMessage()
                {
                    MessageCode = MessageCodes.ServerRequestScan,
                    IoTName = "Some IoT Job sender",
                    HeaderData = new string[0],
                    Payload = message
                };
            }
            catch (Exception e)
            {
                Log.DebugFormat("Exception when parsing IoT message from IoT Job request: {0}", e.Message);
                return new IoTMessage()
                {
                    MessageCode = MessageCodes.NullMessage,
                    IoTName = string.Empty,
                    HeaderData = new string[0],
                    Payload = e.Message
                };
            }
        }

        public MessageCodes MessageCode { get; set; }

        public string[] HeaderData { get; set; }
        public string Payload { get; set; }
        public string IoTName { get; set; }

        /// <summary>
        /// The headers passed in must include the code and the sender name, and their total count
        /// must equal the registered count. A code missing from MessageCodesToHeaderCount raises
        /// KeyNotFoundException from the lookup.
        /// </summary>
        public static string FormatIoTMessage(string[] headers, string payload)
        {
            MessageCodes messageCode;
            try
            {
                messageCode = (MessageCodes)int.Parse(headers[0]);
            }
            catch (FormatException)
            {
                throw new FormatException("Wrong MessageCode in headers.");
            }

            int expectedHeadersCount = MessageCodesToHeaderCount.headersCountByMessageCode(messageCode);
            if (headers.Length != expectedHeadersCount)
            {
                throw new FormatException("Incorrect number of headers.");
            }

            string headersJoined = string.Join("#@@#", headers);

            return string.Format("{0}{1}{2}", headersJoined, "#||#", payload);
        }

        public override string ToString()
        {
            // Empty or missing HeaderData is left out so that no trailing "#@@#" is produced. The
            // code is written as its integer value, so "C#@@#agentA#@@#inst#@@#7#||#{}" rebuilds
            // from the FromString example above.
            string headerDataFormatted = HeaderData == null || HeaderData.Length == 0 ? string.Empty : string.Join("#@@#", HeaderData);
            string headers = string.IsNullOrWhiteSpace(headerDataFormatted)
                    ? string.Join("#@@#", new object[] { (int)MessageCode, IoTName })
                    : string.Join("#@@#", new object[] { (int)MessageCode, IoTName, headerDataFormatted });

            return string.Format("{0}{1}{2}", headers, "#||#", Payload);
        }

        /// <summary>
        /// Throws unless the message is non-blank, has exactly one "#||#" separator (so a payload
        /// containing it is rejected), and has at least two headers. The first header must also be
        /// an integer defined in MessageCodes, and the header count must equal the registered count
        /// for that code.
        /// </summary>
        public static void MessageFormatChecker(string message)
        {
            if (string.IsNullOrWhiteSpace(message))
            {
                throw new ArgumentNullException(string.Empty, "Message is null or a simple whitespace.");
            }

            string[] bodies = message.Split(new string[] { "#||#" }, StringSplitOptions.None);
            if (bodies == null || bodies.Length != 2)
            {
                throw new ArgumentException("Invalid message format.");
            }

            string headers = bodies[0];
            string payload = bodies.Length == 2 ? bodies[1] : string.Empty;

            string[] headersArray = headers.Split(new string[] { "#@@#" }, StringSplitOptions.None);
            if (headersArray == null || headersArray.Length < 2)
            {
                throw new FormatException("Message does not contain the minimum number of headers.");
            }

            int auxValidate;
            if (!int.TryParse(headersArray[0], out auxValidate) || !Enum.IsDefined(typeof(MessageCodes), auxValidate))
            {
                throw new FormatException("Invalid message code.");
            }

            int expectedHeadersCount = MessageCodesToHeaderCount.headersCountByMessageCode((MessageCodes)auxValidate);
            if (headersArray.Length != expectedHeadersCount)
            {
                throw new FormatException("Incorrect number of headers.");
            }
        }
    }
}
