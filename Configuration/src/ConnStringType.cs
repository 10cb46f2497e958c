namespace Configuration
{
    /// <summary>
    /// This enum contains various constants referring to the type of connection string.
    /// </summary>
    public enum ConnStringType
    {
        /// <summary>
        /// OleDB and OleDb differ only in case but are distinct values, 1 and 0.
        /// </summary>
        SqlClient, OleDB, EntityFramework,
        // Names newer callers use; both hand the string to SqlConnection or Entity Framework.
        Db = SqlClient, OleDb = SqlClient
    }
}
