/*
 * Builds and parses file names of the form Uid_DataTimestamp_FileCreationTime_PayloadType.
 * FileMerging relies on this scheme for group timestamps, age checks and bumping duplicate names.
 * Both timestamps use the fixed 18-digit format with invariant culture, so GetFilenameParts and
 * GetFilenameWithoutExtension round-trip a name down to ten-thousandths of a second.
 */
using System;
using System.Globalization;
using System.IO;
using static HubBetweenProducts.DataSyncUtils;

namespace DataCentralizationDBAndDisk
{
    public class FileNaming
    {
		/// <summary>
		/// The last four digits are ten-thousandths of a second; any finer part of a time is lost
		/// when it is written.
		/// </summary>
		public const string DATETIME_TO_STRING_FORMAT = "yyyyMMddHHmmssffff";

        public class FilenameParts
        {
            public string Uid;
            public DateTime DataTimestamp;
            public DateTime FileCreationTime;
            public PayloadType PayloadType;
        }

        public FilenameParts GetFilenameParts(string filename)
        {
            var parts = new FilenameParts();
            // The directory and extension are dropped before the split on '_', so the uid must not
            // contain '_'. A name with fewer than four parts throws when a missing index is read,
            // and extra parts are ignored.
            string[] filenameParts = Path.GetFileNameWithoutExtension(filename).Split('_');

            parts.Uid = filenameParts[0];
            string dateTimeToParse = filenameParts[1];
            // ParseExact throws unless the part matches the 18-digit format exactly.
            parts.DataTimestamp = DateTime.ParseExact(dateTimeToParse, DATETIME_TO_STRING_FORMAT, DateTimeFormatInfo.InvariantInfo);

            dateTimeToParse = filenameParts[2];
            parts.FileCreationTime = DateTime.ParseExact(dateTimeToParse, DATETIME_TO_STRING_FORMAT, DateTimeFormatInfo.InvariantInfo);

            // Payload type names are matched without regard to case.
            parts.PayloadType = (PayloadType)Enum.Parse(typeof(PayloadType), filenameParts[3], true);

            return parts;
        }

        public string GetFilenameWithoutExtension(FilenameParts parts)
        {
            // Writes the parts in the same order GetFilenameParts reads them.
            return string.Format("{0}_{1}_{2}_{3}", parts.Uid, parts.DataTimestamp.ToString(DATETIME_TO_STRING_FORMAT), parts.FileCreationTime.ToString(DATETIME_TO_STRING_FORMAT), parts.PayloadType);
        }

		//Just syntatics here, make us realise we can not use GetFilenameWithoutExtension() to generate a .7z file name.
		//The reason for this is the file created date cannot be less than the data timestamp.
		public string AddSevenZipExtension(string filenameWithoutExtension)
		{
			return filenameWithoutExtension + ".7z";
		}

		public string AddInternalExtension(string filenameWithoutExtension)
	    {
				// Appends the ._xm extension to a name built by GetFilenameWithoutExtension.
				return filenameWithoutExtension + "._xm";
	    }
    }
}
