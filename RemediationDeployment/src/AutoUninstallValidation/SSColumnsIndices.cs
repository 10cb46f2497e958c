namespace AutoUninstallValidation
{
    /// <summary>
    /// The columns of the scheduled scans list, numbered in the order the designer adds them.
    /// </summary>
    internal enum SSColumnsIndices
    {
        Target = 0,
        Profile = 1,
        Deploys = 2,
        Description = 3
    }

    /// <summary>
    /// The sort arrows' positions in imageListSS (upArrow.ico and downArrow.ico).
    /// </summary>
    internal static class SortArrowIndexs
    {
        public const int Ascending = 3;
        public const int Descending = 4;
    }
}
