/*
 * Writes database data about computers, scan sets and deletions to files in the machine-data
 * directory. Each public Put method either builds a DBToXml for a full, differential or
 * after-deployment payload, or makes an empty file for a deletion payload. It names the file from
 * a uid, a data timestamp, the creation time and the payload type. The file is saved through
 * XmlToCompressedFile, and FileProcessor then removes superseded files. Exports about one computer
 * finish by updating that computer's sent hashes. Every call shares the archive directory and the
 * scan-id maps given to the constructor.
 */
using System;
using System.Collections.Generic;
using Branding;
using Dependency;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using Logging;

namespace DataCentralizationDBAndDisk.DBToDisk
{
    public class DBToDisk
    {
        private readonly ISqlGateway sqlGateway;
        private readonly string username;
        private readonly string archiveDir;
        /// <summary>
        /// Passed unchanged, together with oldScanIds, into every DBToXml this instance creates.
        /// </summary>
        private readonly Dictionary<ResultsCategoryName, long> newScanIds;
        private readonly Dictionary<ResultsCategoryName, long> oldScanIds;
        private readonly FileProcessor fileProcessor;
        private readonly FileNaming fileNaming;
        private readonly XmlToCompressedFile xmlToCompressedFile;
        private readonly OverviewHistoryRetentionPolicy overviewHistoryRetentionPolicy;

        /// <summary>
        /// The archive directory comes from the machine-data product directory, and the
        /// compressor's executable directory comes from the agent app directory, so
        /// IProductDirectories must be resolvable from IocContainer before construction.
        /// </summary>
        public DBToDisk(ISqlGateway sqlGateway, string username, Dictionary<ResultsCategoryName, long> newScanIds, 
            Dictionary<ResultsCategoryName, long> oldScanIds, OverviewHistoryRetentionPolicy overviewHistoryRetentionPolicy)
        {
            this.sqlGateway = sqlGateway;
            this.username = username;

            var npd = new NonConfigurableProductDirectory();
            var productDirectory = npd.Get(NonConfigurableProductDirectoryID.MachineData);
            var productDirectories = IocContainer.Resolve<IProductDirectories>();

            archiveDir = productDirectory;
            this.newScanIds = newScanIds;
            this.oldScanIds = oldScanIds;
            this.overviewHistoryRetentionPolicy = overviewHistoryRetentionPolicy;
            // Plain concatenation with no separator added, so the result is the agent app path
            // followed directly by the subfolder name.
            var executableDir = productDirectories.GetAgentAppDir() + "PatchManagement\\"; 
            xmlToCompressedFile = new XmlToCompressedFile(new TextFileWriter(), new ProcessStarter(), new FileManagement(), executableDir);
            // FileProcessor watches archiveDir, the same directory that
            // GetFilenameWithoutExtension prefixes onto every name, so the files saved here are
            // the ones it later prunes.
            fileProcessor = new FileProcessor(new FileManagement(), archiveDir, xmlToCompressedFile);
            fileNaming = new FileNaming();
        }

        /// <summary>
        /// A scanID of 0 is passed through to DBToXml as is. The sent hashes are updated only after
        /// SaveScanData returns, so an exception during saving leaves them unchanged.
        /// </summary>
        public void PutCompleteComputer(long computerID, long scanID = 0)
        {
            Log.DebugFormat(">> computerID {0} scanID {1}", computerID, scanID);
            var dbToXml = InitializeDBToXml(computerID, scanID, DataSyncUtils.PayloadType.Full);
            PutCompleteComputer(dbToXml);
            var hashGenerator = new ActualAndSentHashGenerator(sqlGateway, computerID);
            hashGenerator.UpdateSentHashForComputerBasedTables();
            Log.DebugFormat("<< computerID {0} scanID {1}", computerID, scanID);
        }

        public void PutDifferentialComputer(long computerID, long scanID)
        {
            Log.DebugFormat(">> computerID {0} scanID {1}", computerID, scanID);
            var dbToXml = InitializeDBToXml(computerID, scanID, DataSyncUtils.PayloadType.Differential);
            PutDifferentialComputer(dbToXml);
            var hashGenerator = new ActualAndSentHashGenerator(sqlGateway, computerID);
            hashGenerator.UpdateSentHashForComputerBasedTables();
            Log.DebugFormat("<< computerID {0} scanID {1}", computerID, scanID);
        }

