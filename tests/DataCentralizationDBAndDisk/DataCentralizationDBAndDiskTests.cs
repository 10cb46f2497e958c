/*
 * Tests the code that turns scan data into compressed payload files for upload. DBToDisk writes a
 * delete-all marker, FileProcessor merges waiting ._xm payloads into .7z archives, deletes
 * superseded files and orders pickup, and XmlToCompressedFile packs and unpacks through a 7za
 * link. Every test works in the machine-data folder, which the constructor and Dispose both empty.
 * The constructor also registers AgentDirectories with the IocContainer, which is why the class is
 * in that collection. A maintenance structure file describing one Computer table is written only
 * when none exists, and Dispose removes it only in that case.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Branding;
using DataCentralizationDBAndDisk;
using DataCentralizationDBAndDisk.DBToDisk;
using Dependency;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using Xunit;
using static HubBetweenProducts.DataSyncUtils;

namespace Tests.DataCentralizationDBAndDisk
{
    /// <summary>
    /// The scan database as the code sees it: answers each query from the given functions and keeps
    /// the statements it is given. No value is bound as an OleDb parameter, which Mono lacks.
    /// </summary>
    public class ScanDatabase : ISqlGateway
    {
        /// <summary>
        /// Each SQL text passed to ExecuteNonQuery, in call order; nothing is run.
        /// </summary>
        public readonly List<string> Statements = new List<string>();
        /// <summary>
        /// The default answer to a scalar query is null, which GetField turns into default(T), for
        /// example 0 for int and null for string.
        /// </summary>
        public Func<string, object> Fields = sql => null;
        public Func<string, DataTable> Tables = sql => new DataTable();

        public string GetCString() => "";
        /// <summary>
        /// Wraps the one table that Tables returns in a new DataSet; the parameters are ignored.
        /// </summary>
        public DataSet GetDataSet(string sqlQuery, params OleDbParameter[] parameters) { var set = new DataSet(); set.Tables.Add(Tables(sqlQuery)); return set; }
        public int ExecuteNonQuery(string sqlQuery, params OleDbParameter[] parameters) { Statements.Add(sqlQuery); return 0; }
        /// <summary>
        /// If Fields returns an object of a type other than T, the cast throws
        /// InvalidCastException.
        /// </summary>
        public T GetField<T>(string sqlQuery, string fieldName = "", params OleDbParameter[] parameters) => (T)(Fields(sqlQuery) ?? default(T));
        /// <summary>
        /// A single GetField call with the parameters dropped; there is no retry.
        /// </summary>
        public T GetFieldRetryOnDeadlock<T>(string sqlQuery, string fieldName = "", params OleDbParameter[] parameters) => GetField<T>(sqlQuery, fieldName);
    }

    /// <summary>
    /// The agent folder whose PatchManagement folder holds 7za.exe: the machine's 7-Zip (Debian's
    /// p7zip-full) linked under the name the code runs.
    /// </summary>
    public class AgentDirectories : IProductDirectories
    {
        /// <summary>
        /// Created once, when the class is first used, so all tests share one temporary agent
        /// folder.
        /// </summary>
        public static readonly string AgentDir = MakeAgentDir();

        private static string MakeAgentDir()
        {
            // A random name under the temp folder; the trailing slash lets callers append
            // PatchManagement and file names by plain concatenation.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "/";
            Directory.CreateDirectory(dir + "PatchManagement");
            // WaitForExit makes sure the link exists before the folder is returned to callers.
            Process.Start(new ProcessStartInfo("ln", "-s /usr/bin/7za \"" + dir + "PatchManagement/7za.exe\"") { UseShellExecute = false }).WaitForExit();
            return dir;
        }

        public string GetAgentAppDir() => AgentDir;
        /// <summary>
        /// Only the agent folder is provided; each of these members throws NotSupportedException.
        /// </summary>
        public string GetDataGraphicsDir() => throw new NotSupportedException();
        public string GetDataGraphicsHeaderLogoFilePath() => throw new NotSupportedException();
        public string GetDataGraphicsFooterLogoFilePath() => throw new NotSupportedException();
        public string GetDataReportsDir() => throw new NotSupportedException();
    }

    [Collection("IocContainer")]
    public class DataCentralizationDBAndDiskTests : IDisposable
    {
        /// <summary>
        /// The folder where payloads and markers are written; it is emptied before and after each
        /// test.
        /// </summary>
        private static readonly string DataSync = new NonConfigurableProductDirectory().Get(NonConfigurableProductDirectoryID.MachineData);
        /// <summary>
        /// A bare file name made from the branding's table-name prefix, so it resolves against the
        /// working directory.
        /// </summary>
        private static readonly string Structure = BrandingFactory.Make().GetString(BrandingID.TableName_Prefix) + "toolcfg_maintenance.xml";
        /// <summary>
        /// True only when this test created the structure file, so Dispose leaves alone a file that
        /// was already there.
        /// </summary>
        private readonly bool structureWritten;
        private readonly FileNaming naming = new FileNaming();
        /// <summary>
        /// Shared by the tests both to build payloads and to unpack archives for checking; it runs
        /// the 7za link in the shared agent folder.
        /// </summary>
        private readonly XmlToCompressedFile compressor = new XmlToCompressedFile(new TextFileWriter(), new ProcessStarter(), new FileManagement(), AgentDirectories.AgentDir + "PatchManagement\\");

        public DataCentralizationDBAndDiskTests()
        {
            // Registered before any code under test asks the container for product directories.
            IocContainer.Register<IProductDirectories, AgentDirectories>();
            // Removes files left by earlier runs, so each test's Assert.Single sees only its own
            // output.
            foreach (string file in Directory.GetFiles(DataSync))
            {
                File.Delete(file);
            }
            // The database structure file the installer lays down, holding the one table used here.
            structureWritten = !File.Exists(Structure);
            if (structureWritten)
            {
                File.WriteAllText(Structure, "<tables><table name='Computer'><fields><field name='ComputerID' primaryKey='1' /><field name='Name' /></fields></table></tables>");
            }
        }

        public void Dispose()
        {
            foreach (string file in Directory.GetFiles(DataSync))
            {
                File.Delete(file);
            }
            if (structureWritten)
            {
                File.Delete(Structure);
            }
        }

        /// <summary>
        /// Builds a path without an extension from the FileNaming scheme, with the data time and
        /// the creation time both set minutesAgo before now. For example, Name("7", 60, Full) names
        /// an hour-old full payload for uid 7. Callers add ._xm or .7z.
        /// </summary>
        private string Name(string uid, int minutesAgo, PayloadType payloadType, string directory = null) =>
            (directory ?? DataSync) + naming.GetFilenameWithoutExtension(new FileNaming.FilenameParts
            {
                Uid = uid, DataTimestamp = DateTime.Now.AddMinutes(-minutesAgo), FileCreationTime = DateTime.Now.AddMinutes(-minutesAgo), PayloadType = payloadType
            });

        [Fact]
        public void AMarkerToDeleteAllComputersSupersedesWaitingPayloadsAndUnpacksEmpty()
        {
            // An hour-old uncompressed full payload that the marker must supersede.
            string waiting = Name("7", 60, PayloadType.Full) + "._xm";
            File.WriteAllText(waiting, "<Data />");

            new DBToDisk(new ScanDatabase(), @"CORP\ann", null, null, new OverviewHistoryRetentionPolicy()).PutDeleteAllComputers("site1");

            // A single file here shows that the waiting ._xm payload was removed and only the
            // marker is left.
            string marker = Assert.Single(Directory.GetFiles(DataSync));
            Assert.StartsWith("site1_", Path.GetFileName(marker));
            Assert.EndsWith("_DeleteAll.7z", marker);
            // The marker archive holds one entry, and that entry is empty.
            string unpacked = Assert.Single(compressor.Decompress(marker, DataSync + "unpacked"));
            Assert.Equal("", File.ReadAllText(unpacked));
            Directory.Delete(DataSync + "unpacked", true);
        }

        [Fact]
        public void APayloadOfADataSetIsMergedForUploadCompressedAndReadBack()
        {
            // A one-row table with the same columns as the Computer table in the structure file.
            var table = new DataTable("Computer");
            table.Columns.Add("ComputerID", typeof(long));
            table.Columns.Add("Name", typeof(string));
            table.Rows.Add(7L, "pc7");
            var header = new StringWriter();
            new XmlSerializer(typeof(DataCentralizationTransferDetails)).Serialize(header, new DataCentralizationTransferDetails
            {
                User = @"CORP\ann", PayloadType = PayloadType.Full, CentralManagementAgentUid = "site1",
                Computers = new List<ComputerDetails> { new ComputerDetails { ComputerID = 7, Checksum = new List<ChecksumDetails>() } }
            });
            // Cuts off the XML declaration the serializer writes, so the header can be embedded
            // inside <Data>.
            string headerXml = header.ToString().Substring(header.ToString().IndexOf("<DataCentralizationTransferDetails"));
            string payload = Name("7", 1, PayloadType.Full);
            // Save writes payload plus ._xm, which is the pattern the merge below collects.
            compressor.Save("<Data>" + headerXml + "<Tables><Table Name='Computer'><DataSet Type='Full'>" + new DataTableSerializer().Serialize(table) + "</DataSet></Table></Tables></Data>", payload);

            // The result maps each archive path to the ._xm files merged into it.
            var archives = new FileProcessor(new FileManagement(), DataSync, compressor)
                .MergeAndSaveFilesByType(Directory.GetFiles(DataSync, "*._xm").ToList(), PayloadType.Full, true);

            var archive = Assert.Single(archives);
            Assert.Equal(new[] { payload + "._xm" }, archive.Value);
            Assert.StartsWith("site1_", Path.GetFileName(archive.Key));
            string merged = Assert.Single(compressor.Decompress(archive.Key, DataSync + "merged"));
            // Finds, in the unpacked file, the DataSet element whose Type attribute is Full.
            XmlNode dataSet = XmlReaderToXmlNode.GetNode(XmlReader.Create(merged), "DataSet", "Type", "Full");
            DataTable readBack = new DataTableSerializer().Deserialize(dataSet.InnerXml);
            Assert.Equal(new object[] { 7L, "pc7" }, readBack.Rows.Cast<DataRow>().Single().ItemArray);
            Directory.Delete(DataSync + "merged", true);
        }

        // A payload whose data cannot be merged gives no archive, so it is not named for upload and
        // stays on disk.
        [Fact]
        public void APayloadThatCannotBeMergedIsNotListedForUpload()
        {
            var header = new StringWriter();
            new XmlSerializer(typeof(DataCentralizationTransferDetails)).Serialize(header, new DataCentralizationTransferDetails
            {
                User = @"CORP\ann", PayloadType = PayloadType.Full, CentralManagementAgentUid = "site1",
                Computers = new List<ComputerDetails> { new ComputerDetails { ComputerID = 7, Checksum = new List<ChecksumDetails>() } }
            });
            string headerXml = header.ToString().Substring(header.ToString().IndexOf("<DataCentralizationTransferDetails"));
            string payload = Name("7", 1, PayloadType.Full);
            // The text "no table" in place of a serialized table is what makes the data impossible
            // to merge.
            compressor.Save("<Data>" + headerXml + "<Tables><Table Name='Computer'><DataSet Type='Full'>no table</DataSet></Table></Tables></Data>", payload);

            var archives = new FileProcessor(new FileManagement(), DataSync, compressor)
                .MergeAndSaveFilesByType(Directory.GetFiles(DataSync, "*._xm").ToList(), PayloadType.Full, true);

            Assert.Empty(archives);
            Assert.True(File.Exists(payload + "._xm"));
        }

        [Fact]
        public void NewerPayloadsSupersedeOlderOnesAndMarkersArePickedUpFirst()
        {
            // A private folder, so the pickup order is not mixed with files in machine-data.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "/";
            Directory.CreateDirectory(folder);
            // Ages in minutes: for uid 5 the differential (50) is older than the full (40); for
            // uid 6 the full (50) predates the DeleteComputer (30); the delete-all is the oldest
            // (60); and uid 7's full .7z (20) stands alone.
            string olderDifferential = Name("5", 50, PayloadType.Differential, folder) + "._xm";
            string full = Name("5", 40, PayloadType.Full, folder) + "._xm";
            string fullBeforeDelete = Name("6", 50, PayloadType.Full, folder) + "._xm";
            string deleteComputer = Name("6", 30, PayloadType.DeleteComputer, folder) + ".7z";
            string deleteAll = Name("site1", 60, PayloadType.DeleteAll, folder) + ".7z";
            string data = Name("7", 20, PayloadType.Full, folder) + ".7z";
            foreach (string file in new[] { olderDifferential, full, fullBeforeDelete, deleteComputer, deleteAll, data })
            {
                File.WriteAllText(file, "");
            }
            var processor = new FileProcessor(new FileManagement(), folder, compressor);

            // The expected result is that the older differential and uid 6's full payload are
            // deleted while the newer files and the markers stay.
            processor.DeleteSupersededFiles();

            Assert.Equal(new[] { full, deleteComputer, deleteAll, data }.OrderBy(f => f), Directory.GetFiles(folder).OrderBy(f => f));
            // The delete-all marker comes first and the DeleteComputer marker after the data
            // archive; the ._xm file is not listed.
            Assert.Equal(new[] { deleteAll, data, deleteComputer }, processor.GetFilesInPickupOrder());
            Directory.Delete(folder, true);
        }

        [Fact]
        public void APayloadThatCannotBePackedStaysOnDisk()
        {
            string payload = Name("7", 1, PayloadType.Full);
            compressor.Save("<Data />", payload);
            // A directory with the archive's name stops Compress from writing the archive.
            Directory.CreateDirectory(payload + ".7z");

            Assert.Throws<IOException>(() => compressor.Compress(payload));

            // The failed pack leaves the uncompressed payload in place.
            Assert.True(File.Exists(payload + "._xm"));
            Directory.Delete(payload + ".7z");
        }
    }
}
