namespace DataCentralizationDBAndDisk
{
    using global::Dependency;
    using static global::HubBetweenProducts.DataSyncUtils;
    using Logging;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.IO;
    using DataCentralizationDBAndDisk.DBToDisk;

    /// <summary>
    /// Prunes and orders the pending files in one folder by the type, UID and timestamps parsed
    /// from each file name. All parsing goes through FileNaming, so each name must be in the form
    /// it expects.
    /// </summary>
    public class FileProcessor
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        private readonly IFileManagement fileManagement;

        private readonly string directory;

        private readonly FileNaming fileNaming;

        private readonly XmlToCompressedFile xmlToCompressedFile;

        public FileProcessor(IFileManagement fileManagement, string directory, XmlToCompressedFile xmlToCompressedFile)
        {
            this.fileManagement = fileManagement;
            this.directory = directory;
            this.fileNaming = new FileNaming();
            this.xmlToCompressedFile = xmlToCompressedFile;
        }

        /// <summary>
        /// This is called by InformationSender before she starts pickuping files for 
        /// sending out to the client, to check if there are any superseded files which 
        /// she should delete, before she is pickupig files to send out.
        /// </summary>
        public void DeleteSupersededFiles(string searchPattern = "*.*")
        {
            List<string> allFiles = this.fileManagement.EnumerateFiles(this.directory, searchPattern, SearchOption.TopDirectoryOnly);

            if (allFiles.Count == 0)
            {
                return;
            }

            // Order matters: DELETEALL pruning runs first on the whole folder, so the per-UID
            // steps only see files that survived it.
            List<string> filesWhichAreNotDeletedFromHardDisk = this.Supersede_DeleteAll(allFiles.ToList());
            this.Supersede_IndividualUids(filesWhichAreNotDeletedFromHardDisk);
        }

        /// <summary>
        /// This is called InformationSender pickup files out for sending out, as 
        /// she merges large number of small files into bigger files, 
        /// which the client later can download. 
        /// Therefor she will first call DeleteSupersededFiles before she calls 
        /// this function.
        /// </summary>
        public Dictionary<string, List<string>> MergeAndSaveFilesByType(List<string> files, PayloadType payloadType, bool forceSend)
        {
            FileMerging merger = new FileMerging(this.xmlToCompressedFile);
            // Only files of the requested payload type are merged, newest creation time first. The
            // ToList calls force filtering before sorting.
            return merger.MergeSaveAndCompressIfNeeded(this.SortByCreationTimeDesc(files
                        .Where(file => this.fileNaming.GetFilenameParts(file).PayloadType == payloadType)
                        .ToList())
                        .ToList(), payloadType, forceSend);
        }

        /// <summary>
        /// Returns a list with all DELETEALL files first, followed by the remaining files grouped by UID,
        /// and inside each UID, ordered by:
        /// 1. DELETECOMPUTER files
        /// 2. The remaining files ordered by name
        /// </summary>
        public List<string> GetFilesInPickupOrder()
        {
            var orderedFiles = new List<string>();

            List<string> files = this.fileManagement.EnumerateFiles(this.directory, "*.7z", SearchOption.TopDirectoryOnly);

            // Item1 holds the non-DELETEALL files and Item2 the DELETEALL files; the DELETEALL
            // files go first so they are picked up before any UID data.
            var splitted = this.SplitRemainingFilesAndDeleteAllFiles(files.ToList());
            orderedFiles.AddRange(splitted.Item2);

            // Iterating the dictionary here assumes UID groups come out in insertion order, which
            // is descending file name order from ComputeUidToListOfFiles.
            foreach (KeyValuePair<string, List<string>> fileList in this.ComputeUidToListOfFiles(splitted.Item1))
            {
                orderedFiles.AddRange(this.OrderFilesForOneUid(fileList.Value));
            }

            return orderedFiles;
        }

        // ##############################################################################################################
        //
        // From here on there is only private functions
        //
        // ##############################################################################################################
       
        private Tuple<List<string>, List<string>> SplitRemainingFilesAndDeleteAllFiles(List<string> files)
        {
            List<string> remaing = files.Where(file => (this.fileNaming.GetFilenameParts(file).PayloadType != PayloadType.DeleteAll)).ToList();

            List<string> deleteAll = files.Where(file => (this.fileNaming.GetFilenameParts(file).PayloadType == PayloadType.DeleteAll)).ToList();

            return new Tuple<List<string>, List<string>>(remaing, deleteAll);
        }

