namespace DataCentralizationDBAndDisk
{
    /// <summary>
    /// How the rows of one DataSet element in a payload are applied; written by name in its Type
    /// attribute.
    /// </summary>
    public enum DataSetType
    {
        Full,
        Insert,
        BulkDelete,
        BulkUpdate,
        BulkInsert,
        DeleteAllAndInsertAll,
    }
}
