/*
 * Records the start of an agent scan in the database. Consume splits the payload on "#@@#" and
 * reads a scan session id and a computer id from it. It saves the scan through ScanOrderUtils and
 * then sets the scan's status to 0. Malformed input is logged and dropped, every exception is
 * caught and logged at debug level, and no reply is sent.
 */
using Logging;
using Protocols.WANProtocols.DBUtils;
using System;
using System.Reflection;

namespace Protocols.WANProtocols
{
    public class AgentScanStartHandler : IConsumer
    {
        public static AgentScanStartHandler Instance { get { return lazy.Value; } }

        private readonly static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private static readonly Lazy<AgentScanStartHandler> lazy = new Lazy<AgentScanStartHandler>(() => new AgentScanStartHandler());

        /// <summary>
        /// Always returns true, so the header check in Consume never rejects a message.
        /// </summary>
        private bool CheckMessage(params string[] headerParts)
        {
            return true;
        }

        public void Consume(IoTMessage iotMessage)
        {
            try
            {
                Log.DebugFormat("Receiving Agent Scan Start. Sender: {0} - Headers {1} - Payload {2}", iotMessage.IoTName, String.Join(",", iotMessage.HeaderData), iotMessage.Payload);
                if (!CheckMessage(iotMessage.HeaderData))
                {
                    Log.DebugFormat("ERROR - AgentScanStartHandler: Incorrect header data {0}", String.Join(",", iotMessage.HeaderData));
                    return;
                }
                // Parsing message
                // Let's asume the payload is "<int scanSessionId>#@@#<long computerId><any number of #@@#>"
                if (String.IsNullOrWhiteSpace(iotMessage.Payload))
                {
                    Log.DebugFormat("ERROR - AgentScanStartHandler: Incorrect payload {0}", iotMessage.Payload);
                    return;
                }
                // StringSplitOptions.None keeps empty parts. "12#@@#" gives ["12", ""], which
                // passes the length check but fails the computer id parse. "12#@@#34#@@#x" parses
                // as 12 and 34, and the rest is ignored.
                String[] payloadParts = iotMessage.Payload.Split(new String[] { "#@@#" }, StringSplitOptions.None);
                if (payloadParts.Length < 2)
                {
                    Log.DebugFormat("ERROR - AgentScanStartHandler: Incorrect payload {0}", iotMessage.Payload);
                    return;
                }
                int scanSessionId;
                long computerId;
                // A session id outside the int range fails here, and the message is dropped.
                if (!int.TryParse(payloadParts[0], out scanSessionId))
                {
                    Log.DebugFormat("ERROR - AgentScanStartHandler: could not parse scan session ID {0}", iotMessage.Payload);
                    return;
                }
                if (!long.TryParse(payloadParts[1], out computerId))
                {
                    Log.DebugFormat("ERROR - AgentScanStartHandler: could not parse computer ID {0}", iotMessage.Payload);
                    return;
                }

                // Database queries
                if (!ScanOrderUtils.SaveWanAgentScan(scanSessionId, computerId))
                {
                    // Caught by the handler below, so it is only logged and the status update is
                    // skipped.
                    throw new Exception(String.Format("Error in saving scan for the computer ID {0}", computerId));
                }

                ScanOrderUtils.UpdatWanAgentScanStatus(scanSessionId, computerId, 0);

                // No ACK necessary
            }
            catch (Exception ex)
            {
                Log.DebugFormat("ERROR - AgentScanStart Exception {0}", ex.Message);
            }
        }

        /// <summary>
        /// Does nothing, unlike the other handlers' overloads, which throw.
        /// </summary>
        public void Consume(string[] headerParts, string payload)
        {
        }
    }
}
