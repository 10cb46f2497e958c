/*
 * Counts error replies for a message code and decides whether to resend. Process keeps two
 * counters in the WAN expected ACK/ERR config category, keyed by the code and the configured
 * server IoT name. One is an error count; the other is an attempt count that grows only when a
 * retry happens. Below the limit it reads the stored resend data for the same pair and hands it to
 * the caller's retry delegate; at or above the limit it only logs. Both paths end with one
 * SaveUpdates call.
 */
using System;
using System.Reflection;

using CrmiModuleLib;

namespace Protocols.WANProtocols
{
    public class ErrHandler
    {
        private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private const int MaxOnErrorReattempts = 3;

        public static void Process(MessageCodes messageCode, Action<string> retry)
        {
            SimpleConfig simplecfg = IoTUtils.CreateSimpleConfig();

            // ask for error count
            string serverIoTName = simplecfg.GetItem(WANSettings.WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANSettings.WANConstants.CFG_WAN_ITEMNAME_SERVERIOTNAME);

            string errorCountKey = IoTUtils.ErrorCountConfigItemName(messageCode, serverIoTName);
            string errorCountStr = simplecfg.GetItem(WANSettings.WANConstants.CFG_WAN_EXPECTED_ACK_ERR_CATEGORY, errorCountKey);
            int errorCount = 0;
            // A missing or non-numeric value makes TryParse leave errorCount at 0, so the first
            // error records 1.
            int.TryParse(errorCountStr, out errorCount);
            errorCount++;

            // and save new one
            simplecfg.SetItem(WANSettings.WANConstants.CFG_WAN_EXPECTED_ACK_ERR_CATEGORY, errorCountKey, errorCount.ToString());

            // Example: a stored "2" becomes 3, which reaches the limit of 3, so the third error
            // skips the retry while the first two each retry.
            if (errorCount >= MaxOnErrorReattempts)
            {
                Log.DebugFormat(
                    "We received {0} errors for this message (limit {1}). Skipping retrying.", 
                    errorCount, 
                    MaxOnErrorReattempts
                );
            }
            else
            {
                // ask for attempt count
                string attemptCountKey = IoTUtils.AttemptCountConfigItemName(messageCode, serverIoTName);
                string attemptCountStr = simplecfg.GetItem(WANSettings.WANConstants.CFG_WAN_EXPECTED_ACK_ERR_CATEGORY, attemptCountKey);
                int attemptCount = 0;
                int.TryParse(attemptCountStr, out attemptCount);
                attemptCount++;

                // and save new one
                simplecfg.SetItem(WANSettings.WANConstants.CFG_WAN_EXPECTED_ACK_ERR_CATEGORY, attemptCountKey, attemptCount.ToString());

                Log.DebugFormat(
                    "We received {0} errors for this message (limit {1}). Increasing attempt to {2} and retrying.",
                    errorCount,
                    MaxOnErrorReattempts,
                    attemptCount
                );

                // ask for message to resend and go!
                string configKey = IoTUtils.ACKERRConfigItemName(messageCode, serverIoTName);
                string attemptAndPublishOptions = simplecfg.GetItem(WANSettings.WANConstants.CFG_WAN_EXPECTED_ACK_ERR_CATEGORY, configKey);
                
                // The delegate receives the stored string as-is; turning it back into a message is
                // left to the caller.
                retry.Invoke(attemptAndPublishOptions);
            }

            simplecfg.SaveUpdates();
        }
    }
}
