/*
 * Holds one merged file's XML content and its full path without extension; empty content marks a
 * failed merge.
 */
namespace DataCentralizationDBAndDisk
{
	public class FileMergingDetails
	{
		public string FileContent;
		public string FileName;
	}
}
