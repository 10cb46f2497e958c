namespace Utils
{
    /// <summary>
    /// Access is 0, so an unset value means Access.
    /// </summary>
    public enum DBType
    {
        /// <summary>
        /// MS Access database type
        /// </summary>
        Access = 0,
        /// <summary>
        /// SQL database type
        /// </summary>
        SQL = 1,
    }

}
