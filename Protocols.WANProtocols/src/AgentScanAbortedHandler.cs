/*
 * Handles an AgentScanAborted IoT message from an agent. Consume checks the message on a
 * thread-pool task and parses a session id and a computer id from the payload. It confirms that
 * the computer id belongs to the sending agent. It then records in the database that the scan
 * waits for the agent to end and clears the waiting-scan flag. Success publishes an ack to the
 * sender and any exception publishes an error instead; both go through SendAckErr, which reads the
 * tenant and the local IoT name from configuration.
 */
using CrmiModuleLib;
using Logging;
using Protocols.WANProtocols.DBUtils;
using System;
using System.Threading.Tasks;
using WANSettings;

namespace Protocols.WANProtocols
{
    public class AgentScanAbortedHandler : IConsumer
    {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        private static readonly Lazy<AgentScanAbortedHandler> lazy = new Lazy<AgentScanAbortedHandler>(() =>
        {
            return new AgentScanAbortedHandler();
        });
        public static AgentScanAbortedHandler Instance => lazy.Value;

        /// <summary>
        /// Max files downloaded at the same time
        /// </summary>
        private System.Threading.SemaphoreSlim SemaphoreDownload = new System.Threading.SemaphoreSlim(0, 8);
        /// <summary>
        /// The semaphore is created with count 0 and maximum 8, so releasing 8 here brings it to
        /// its full count.
        /// </summary>
        public AgentScanAbortedHandler()
        {
            SemaphoreDownload.Release(8);
        }


        /// <summary>
        /// Requires exactly one non-empty header, the AgentScanAborted code and a non-empty
        /// payload; any failure throws FormatException, so the only value returned is true.
        /// </summary>
        private bool CheckMessage(IoTMessage iotMessage)
        {
            if (iotMessage.HeaderData.Length != 1)
            {
                throw new FormatException("AgentScanAborted: Incorrect header length.");
            }
            if (iotMessage.MessageCode != MessageCodes.AgentScanAborted)
            {
                throw new FormatException("AgentScanAborted: Incorrect operation code.");
            }
            if (iotMessage.HeaderData[0] == "")
            {
                throw new FormatException("AgentScanAborted: None of the headers can be empty.");
            }
            if (string.IsNullOrEmpty(iotMessage.Payload))
            {
                throw new FormatException("AgentScanAborted: Payload is empty and does not contain the S3 URL.");
            }

            return true;
        }

        public void Consume(IoTMessage iotMessage)
        {
            // Consume returns at once; all work runs on the thread pool, and any exception,
            // including one from CheckMessage, ends in the catch that sends an error reply.
            Task.Run(() =>
            {
                try
                {
                    Log.DebugFormat("Receiving Agent Scan Aborted. Sender: {0} - Headers {1} - Payload {2}", iotMessage.IoTName, String.Join(",", iotMessage.HeaderData), iotMessage.Payload);

                    if (!CheckMessage(iotMessage))
                    {
                        Log.ErrorFormat("AgentScanAbortedHandler: Incorrect header data {0}",
                            String.Join(",", iotMessage.HeaderData));
                    }

                    if (string.IsNullOrWhiteSpace(iotMessage.Payload))
                    {
                        Log.ErrorFormat("AgentScanAbortedHandler: Incorrect payload {0}",
                           iotMessage.Payload);
                        return;
                    }

                    // For "42#@@#1001" the session id is 42 and the computer id is 1001; extra
                    // segments are ignored, and fewer than two returns without any reply.
                    string[] strPayloadArr = iotMessage.Payload.Split(new string[] { "#@@#" }, StringSplitOptions.None);
                    if (strPayloadArr.Length < 2)
                    {
                        Log.ErrorFormat("AgentScanAbortedHandler: Incorrect payload {0}",
                           iotMessage.Payload);
                        return;
                    }

                    // Like the other early returns, an id that fails to parse is only logged, and
                    // the sender gets neither ack nor error.
                    if (!Int32.TryParse(strPayloadArr[0], out int iSessionId))
                    {
                        Log.ErrorFormat("AgentScanAbortedHandler: no session id identified {0}", iotMessage.Payload);
                        return;
                    }

                    if (!long.TryParse(strPayloadArr[1], out long lComputerId))
                    {
                        Log.ErrorFormat("AgentScanAbortedHandler: computer id is not identified {0}", iotMessage.Payload);
                        return;
                    }

                    // A result of -1 means the sender is unknown; the equality check ensures the
                    // sender can only update the computer it is registered as.
                    long senderComputerId = AgentUtils.GetComputerIdByAgentIoTName(iotMessage.IoTName);
                    if (senderComputerId == -1 || senderComputerId != lComputerId)
                    {
                        Log.ErrorFormat("AgentScanAbortedHandler: computer id {0} does not belong to sender {1}", lComputerId, iotMessage.IoTName);
                        return;
                    }

                    // The status is updated before the flag; the ack is sent only after both
                    // succeed, and an exception from either leads to an error reply.
                    ScanOrderUtils.UpdatWanAgentScanStatus(iSessionId, lComputerId, (int)WANScanAgent.WAIT_FOR_AGENT_END); //Wait for agent To finish

                    ScanUtils.UpdateWaitingScanFlag(iSessionId, lComputerId, WANConstants.CFG_WAN_FALSE_VALUE);
                    SendAck(iotMessage.IoTName);
                     
                }
                catch (Exception e)
                {
                    Log.ErrorFormat("AgentScanAbortedHandler Exception {0}", e.Message);
                    SendErr(iotMessage.IoTName);
                }
            });
        }

        /// <summary>
        /// This overload ignores its arguments and does nothing.
        /// </summary>
        public void Consume(string[] headerParts, string payload)
        {
        }

        #region envia ack/err
        /// <summary>
        /// Configuration is read on every reply. The message carries only the code and the local
        /// IoT name as its origin, while metaMsg.IoTName addresses the agent that sent the original
        /// message.
        /// </summary>
        private void SendAckErr(MessageCodes messageCode, string iotName)
        {
            SimpleConfig cfg = IoTUtils.CreateSimpleConfig();
            string tenantId = cfg.GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY,
                                             WANConstants.CFG_WAN_ITEMNAME_TENANTID);
            string iotNameLocal = cfg.GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY,
                                             WANConstants.CFG_WAN_ITEMNAME_IOTNAME);
            string serverIotName = cfg.GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY,
                                             WANConstants.CFG_WAN_ITEMNAME_SERVERIOTNAME);

            IoTMetaMessage metaMsg = new IoTMetaMessage();
            metaMsg.TenantId = tenantId;
            metaMsg.IoTName = iotName; // A quien le envio el ack o el err, este iotname viene en el iotmesaje recibido

            IoTMessage iotMessage = new IoTMessage()
            {
                IoTName = iotNameLocal,//debe ser quien esta enviado de aqui el origen
                MessageCode = messageCode,
            };

            IoTPublisher.Publish(metaMsg, iotMessage);
        }

        private void SendAck(string iotName)
        {
            SendAckErr(MessageCodes.ServerScanAborted_ACK, iotName);
        }

        private void SendErr(string iotName)
        {
            SendAckErr(MessageCodes.ServerScanAborted_ERR, iotName);
        }

        #endregion
    }
}
