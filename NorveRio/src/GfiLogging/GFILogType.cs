namespace GfiLogging
{
    // Same values as GFILog.GFILOG_TYPE_ERROR, _WARNING and _INFORMATION.
    public enum GFILogType
    {
        Error = 0,
        Warning = 1,
        Information = 2
    }
}