        private Tuple<List<string>, List<string>> SplitRemainingFilesAndDeleteComputerFiles(List<string> files)
        {
            List<string> allButDeleteComputerFiles = files.Where(file => (this.fileNaming.GetFilenameParts(file).PayloadType != PayloadType.DeleteComputer)).ToList();

            List<string> deleteComputerFiles = files.Where(file => (this.fileNaming.GetFilenameParts(file).PayloadType == PayloadType.DeleteComputer)).ToList();

            return new Tuple<List<string>, List<string>>(allButDeleteComputerFiles, deleteComputerFiles);
        }

        private List<string> OrderFilesForOneUid(List<string> files)
        {
            var orderedList = new List<string>();
            var splitted = this.SplitRemainingFilesAndDeleteComputerFiles(files);
            
            orderedList.AddRange(splitted.Item2);

            // Ordinal order is not requested, so OrderBy on the name uses the default
            // culture-aware string comparison.
            orderedList.AddRange(splitted.Item1.OrderBy(file => file));

            return orderedList;
        }

        private void Supersede_IndividualUids(List<string> files)
        {
            foreach (KeyValuePair<string, List<string>> fileList in this.ComputeUidToListOfFiles(files))
            {
                this.SupersedFilesForOneUid(fileList.Value);
            }
        }

        /// <summary>
        /// Groups files by UID, assuming files with the same UID are next to each other after a
        /// descending sort by full name. If another UID comes between them, the second Add for the
        /// same key throws ArgumentException.
        /// </summary>
        private Dictionary<string, List<string>> ComputeUidToListOfFiles(List<string> files)
        {
            files = files.OrderByDescending(file => file).ToList();
            var filesPerUid = new Dictionary<string, List<string>>();
            
            // With an empty-string start, a first file whose UID is empty takes the "same UID"
            // branch, and the ContainsKey check then drops it silently.
            string previousUid = string.Empty;
            foreach (string file in files)
            {
                FileNaming.FilenameParts parts = this.fileNaming.GetFilenameParts(file);

                if (previousUid == parts.Uid)
                {
                    if (filesPerUid.ContainsKey(parts.Uid))
                    {
                        filesPerUid[parts.Uid].Add(file);
                    }
                }
                else
                {
                    filesPerUid.Add(parts.Uid, new List<string>() { file });
                }

                previousUid = parts.Uid;
            }

            return filesPerUid;
        }

        private void SupersedFilesForOneUid(List<string> files)
        {
            // first DeleteComputer supersedes files, then Full Computer supersedes files
            files = this.Supersede_DeleteComputerForOneUid(files);
            files = this.Supersede_FullComputerForOneUid(files);
        }
        
        private List<string> Supersede_FullComputerForOneUid(List<string> files)
        {
            // This step uses the data timestamp, while the delete steps use the file creation
            // time.
            files = this.SortByDataTimestampDesc(files);

            // The newest file is the first match because the list was just sorted descending.
            string theNewestFullComputerFilename = this.GetNewestFullComputerFilename(files);

            if (theNewestFullComputerFilename == null)
            {
                return files;
            }
            else
            {
                DateTime newestFullComputerDate = this.fileNaming.GetFilenameParts(theNewestFullComputerFilename).DataTimestamp;

                // delete all superseeded files
                List<string> filesToDeleteFromHardDisk = files
                                        .Where(file =>
                                            file.Contains("._xm") && this.fileNaming.GetFilenameParts(file).DataTimestamp < newestFullComputerDate)
                                        .ToList();
                this.DeleteFromHardDisk(theNewestFullComputerFilename, filesToDeleteFromHardDisk);

                // Files not overturned by this FULL_COMPUTER file - return these so the next supersede step can be made
                return files.Where(file => this.fileNaming.GetFilenameParts(file).DataTimestamp >= newestFullComputerDate).ToList();
            }
        }
        
