/*
 * Handles one received archive per call. Its file name is split into a payload type and an id.
 * Marker types delete data through ComputerManager after the sender's site status is checked in
 * the agent table. Any other type is unpacked into a folder beside the archive, and each extracted
 * file is imported with XmlToDB. The archive is deleted after either path, and the outcome goes
 * back as a ResultOfPickupFile.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using DataCentralizationDBAndDisk.DBToDisk;
using Dependency;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using Logging;
using ScanResultsDatabase.Queries;
using static HubBetweenProducts.DataSyncUtils;

namespace DataCentralizationDBAndDisk.DiskToDB
{
    /// <summary>
    /// Imports the archives that sites send. A data archive is unpacked and each payload it holds
    /// goes through XmlToDB; a marker archive's name alone says what to delete, which is done only
    /// for a registered site.
    /// </summary>
    public class DiskToDB
    {
        /// <summary>
        /// This is the site status that allows a delete; with any other status a marker does
        /// nothing, though the marker archive is still deleted.
        /// </summary>
        private const int IDS_Registered = 0;
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly ISqlGateway sqlGateway;
        private readonly IFileManagement fileManagement = new FileManagement();
        private readonly FileNaming fileNaming = new FileNaming();
        private readonly XmlToCompressedFile xmlToCompressedFile;

        public DiskToDB(ISqlGateway sqlGateway)
        {
            this.sqlGateway = sqlGateway;
            // XmlToCompressedFile appends "7za.exe" straight to this folder, so the folder path
            // has to end in a separator.
            var executableDir = IocContainer.Resolve<IProductDirectories>().GetAgentAppDir() + "PatchManagement\\";
            xmlToCompressedFile = new XmlToCompressedFile(new TextFileWriter(), new ProcessStarter(), fileManagement, executableDir);
        }

        /// <summary>
        /// The archive is deleted once it has been handled; one that cannot be unpacked stays for
        /// the next pickup.
        /// </summary>
        public ResultOfPickupFile PickupFile(string fileName)
        {
            Log.DebugFormat(">> {0}", fileName);
            FileNaming.FilenameParts parts = fileNaming.GetFilenameParts(fileName);
            // The list starts empty, so marker payloads that add no computer still return a usable
            // list.
            var result = new ResultOfPickupFile { PayloadType = parts.PayloadType, ComputerIDList = new List<long>() };
            var centralManagementAgentTable = new CentralManagementAgentTable(sqlGateway);
            var computerManager = new ComputerManager(sqlGateway);
            switch (parts.PayloadType)
            {
                case PayloadType.DeleteAll:
                    result.CentralManagementAgentUid = parts.Uid;
                    if (centralManagementAgentTable.GetSiteStatusFromSiteUid(parts.Uid) == IDS_Registered)
                    {
                        computerManager.DeleteAll(parts.Uid, false);
                    }
                    break;
                case PayloadType.DeleteComputer:
                    if (centralManagementAgentTable.GetSiteStatusFromComputerID(parts.Uid) == IDS_Registered)
                    {
                        // The id is parsed only after the status check; if it is not a number,
                        // long.Parse throws and the archive is not deleted.
                        computerManager.DeleteComputer(long.Parse(parts.Uid));
                        result.ComputerIDList.Add(long.Parse(parts.Uid));
                    }
                    break;
                case PayloadType.DeleteScans:
                    if (centralManagementAgentTable.GetSiteStatusFromScansUid(parts.Uid) == IDS_Registered)
                    {
                        computerManager.DeleteScans(parts.Uid);
                    }
                    break;
                default:
                    string directory = Path.Combine(Path.GetDirectoryName(fileName), Path.GetFileNameWithoutExtension(fileName));
                    foreach (string xmlFile in xmlToCompressedFile.Decompress(fileName, directory))
                    {
                        // Each import replaces result, so with several payloads the last one's
                        // result is returned; an archive with no files returns the result built
                        // from the name.
                        result = new XmlToDB(sqlGateway, xmlFile).Import();
                    }
                    // If an import throws, this is skipped, so the unpacked folder stays as well
                    // as the archive.
                    Directory.Delete(directory, true);
                    break;
            }

            fileManagement.Delete(fileName);
            Log.DebugFormat("<< {0}", fileName);
            return result;
        }
    }
}
