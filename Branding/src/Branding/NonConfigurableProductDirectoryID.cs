namespace Branding
{
    public enum NonConfigurableProductDirectoryID
    {
        Base,
        ProductDirectory,
        DataFolder,
        CMOP,
        Executables,
        DataDirectory,
        MachineData,
        LocalDB_PathOfMergedFiles,
        SYNCHRONIZATION_REPOSITORY,
        CENTRAL_PRIVATE,
        DataCentralizationInbox,
        Dashboard,
        NSS_SQL_FOLDER,
        DataReports,
    }
}
