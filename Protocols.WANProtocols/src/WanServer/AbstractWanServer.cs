/*
 * A base class for server-side WAN handlers that wait for agent replies. SaveExpectedResponse
 * writes the outgoing meta message and message, with Attempt 1, to a JSON file. It stores the file
 * path in the agent computer's settings under a key built from the request code and agent IoT
 * name. ResponseAckReceived removes that path and file; ResponseErrorReceived reads the file,
 * republishes while Attempt is below 3 and raises it, and clears both once the limit is reached.
 * Each method looks up the computer ID by IoT name and opens its settings through an NSSA handle
 * it frees before returning.
 */
using System;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CrmiModuleLib;
using UnmanagedLibraries;

namespace Protocols.WANProtocols.WanServer
{
    public abstract class AbstractWanServer
        : IWanServer
        , IWanResponse
        , IWanResponseAck
        , IWanResponseError
    {
        private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private const int MaxOnErrorReattempts = 3;

        /// <summary>
        /// These three stay null until LoadWanServerParams runs, since it is their only setter.
        /// </summary>
        protected string InstallationId { get; private set; }
        protected string TenantId { get; private set; }
        protected string ServerIoTName { get; private set; }

        public void LoadWanServerParams()
        {
            this.InstallationId = Branding.BrandingFactory.Make().GetString(Branding.BrandingID.INSTALLATIONID);
            SimpleConfig sc = IoTUtils.CreateSimpleConfig();
            this.TenantId = sc.GetItem(WANSettings.WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANSettings.WANConstants.CFG_WAN_ITEMNAME_TENANTID);
            this.ServerIoTName = sc.GetItem(WANSettings.WANConstants.CFG_WAN_ITEMNAME_CATEGORY,WANSettings.WANConstants.CFG_WAN_ITEMNAME_IOTNAME);
        }

        // Implementation Of IWanResponse
        public bool SaveExpectedResponse(MessageCodes messageCode, 
            string agentIoTName, 
            IoTMetaMessage metaMessage, 
            IoTMessage message)
        {
            Log.DebugFormat("Saving expected response for {0}-{1}", messageCode, agentIoTName);

            // Attempt starts at 1 for the first send; ResponseErrorReceived raises it by one per
            // resend.
            var metaData = new { Attempt = 1, MetaMessage = metaMessage, Message = message };
            string dataString = JsonConvert.SerializeObject(metaData);
            string fileName = string.Format("{0:yyyyMMddHHHmmss}-{1}.json", DateTime.Now, agentIoTName);
            string fileNamePath = System.IO.Path.Combine(IoTUtils.CreateOrGetDirectory(WANSettings.WANPaths.Get(WANSettings.WANPaths.PathId.DATAFILESFORONERRORRETRIES)), fileName);
            System.IO.File.WriteAllText(fileNamePath, dataString);
            
            Log.DebugFormat("Saved message file {0}", fileNamePath);

            // Saving the path in the database
            long computerId = Protocols.WANProtocols.DBUtils.AgentUtils.GetComputerIdByAgentIoTName(agentIoTName);

            // This handle backs the settings connection and is freed once the new path is stored.
            int pNssa = DBProcessorOPLibrary.CreateNssa("7C5B7940-3BC4-4888-A8E4-F948A163BD20");
            ComputerSettingsConfig computerSettings = new ComputerSettingsConfigClass();
            computerSettings.NssAdoConnection = pNssa;
            computerSettings.Open(computerId);

            string keyName = IoTUtils.ACKERRConfigItemName(messageCode, agentIoTName);

            string currentfileNamePath;
            computerSettings.GetItem(WANSettings.WANConstants.DB_COMPUTERSETTINGS_EXPECTEDACKERRCATEGORY, keyName, out currentfileNamePath);

            // Only one pending file is kept per code and agent. An earlier file under the same key
            // is deleted and its path overwritten, which also resets Attempt to 1.
            if (string.IsNullOrWhiteSpace(currentfileNamePath) == false)
            {
                // delete
                Log.DebugFormat("Deleting existing file {0}", currentfileNamePath);
                IoTUtils.FileTryDelete(currentfileNamePath);
            }

            // overwrite
            Log.DebugFormat("Saving file path to database {0}", fileNamePath);
            computerSettings.SetItem(WANSettings.WANConstants.DB_COMPUTERSETTINGS_EXPECTEDACKERRCATEGORY, keyName, fileNamePath);

            DBProcessorOPLibrary.FreeNssa(pNssa);

            // Always returns true; file and database failures surface as exceptions instead.
            return true; // ok
        }

        public bool ResponseErrorReceived(MessageCodes messageCode, string agentIoTName)
        {
            Log.DebugFormat("Response error for {0}-{1}", messageCode, agentIoTName);

            bool canRetry = false;

			long computerId = Protocols.WANProtocols.DBUtils.AgentUtils.GetComputerIdByAgentIoTName(agentIoTName);

			int pNssa = DBProcessorOPLibrary.CreateNssa("7C5B7940-3BC4-4888-A8E4-F948A163BD20");
			ComputerSettingsConfig computerSettings = new ComputerSettingsConfigClass();
			computerSettings.NssAdoConnection = pNssa;
			computerSettings.Open(computerId);

			string currentfileNamePath;
			computerSettings.GetItem(WANSettings.WANConstants.DB_COMPUTERSETTINGS_EXPECTEDACKERRCATEGORY, IoTUtils.ACKERRConfigItemName(messageCode, agentIoTName), out currentfileNamePath);

			// Returns false when nothing is pending or the recorded file no longer exists; in the
			// second case the stored path is left in settings.
			if (string.IsNullOrWhiteSpace(currentfileNamePath) || !System.IO.File.Exists(currentfileNamePath))
			{
				DBProcessorOPLibrary.FreeNssa(pNssa);
				return false; // no paths on db => no existing file
			}

			string attemptAndPublishOptions = System.IO.File.ReadAllText(currentfileNamePath);
			JObject jsonData = JObject.Parse(attemptAndPublishOptions);

			int currentAttempt = 0;
			// A missing or non-numeric Attempt yields 0, which is below the limit and so allows a
			// resend.
			int.TryParse(jsonData["Attempt"]?.ToString(), out currentAttempt);

			Log.DebugFormat(
				"Response error {0}-{1} retry attempt: {2} max-reattempts: {3}",
				messageCode,
				agentIoTName,
				currentAttempt,
				MaxOnErrorReattempts
			);

			// Trace with the limit of 3 and a file saved with Attempt 1: the first error resends
			// and writes 2, and the second resends and writes 3. The third finds 3 and clears the
			// record, so at most two resends follow the original send.
			if (currentAttempt < MaxOnErrorReattempts)
			{
				// retry if any attempt left                

				// parse again
				IoTMetaMessage metaMessage = JsonConvert.DeserializeObject<IoTMetaMessage>(jsonData["MetaMessage"]?.ToString());
				IoTMessage message = JsonConvert.DeserializeObject<IoTMessage>(jsonData["Message"]?.ToString());

				// overwrite with new data
				jsonData["Attempt"] = currentAttempt + 1;
				// The file is rewritten before publishing, so the raised count is kept even if
				// Publish throws.
				attemptAndPublishOptions = JsonConvert.SerializeObject(jsonData);
				System.IO.File.WriteAllText(currentfileNamePath, attemptAndPublishOptions);

				// retry
				IoTPublisher.Publish(metaMessage, message, agentIoTName);

				canRetry = true; // retried!
			}
			else
			{
				// we're done retrying

				// remove path from database
				computerSettings.DeleteItem(WANSettings.WANConstants.DB_COMPUTERSETTINGS_EXPECTEDACKERRCATEGORY, IoTUtils.ACKERRConfigItemName(messageCode, agentIoTName));

				// remove file
				System.IO.File.Delete(currentfileNamePath);

				canRetry = false; // nah
			}

			// free

			DBProcessorOPLibrary.FreeNssa(pNssa);

			return canRetry;
        }

        public bool ResponseAckReceived(MessageCodes messageCode, string agentIoTName)
        {
            Log.DebugFormat("Response ACK for {0}-{1}", messageCode, agentIoTName);

            long computerId = Protocols.WANProtocols.DBUtils.AgentUtils.GetComputerIdByAgentIoTName(agentIoTName);

            int pNssa = DBProcessorOPLibrary.CreateNssa("7C5B7940-3BC4-4888-A8E4-F948A163BD20");

            ComputerSettingsConfig computerConfigSettings = new ComputerSettingsConfigClass();
            computerConfigSettings.NssAdoConnection = pNssa;
            computerConfigSettings.Open(computerId);

            string keyName = IoTUtils.ACKERRConfigItemName(messageCode, agentIoTName);
            string fileNamePath;
            computerConfigSettings.GetItem(WANSettings.WANConstants.DB_COMPUTERSETTINGS_EXPECTEDACKERRCATEGORY, keyName, out fileNamePath);

            bool exists = false;

            // Any non-blank stored path counts as pending, whether or not the file still exists;
            // the setting and the file are both removed so later errors find nothing to retry.
            if (string.IsNullOrWhiteSpace(fileNamePath) == false)
            {
                exists = true;

                // ACK, remove file AND path registry
                computerConfigSettings.DeleteItem(WANSettings.WANConstants.DB_COMPUTERSETTINGS_EXPECTEDACKERRCATEGORY, keyName);
                IoTUtils.FileTryDelete(fileNamePath);
            }

            DBProcessorOPLibrary.FreeNssa(pNssa);

            // False tells the caller that no request was pending for this code and agent.
            return exists;
        }
    }
}