        // newest delete computer overturns all files older than that date
        private List<string> Supersede_DeleteComputerForOneUid(List<string> files)
        {
            files = this.SortByCreationTimeDesc(files);

            string theNewestDeleteComputerFilename = this.GetNewestDeleteComputerFilename(files);

            if (theNewestDeleteComputerFilename == null)
            {
                return files;
            }
            else
            {
                DateTime newestDeleteComputerDate = this.fileNaming.GetFilenameParts(theNewestDeleteComputerFilename).FileCreationTime;

                // delete all superseeded files
                List<string> filesToDeleteFromHardDisk = files
                                        .Where(file => this.fileNaming.GetFilenameParts(file).FileCreationTime < newestDeleteComputerDate)
                                        .ToList();
                this.DeleteFromHardDisk(theNewestDeleteComputerFilename, filesToDeleteFromHardDisk);

                // Files not overturned by this DELETECOMPUTER file - return these so the next supersede step can be made
                return files.Where(file => this.fileNaming.GetFilenameParts(file).FileCreationTime >= newestDeleteComputerDate).ToList();
            }
        }

        // newest delete all overturns all files older than that date
        private List<string> Supersede_DeleteAll(List<string> files)
        {
            files = this.SortByCreationTimeDesc(files);

            string theNewestDeleteAllFilename = this.GetNewestDeleteAllFilename(files);

            // Nothing to delete, since there are no delete all file
            if (theNewestDeleteAllFilename == null)
            {
                return files;
            }
            else
            {
                DateTime newestDeleteAllDate = this.fileNaming.GetFilenameParts(theNewestDeleteAllFilename).FileCreationTime;

                List<string> filesToDeleteFromHardDisk = files
                                        .Where(file => this.fileNaming.GetFilenameParts(file).FileCreationTime < newestDeleteAllDate)
                                        .ToList();
                this.DeleteFromHardDisk(theNewestDeleteAllFilename, filesToDeleteFromHardDisk);

                // Files not overturned by this DELETEALL file - return these so the next supersede step can be made
                return files.Where(file => this.fileNaming.GetFilenameParts(file).FileCreationTime >= newestDeleteAllDate).ToList();
            }
        }

        private void DeleteFromHardDisk(string fileWhichSuperseds, List<string> filesToDelete)
        {
            foreach (string fileToDelete in filesToDelete)
            {
                this.DeleteSupersededFile(fileWhichSuperseds, fileToDelete);
            }
        }

        /// <summary>
        /// The log line comes after the delete, so if Delete throws, the file is not logged and the
        /// rest of the batch stops.
        /// </summary>
        private void DeleteSupersededFile(string fileWhichSuperseds, string fileToDelete)
        {
            this.fileManagement.Delete(fileToDelete);
            Log.InfoFormat("Deleted file '{0}' which is superseded by '{1}'.", fileToDelete, fileWhichSuperseds);
        }

        private PayloadType GetPayloadType(string file)
        {
            return (this.fileNaming.GetFilenameParts(file)).PayloadType;
        }

        private string GetNewestDeleteAllFilename(List<string> files)
        {
            return files.FirstOrDefault(file => GetPayloadType(file) == PayloadType.DeleteAll);
        }

        private string GetNewestDeleteComputerFilename(List<string> files)
        {
            return files.FirstOrDefault(file => GetPayloadType(file) == PayloadType.DeleteComputer);
        }

        private string GetNewestFullComputerFilename(List<string> files)
        {
            // A full-computer file is a Full payload whose name contains "._xm"; any other Full
            // file does not count.
            return files.FirstOrDefault(file => file.Contains("._xm") && GetPayloadType(file) == PayloadType.Full);
        }

        private List<string> SortByCreationTimeDesc(List<string> files)
        {
            // The key is a fixed-width "yyyyMMddHHmmssffff" string, so string order matches time
            // order down to 0.1 ms.
            return  files.OrderByDescending(GetFileCreationTimeAsString).ToList();
        }

        private List<string> SortByDataTimestampDesc(List<string> files)
        {
            return files.OrderByDescending(GetDataTimestampAsString).ToList();
        }

        private string GetFileCreationTimeAsString(string file)
        {
            return this.fileNaming.GetFilenameParts(file).FileCreationTime.ToString("yyyyMMddHHmmssffff");
        }

        private string GetDataTimestampAsString(string file)
        {
            return this.fileNaming.GetFilenameParts(file).DataTimestamp.ToString("yyyyMMddHHmmssffff");
        }
    }
}
