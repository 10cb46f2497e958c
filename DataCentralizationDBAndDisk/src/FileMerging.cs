/*
 * Groups exported XML files into merged multi-computer files and has each one saved and compressed
 * into a .7z archive. MergeSaveAndCompressIfNeeded decides whether a merge runs, splits the file
 * list into groups of the configured size and calls GetMergeFile for each group. GetMergeFile
 * builds the merged XML through MergeXmlReaderList and names it from the group's first and last
 * file timestamps, avoiding names already taken in the same call. The groups are written through
 * XmlToCompressedFile only after all of them are built. The returned map links each archive name
 * to the source files it holds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using Branding;
using DataCentralizationDBAndDisk.DBToDisk;
using static HubBetweenProducts.DataSyncUtils;
using Logging;
using PayloadType = HubBetweenProducts.DataSyncUtils.PayloadType;

namespace DataCentralizationDBAndDisk
{
	public class FileMerging
	{
		private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		private readonly FileNaming fileNaming;
		/// <summary>
		/// Supplies the table names and primary keys that MergeXmlReaderList walks; it is built
		/// with the branding table-name prefix.
		/// </summary>
		private readonly DatabaseStructure databaseStructure;
		private readonly IBranding branding;
		/// <summary>
		/// Injected writer that saves each merged XML and then compresses it into a .7z archive.
		/// </summary>
		private readonly XmlToCompressedFile xmlToCompressedFile;

		public FileMerging(XmlToCompressedFile xmlToCompressedFile)
		{
			fileNaming = new FileNaming();
			branding = BrandingFactory.Make();
			databaseStructure = new DatabaseStructure(branding.GetString(BrandingID.TableName_Prefix));
			this.xmlToCompressedFile = xmlToCompressedFile;
		}

		/// <summary>
		/// Merges and compresses file if neccessary. Comrpessed set of files is created at the end of each 'step' which is int the multiple of necessaryFilesCount amount. In this case 
		/// file or files being left alone with number of files left alone is less then necessary files amount, these files are kept alone to next cycle. Please in case of DWN service files from last period are 
		/// merged toghether.
		/// </summary>
		/// <param name="files">List of files that should be compressed</param>
		/// <param name="payloadType">Payload type. Taken from the service settings.</param>
		/// <param name="forceSend">If True method ignores compress conditions. Files are merged at the method call moment</param>
		/// <returns>List of 7zip files with lists files included in these 7zip files</returns>
		public Dictionary<string, List<string>> MergeSaveAndCompressIfNeeded(List<string> files, PayloadType payloadType, bool forceSend)
		{
			// The group size: each archive holds at most this many source files.
			int mergeFilesCount = GetMaximumCountOfFilesToMerge();
			var sevenZipFilesInfo = new Dictionary<string, List<string>>();
			try
			{
				List<FileMergingDetails> fileMergingDetailsList = new List<FileMergingDetails>();
				// A merge runs only when there are more files than the group size, when the last
				// file's creation time (read from its name) is over 300000 ms (five minutes) old,
				// or when forceSend is set. Otherwise, including for an empty list, the map comes
				// back empty and the files wait for a later call.
				if (files.Count > 0)
				{
					//XMLs got stucked in loop below coz conditions were never met - 5 files were left alone below 10 files merge
					if (files.Count > mergeFilesCount || DateTime.Now > fileNaming.GetFilenameParts(files.Last()).FileCreationTime + TimeSpan.FromMilliseconds(300000) || forceSend)
					{
						Log.Debug("Starting to merge files.");
						// Counts the files in the current group and is reset to zero each time a
						// group is closed.
						var counter = 0;
						// Holds the creation time of the group's first file, which becomes the
						// merged name's data timestamp.
						DateTime firstFileCreationTime = DateTime.Now;
						DateTime lastFileCreationTime;
						FileMergingDetails mergeFileComponents;
						List<string> mergingFiles = new List<string>();
						foreach (string fileToUpload in files)
						{
							if (counter == 0)
							{
								//get the date from the first file
								firstFileCreationTime = fileNaming.GetFilenameParts(fileToUpload).FileCreationTime;
							}
							//add file to send
							mergingFiles.Add(fileToUpload);
							Log.DebugFormat("Loading file: '{0}' for merge.", fileToUpload);

							counter++;

							// Example: with a group size of 10, 25 files give groups of 10 and 10
							// here, plus a leftover 5 handled after the loop. With the default
							// size of 1, every file is its own group.
							if (counter >= mergeFilesCount)
							{
								lastFileCreationTime = fileNaming.GetFilenameParts(fileToUpload).FileCreationTime;
								// The list of details built so far is passed in so the new name
								// can be checked against names already used in this call.
								mergeFileComponents = GetMergeFile(fileMergingDetailsList, firstFileCreationTime, lastFileCreationTime, payloadType, mergingFiles);
								fileMergingDetailsList.Add(mergeFileComponents);
								// A copy is stored because mergingFiles is cleared and reused for
								// the next group.
								sevenZipFilesInfo.Add(mergeFileComponents.FileName + ".7z", new List<string>(mergingFiles));
								Log.DebugFormat("Loaded files were merged to multi-computer file: '{0}'.", mergeFileComponents.FileName);
								counter = 0;
								mergingFiles.Clear();
							}
						}
						// The leftover group is merged as well, since the check above already
						// chose to merge. Its last time comes from files.Last(), which is that
						// group's own last file.
						if (mergingFiles.Count > 0)
						{
							lastFileCreationTime = fileNaming.GetFilenameParts(files.Last()).FileCreationTime;
							mergeFileComponents = GetMergeFile(fileMergingDetailsList, firstFileCreationTime, lastFileCreationTime, payloadType, mergingFiles);
							fileMergingDetailsList.Add(mergeFileComponents);
							sevenZipFilesInfo.Add(mergeFileComponents.FileName + ".7z", new List<string>(mergingFiles));
							Log.DebugFormat("Loaded files were merged to multi-computer file: '{0}'.", mergeFileComponents.FileName);
						}
					}
				}

				// Writing starts only after every group is merged, and follows the order in which
				// the groups were built.
				foreach (FileMergingDetails fileMergingDetails in fileMergingDetailsList)
				{
					// A failed merge returns empty content; its archive is skipped and left out of
					// the returned map, so its files stay on disk for the next cycle.
					if (!string.IsNullOrEmpty(fileMergingDetails.FileContent))
					{
						// The merged XML is saved under FileName and compressed; its key in the
						// map is FileName plus ".7z".
						xmlToCompressedFile.Save(fileMergingDetails.FileContent, fileMergingDetails.FileName);
						xmlToCompressedFile.Compress(fileMergingDetails.FileName);
						Log.DebugFormat("Created multi-computer archive: '{0}'.", fileMergingDetails.FileName + ".7z");
					}
					else
					{
						sevenZipFilesInfo.Remove(fileMergingDetails.FileName + ".7z");
					}
				}
				return sevenZipFilesInfo;
			}
			catch (Exception e)
			{
				// Errors are logged and rethrown, so the caller gets no partial map.
				Log.Error(e);
				throw;
			}
		}

		/// <summary>
		/// Returns amount of files to merge
		/// </summary>
		private int GetMaximumCountOfFilesToMerge()
		{
			// Reads an optional UploadFilesMergeCount debug setting. When it is absent the group
			// size is 1, so each file gets its own archive.
			var countOfFiles = DebugHelpFactory.Make().Get<int>(DebugHelpID.UploadFilesMergeCount);
			if (countOfFiles.Exists)
				return countOfFiles.Value;
			return 1;
		}

		/// <summary>
		/// Reads back one DataSet element's inner XML, the fragment SerializeObject writes.
		/// Failures are logged and rethrown, and the catch in MergeXmlReaderList turns them into an
		/// empty merge result.
		/// </summary>
		private static DataTable DeSerializeDataTable(string data)
		{
			XmlSerializer serializer = new XmlSerializer(typeof(DataTable));
			try
			{
				StringReader stringReader = new StringReader(data);
				return (serializer.Deserialize(stringReader)) as DataTable;
			}
			catch (Exception e)
			{
				Log.Error(e);
				throw;
			}
		}

		/// <summary>
		/// Like DataTableSerializer.Serialize, this cuts the text to start at the first
		/// &lt;DataTable&gt; element so it can sit inside the merged document. It does not replace
		/// control-character references.
		/// </summary>
		private static string SerializeObject<T>(T toSerialize)
		{
			XmlSerializer xmlSerializer = new XmlSerializer(toSerialize.GetType());
			StringWriter textWriter = new StringWriter();
			xmlSerializer.Serialize(textWriter, toSerialize);
			string serializedContent = textWriter.ToString();
			int firstOccurance = serializedContent.IndexOf(@"<DataTable>");
			serializedContent = serializedContent.Substring(firstOccurance);
			return serializedContent;
		}

		/// <summary>
		/// Builds one merged file's content and full path. The uid comes from the first file's
		/// transfer details, the data timestamp from the group's first file and the creation time
		/// from its last file, all under the merged-files directory.
		/// </summary>
		private FileMergingDetails GetMergeFile(List<FileMergingDetails> fileMergingDetailsList, DateTime firstFileCreationTime, DateTime lastFileCreationTime, PayloadType payloadType, List<string> fileList)
		{
			FileMergingDetails fileMergingDetails = new FileMergingDetails();
			FileNaming.FilenameParts filenameParts = new FileNaming.FilenameParts();

			// Empty content here marks a failed merge, which the caller skips.
			fileMergingDetails.FileContent = MergeXmlReaderList(fileList);

			filenameParts.Uid = GetDataCentralizationTransferDetails(fileList[0]).CentralManagementAgentUid;

			filenameParts.PayloadType = payloadType;
			filenameParts.DataTimestamp = firstFileCreationTime;
			filenameParts.FileCreationTime = lastFileCreationTime;

			NonConfigurableProductDirectory nonConfigurableProductDirectory = new NonConfigurableProductDirectory();
			string path = nonConfigurableProductDirectory.Get(NonConfigurableProductDirectoryID.LocalDB_PathOfMergedFiles) + fileNaming.GetFilenameWithoutExtension(filenameParts);
			fileMergingDetails.FileName = IncrementFileNameIfDuplicate(fileMergingDetailsList, path);

			return fileMergingDetails;
		}

		/// <summary>
		/// Moves the creation time forward by 1 ms until no earlier group in this call uses the
		/// name. Because the format keeps ten-thousandths, a creation part ending in 0000 becomes
		/// 0010. Only names in the given list are checked, not files on disk.
		/// </summary>
		internal string IncrementFileNameIfDuplicate(List<FileMergingDetails> fileMergingDetailsList, string fileName)
		{
			string inputFileName = fileName;
			while (fileMergingDetailsList.Exists(x => x.FileName == fileName))
			{
				fileName = DuplicateFilename_GetNameOfNewFile(fileName);
			}
			if (inputFileName != fileName)
			{
				Log.WarnFormat("Two files should have had the same name {0}. New name {1} used for one of the files.", inputFileName, fileName);
			}
			return fileName;
		}

		/// <summary>
		/// Rebuilds the name from its parsed parts with the creation time 1 ms later and keeps the
		/// original directory. If the rebuilt name still equals the input, an exception is thrown,
		/// which stops the loop in IncrementFileNameIfDuplicate from running forever.
		/// </summary>
		private string DuplicateFilename_GetNameOfNewFile(string nameOfExistingFile)
		{
			FileNaming.FilenameParts filenameParts = fileNaming.GetFilenameParts(nameOfExistingFile);
			filenameParts.FileCreationTime = filenameParts.FileCreationTime.AddMilliseconds(1);
			var outputFileWithoutFormat = fileNaming.GetFilenameWithoutExtension(filenameParts);
			string output = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(nameOfExistingFile), outputFileWithoutFormat);
			if (nameOfExistingFile == output)
			{
				string error = string.Format("Could not create a file name which does not conflict with {0}.", nameOfExistingFile);
				Log.Error(error);
				throw new Exception(error);
			}
			else
			{
				return output;
			}
		}

		/// <summary>
		/// Merges the files table by table. For each table in the database structure, each file's
		/// DataSet elements are grouped by their Type attribute. The first table seen for a type is
		/// kept, and rows from later tables are appended to it. Non-BulkDelete rows whose primary
		/// key is already present are skipped, so the earliest file in the list wins. Any exception
		/// yields an empty string instead of a partial document.
		/// </summary>
		private string MergeXmlReaderList(List<string> fileList)
		{
			string mergedTables = string.Empty;
			string mergedFiles = string.Empty;
			try
			{
				foreach (string tableName in databaseStructure.GetTableNames())
				{
					string primaryKeyName = databaseStructure.GetTablePrimaryKey(tableName).Name;
					List<DataSetDetails> details = new List<DataSetDetails>();

					foreach (string file in fileList)
					{
						// Each file is opened again for every table, and files without this table
						// are skipped.
						XmlNode node = XmlReaderToXmlNode.GetNode(XmlReader.Create(file), "Table", "Name", tableName);
						if (node == null) continue;

						foreach (XmlNode xmlNode in node.SelectNodes("DataSet"))
						{
							// Enum.Parse throws on an unknown Type value, which makes the whole
							// merge return empty.
							DataSetType datasetType = (DataSetType)Enum.Parse(typeof(DataSetType), xmlNode.SelectSingleNode("@Type").InnerText);
							DataTable zippedData = DeSerializeDataTable(xmlNode.InnerXml);
							if (zippedData == null) continue;
							DataSetDetails dataSetDetailsFound = details.Find(d => d.DatasetType == datasetType);
							if (dataSetDetailsFound == null)
							{
								details.Add(new DataSetDetails { DatasetType = datasetType, DataTable = zippedData });
								dataSetDetailsFound = details.Find(d => d.DatasetType == datasetType);
								// The first table found for each type other than BulkDelete gets its
								// primary key set, so that Rows.Contains can be used for de-duplication below.
								if (datasetType != DataSetType.BulkDelete)
									dataSetDetailsFound.DataTable.PrimaryKey = new DataColumn[] { dataSetDetailsFound.DataTable.Columns[primaryKeyName] };
								continue;
							}

							foreach (DataRow row in zippedData.Rows)
							{
								// BulkDelete rows are all appended with no key check, because that
								// table gets no primary key.
								if (datasetType == DataSetType.BulkDelete)
								{
									dataSetDetailsFound.DataTable.ImportRow(row);
									continue;
								}
								// Example: if the first file has a row with key 5 and a later file
								// also has key 5, only the first file's row is kept.
								if (!dataSetDetailsFound.DataTable.Rows.Contains(row[primaryKeyName]))
								{
									dataSetDetailsFound.DataTable.ImportRow(row);
								}
							}
						}
					}
					// Types and tables without rows produce no XML, so a table that is empty in
					// every file is left out of the output.
					mergedTables += EnvelopTableInXml(tableName, EnvelopDataSetDetailsListInXml(details));
				}

				// The header is the first file's transfer details, with the first computer entry
				// of each other file appended.
				DataCentralizationTransferDetails headerDataCentralizationTransferDetails = GetDataCentralizationTransferDetails(fileList[0]);
				for (int index = 1; index < fileList.Count(); index++)
				{
					headerDataCentralizationTransferDetails.Computers.Add(GetDataCentralizationTransferDetails(fileList[index]).Computers.FirstOrDefault());
				}

				// Layout: the XML declaration, the <Data> root, the serialized header, then
				// <Tables> holding every merged Table element.
				mergedFiles = string.Format(
					"<?xml version=\"1.0\" encoding=\"utf-16\"?>{0}" +
					"<Data>{0}" +
						"{1}{0}" +
						"<Tables>{0}" +
							"{2}{0}" +
						"</Tables>{0}" +
						"</Data>", Environment.NewLine, ObjectAndXmlSerializer.ToXml(headerDataCentralizationTransferDetails), mergedTables);


			}
			catch (Exception e)
			{
				Log.Error(string.Format("error with file: {0}", fileList.ToString()), e);
				mergedFiles = string.Empty;
			}

			return mergedFiles;
		}

		private string EnvelopDataSetDetailsListInXml(List<DataSetDetails> dataSetDetailsList)
		{
			string tableEnvelopedInXml = string.Empty;

			foreach (DataSetDetails dataSetDetails in dataSetDetailsList)
			{
				tableEnvelopedInXml += EnvelopDataTableInXml(dataSetDetails.DataTable, dataSetDetails.DatasetType);
			}
			return tableEnvelopedInXml;
		}

		/// <summary>
		/// Returns an empty string for empty content, so no empty Table element is written.
		/// </summary>
		private string EnvelopTableInXml(string tableName, string content)
		{
			string tableEnvelopedInXml = string.Empty;

			if (!string.IsNullOrEmpty(content))
			{
				tableEnvelopedInXml = string.Format("<Table Name='{0}'>", tableName) + Environment.NewLine;
				tableEnvelopedInXml += content;
				tableEnvelopedInXml += "</Table>" + Environment.NewLine;
			}
			return tableEnvelopedInXml;
		}

		/// <summary>
		/// Only tables with at least one row are written, each as a DataSet element tagged with its
		/// type name.
		/// </summary>
		private string EnvelopDataTableInXml(DataTable table, DataSetType dataSetType)
		{
			string tableEnvelopedInXml = string.Empty;
			if (table.Rows.Count > 0)
			{
				tableEnvelopedInXml = string.Format("<DataSet Type='{0}'>", dataSetType) + Environment.NewLine;
				tableEnvelopedInXml += SerializeObject(table) + Environment.NewLine;
				tableEnvelopedInXml += "</DataSet>" + Environment.NewLine;
			}
			return tableEnvelopedInXml;
		}

		/// <summary>
		/// Reads a file's DataCentralizationTransferDetails element and turns it back into an
		/// object. It supplies the merged name's uid and the header.
		/// </summary>
		private DataCentralizationTransferDetails GetDataCentralizationTransferDetails(string fileName)
		{
			return ObjectAndXmlSerializer.FromXml<DataCentralizationTransferDetails>(XmlReaderToXmlNode.GetNode(XmlReader.Create(fileName), "DataCentralizationTransferDetails").OuterXml);
		}
	}
}
