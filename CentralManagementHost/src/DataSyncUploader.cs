/*
 * Collects the pending ._xm payload files in the data sync directory, lets FileProcessor merge
 * them into archives grouped by payload type, and uploads those archives and any other .7z files
 * to the central management server's upload endpoint. Each merged archive maps to the ._xm files
 * it was built from, and those are deleted only after a successful upload. Locked files are
 * skipped and left for a later run. shouldStopFunc is checked before every upload, so a stop
 * returns early with the count so far.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Configuration;
using Dependency;
using HubBetweenProducts;
using static HubBetweenProducts.DataSyncUtils;
using HubBetweenProducts.Interfaces;
using Logging;
using CentralManagementHttpClient;
using DataCentralizationDBAndDisk;
using DataCentralizationDBAndDisk.DBToDisk;

namespace CentralManagementHost
{
    public class DataSyncUploader
    {
        /// <summary>
        /// Cleared at the start of each MergeAndUploadAllFiles call and set to the uploader's
        /// message on each failed upload, so it holds the last failure.
        /// </summary>
        public string ErrorMessage { get; set; }
        private readonly string dataSyncDir;
        private readonly FileManagement fileManagement;
        private readonly FileUploader fileUploader;
        private readonly FileProcessor fileProcessor;
        /// <summary>
        /// Read on every upload, so changing it between calls points later uploads at another
        /// server.
        /// </summary>
        public CentralManagementServer CentralManagementServer { get; set; }
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly XmlToCompressedFile xmlToCompressedFile;

        public DataSyncUploader(string dataSyncDir, FileManagement fileManagement, FileUploader fileUploader, CentralManagementServer centralManagementServer)
        {
            this.dataSyncDir = dataSyncDir;
            this.fileManagement = fileManagement;
            this.fileUploader = fileUploader;
            string xmlToCompressedFileDir = IocContainer.Resolve<IProductDirectories>().GetAgentAppDir() + "PatchManagement\\";
            this.xmlToCompressedFile = new XmlToCompressedFile(new TextFileWriter(), new ProcessStarter(), new FileManagement(), xmlToCompressedFileDir);
            this.fileProcessor = new FileProcessor(new FileManagement(), this.dataSyncDir, this.xmlToCompressedFile);
            this.CentralManagementServer = centralManagementServer;
        }

        /// <summary>
        /// Merges and uploads all files.
        /// </summary>
        /// <param name="shouldStopFunc">The should stop function.</param>
        /// <param name="forceSend">This is used to make sure that the 7z archives are send, even if the computers have not changed</param>
        /// <param name="maximumCountOfFiles">The maximum count of 7z files uploaded.</param>
        /// <returns>bool: Operation completed successfully or returned earlier because should stop
        /// int: number of files uploaded
        /// </returns>
        public Tuple<bool, int> MergeAndUploadAllFiles(Func<bool> shouldStopFunc, bool forceSend, int maximumCountOfFiles = 100)
        {
            this.ErrorMessage = string.Empty;
            bool result = true;
            int filesUploaded = 0;
            List<string> unmergedFiles = fileManagement.EnumerateFiles(dataSyncDir, "*._xm");

            // The same unmerged list is passed for each of the three types; forceSend is passed on
            // so archives are built even for computers that have not changed.
            var mergedFullDataDict = fileProcessor.MergeAndSaveFilesByType(unmergedFiles, PayloadType.Full, forceSend);
            var mergedDifferentialDataDict = fileProcessor.MergeAndSaveFilesByType(unmergedFiles, PayloadType.Differential, forceSend);
            var mergedDifferentialDeletionDataDict = fileProcessor.MergeAndSaveFilesByType(unmergedFiles, PayloadType.AfterDeployment, forceSend);
            
            // The three results are combined into one dictionary keyed by merged file;
            // ToDictionary throws if the same merged file appears with different source lists.
            foreach (var fileFilesPair in mergedFullDataDict.Union(mergedDifferentialDataDict).ToDictionary(k => k.Key, v => v.Value).Union(mergedDifferentialDeletionDataDict).ToDictionary(k => k.Key, v => v.Value))
            {
                if (shouldStopFunc())
                {
                    Log.Info("Should stop.");
                    return new Tuple<bool, int>(false, filesUploaded);
                }

                if (fileManagement.IsFileLocked(fileFilesPair.Key))
                {
                    continue;
                }

                if (UploadAndRemoveFile(fileFilesPair.Key))
                {
                    Log.DebugFormat("Succesfully uploaded multi-computer file: '{0}'. Deleting corresponding ._xm files.", fileFilesPair.Key);
                    filesUploaded++;
                    // The source ._xm files are removed only after the upload succeeds.
                    fileManagement.DeleteFiles(fileFilesPair.Value);
                }
                else
                {
                    Log.DebugFormat("Could not upload multi-computer file: '{0}'. Deleting it.", fileFilesPair.Key);
                    // we have to delete it, otherwise we will keep merging the same file over and over and never get out of the loop.
                    fileManagement.Delete(fileFilesPair.Key);
                    // One failure makes the overall result false, but the loop goes on with the
                    // other archives.
                    result = false;
                }
            }

            // Picks up the archives merged above plus any .7z files left from earlier runs, at
            // most maximumCountOfFiles per call; a file that fails to upload stays on disk for the
            // next call.
            foreach (var file in fileManagement.EnumerateFiles(dataSyncDir, "*.7z").Take(maximumCountOfFiles))
            {
                if (shouldStopFunc())
                {
                    Log.Info("Should stop.");
                    return new Tuple<bool, int>(false, filesUploaded);
                }

                if (fileManagement.IsFileLocked(file))
                {
                    continue;
                }

                if (UploadAndRemoveFile(file))
                {
                    Log.DebugFormat("Succesfully uploaded and deleted file: '{0}'.", file);
                    filesUploaded++;
                    continue;
                }

                result = false;
            }

            return new Tuple<bool, int>(result, filesUploaded);
        }

        private bool UploadAndRemoveFile(string fileName)
        {
            bool result = false;
            // Posts to /api/upload/files on the configured server; CentralManagementServer.Data1
            // goes into the AuthData slot that CanConnectToServer fills with the password.
            if (fileUploader.UploadFile(string.Format("https://{0}:{1}/api/upload/files", CentralManagementServer.ServerAddress, CentralManagementServer.Port), fileName, new AuthData(CentralManagementServer.User, CentralManagementServer.Data1, string.Empty, CentralManagementServer.UsesServiceAuth)))
            {
                // The file is deleted here on success, so callers need not delete it again.
                fileManagement.Delete(fileName);
                result = true;
            }
            else
            {
                this.ErrorMessage = fileUploader.ErrorMessage;
            }

            return result;
        }
    }
}
