namespace CommonUtils
{
    /// <summary>
    /// Shared constant values.
    /// </summary>
    internal static class ConstantUtils
    {
        public const string D_STR_EMPTY = "";
    }
}
