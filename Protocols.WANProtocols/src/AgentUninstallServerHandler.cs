/*
 * Reacts to an agent reporting that it was uninstalled. Consume rebuilds the header array with the
 * message code and sender name in front. It compares the installation id carried in the headers
 * with this installation's branding id. On a match, it opens the computer's settings through a
 * database session and sets Agent/UseResidentAgent to "0". Any failure, including missing headers
 * or a bad computer id, is caught and logged at debug level.
 */
using Branding;
using CrmiModuleLib;
using Logging;
using System;
using System.Collections.Generic;
using System.Reflection;
using UnmanagedLibraries;

namespace Protocols.WANProtocols
{
    public class AgentUninstallServerHandler : IConsumer
    {
        public static AgentUninstallServerHandler Instance { get { return lazy.Value; } }

        private readonly static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private static readonly Lazy<AgentUninstallServerHandler> lazy = new Lazy<AgentUninstallServerHandler>(() => new AgentUninstallServerHandler());

        /// <summary>
        /// Exact, case-sensitive comparison.
        /// </summary>
        private bool InstallationIDMatch(String receivedInstallationId, String actualInstallationId)
        {
            return actualInstallationId == receivedInstallationId;
        }

        /// <summary>
        /// Any parse failure (null, non-numeric or out of range) is logged and replaced by a
        /// generic exception.
        /// </summary>
        private long parseComputerId(String strId) {
            try {
                return long.Parse(strId);
            } catch (Exception ex) {
                Log.DebugFormat("AgentUninstalledServerHandler - Exception when parsing computer ID: {0}", ex.Message);
                throw new Exception("AgentUninstallServerHandler: Could not parse Computer ID");
            }
        }

        public void Consume(IoTMessage iotMessage)
        {
            try {
                Log.DebugFormat("Consuming AgentUninstalled => Message: {0}", iotMessage.ToString());

                // Layout: [0] numeric message code, [1] sender name, [2...] original headers. For
                // code 42, sender "a1" and headers ["inst", "1001"], the array is ["42", "a1",
                // "inst", "1001"].
                List<string> headerDataList = new List<string>();
                headerDataList.Add(((int) iotMessage.MessageCode).ToString());
                headerDataList.Add(iotMessage.IoTName);
                headerDataList.AddRange(iotMessage.HeaderData);

                // With empty header data the array is empty, and the indexing below throws; the
                // outer catch logs it.
                var headerData = (iotMessage.HeaderData == null || iotMessage.HeaderData.Length == 0) ?
                        new string[] { } :
                        headerDataList.ToArray();

                String installationId = BrandingFactory.Make().GetString(BrandingID.INSTALLATION_ID);
                // Reads index 1 only for its bounds check; the value is discarded.
                _ = headerData[1];
                // Indexes 2 and 3 are the first two original headers: the installation id, then
                // the computer id.
                String senderInstallationId = headerData[2];

                long computerId = parseComputerId(headerData[3]);

                if (InstallationIDMatch(senderInstallationId, installationId)) {
                    // Open the database and turn off the UseResidentAgent flag.
                    var sessionHandle = DBProcessorOPLibrary.CreateNssa("7C5B7940-3BC4-4888-A8E4-F948A163BD20");
                    var computerConfig = new ComputerSettingsConfigClass {NssAdoConnection = sessionHandle};
                    computerConfig.Open(computerId, 0, true, false);
                    computerConfig.SetItem("Agent", "UseResidentAgent", "0");
                    computerConfig.ShouldOverwriteWhenSettingItem = false;
                    DBProcessorOPLibrary.FreeNssa(sessionHandle);
                } else {
                    Log.DebugFormat("AgentUninstalledServerHandler - Received installation ID doesn't match the actual ID. Aborting operation.");
                }
            } catch (Exception ex) {
                Log.DebugFormat("AgentUninstalledServerHandler Exception {0}", ex.Message);
            }
        }

        public void Consume(string[] headerParts, string payload)
        {
            throw new NotImplementedException();
        }
    }
}