        public void PutDeleteAllComputers(string centralManagementAgentUid) 
        {
            Log.DebugFormat(">> centralManagementAgentUid {0}", centralManagementAgentUid);
            // A deletion carries no data, so the current time is used both as the data timestamp
            // and as the creation time.
            var filenameWithoutExtension = GetFilenameWithoutExtension(centralManagementAgentUid, DateTime.Now, DateTime.Now, DataSyncUtils.PayloadType.DeleteAll);
            CreateArchiveWithEmptyFile(filenameWithoutExtension);
            fileProcessor.DeleteSupersededFiles("*.*");
            Log.DebugFormat("<< centralManagementAgentUid {0}", centralManagementAgentUid);
        }

        public void PutDeleteComputer(long computerID)
        {
            Log.DebugFormat(">> computerID {0}", computerID);
            var filenameWithoutExtension = GetFilenameWithoutExtension(computerID.ToString(), DateTime.Now, DateTime.Now, DataSyncUtils.PayloadType.DeleteComputer);
            CreateArchiveWithEmptyFile(filenameWithoutExtension);
            fileProcessor.DeleteSupersededFiles("*.*");
            Log.Debug("<<");
        }

        public void PutDeleteScans(int scansSession)
        {
            Log.DebugFormat(">> scansSession {0}", scansSession);
            // A session number is turned into the scans uid read from the database, and that uid
            // names the file.
            var scansUid = new ComputerManager(sqlGateway).GetScansUid(scansSession);
            var filenameWithoutExtension = GetFilenameWithoutExtension(scansUid, DateTime.Now, DateTime.Now, DataSyncUtils.PayloadType.DeleteScans);
            CreateArchiveWithEmptyFile(filenameWithoutExtension);
            fileProcessor.DeleteSupersededFiles("*.*");
            Log.DebugFormat("<< scansSession {0}", scansSession);
        }

        public void PutDeployments(long computerID, int deploymentID, long scansID, int deploymentsID)
        {
            Log.DebugFormat(">> deploymentsID {0}", deploymentsID);
            // The scan id is fixed at 0 here. The deployment ids go both to the constructor and to
            // PutDeployment.
            var dbToXml = InitializeDBToXml(computerID, 0, DataSyncUtils.PayloadType.AfterDeployment, deploymentsID);
            dbToXml.PutDeployment(deploymentID, scansID, deploymentsID);
            SaveScanData(dbToXml);
            var hashGenerator = new ActualAndSentHashGenerator(sqlGateway, computerID);
            hashGenerator.UpdateSentHashForComputerBasedTables();
            Log.DebugFormat("<< deploymentsID {0}", deploymentsID);
        }

        /// <summary>
        /// The file has empty content, so the deletion is expressed only by its name, which
        /// includes the payload type. It is saved first and then compressed under the same name.
        /// </summary>
        private void CreateArchiveWithEmptyFile(string filenameWithoutExtension) 
        {
            xmlToCompressedFile.Save("", filenameWithoutExtension);
            xmlToCompressedFile.Compress(filenameWithoutExtension);
        }

        private void PutDifferentialComputer(DBToXml dbToXml)
        {
            dbToXml.PutDifferentialComputer();
            SaveScanData(dbToXml);
        }

        private void PutCompleteComputer(DBToXml dbToXml)
        {
            dbToXml.PutCompleteComputer();
            SaveScanData(dbToXml);
        }

        private DBToXml InitializeDBToXml(long computerID, long scanID, DataSyncUtils.PayloadType payloadType, int deploymentsID = 0)
        {
            return new DBToXml(sqlGateway, username, computerID, scanID, payloadType, newScanIds, oldScanIds, deploymentsID, overviewHistoryRetentionPolicy);
        }

        private void SaveScanData(DBToXml dbToXml)
        {
            var filenameWithoutExtension = GetFilenameWithoutExtension(dbToXml);
            xmlToCompressedFile.Save(dbToXml.Content, filenameWithoutExtension);
            // Superseded files are pruned after every save, with the pattern matching all files.
            fileProcessor.DeleteSupersededFiles("*.*");
        }

        private string GetFilenameWithoutExtension(DBToXml dbToXml)
        {
            // The data timestamp is the audit time of the exported data, while the creation time
            // is the moment of naming.
            return GetFilenameWithoutExtension(dbToXml.ComputerID.ToString(), dbToXml.AuditTime, DateTime.Now, dbToXml.PayloadType);
        }

        private string GetFilenameWithoutExtension(string uid, DateTime dataTimestamp, DateTime now, DataSyncUtils.PayloadType payloadType)
        {
            // The archive directory is put in front of the name, so the result is a full path
            // without an extension.
            return archiveDir + fileNaming.GetFilenameWithoutExtension(new FileNaming.FilenameParts
            {
                Uid = uid,
                DataTimestamp = dataTimestamp,
                FileCreationTime = now,
                PayloadType = payloadType
            });
        }

        /// <summary>
        /// One logger is created for the declaring type and shared by all instances.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    }
}
