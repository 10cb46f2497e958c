using System.IO;

namespace Branding
{
    /// <summary>
    /// Fixed folders under the product's base folder, each returned with a trailing separator and
    /// created when missing. IDs that one job writes and another reads share a folder.
    /// </summary>
    public class NonConfigurableProductDirectory
    {
        public string Get(NonConfigurableProductDirectoryID id)
        {
            string directory = ProductBranding.GetBaseDirectory() + GetSubdirectory(id);
            Directory.CreateDirectory(directory);
            return directory;
        }

        private static string GetSubdirectory(NonConfigurableProductDirectoryID id)
        {
            switch (id)
            {
                // Data sync outbox: DBToDisk writes here, merging and upload read here.
                case NonConfigurableProductDirectoryID.DataDirectory:
                case NonConfigurableProductDirectoryID.MachineData:
                case NonConfigurableProductDirectoryID.LocalDB_PathOfMergedFiles:
                case NonConfigurableProductDirectoryID.SYNCHRONIZATION_REPOSITORY:
                    return "DataSync" + Path.DirectorySeparatorChar;
                // Central side: the receiver saves uploads here, the monitor imports them.
                case NonConfigurableProductDirectoryID.CENTRAL_PRIVATE:
                case NonConfigurableProductDirectoryID.DataCentralizationInbox:
                    return "DataCentralization" + Path.DirectorySeparatorChar;
                case NonConfigurableProductDirectoryID.Dashboard:
                case NonConfigurableProductDirectoryID.NSS_SQL_FOLDER:
                    return "Dashboard" + Path.DirectorySeparatorChar;
                case NonConfigurableProductDirectoryID.DataReports:
                    return "Reports" + Path.DirectorySeparatorChar;
                default:
                    return "";
            }
        }
    }
}
