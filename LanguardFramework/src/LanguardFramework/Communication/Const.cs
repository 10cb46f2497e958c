namespace LanguardFramework.Communication
{
    /// <summary>
    /// Win32 CreateNamedPipe open and pipe modes used by the scan status pipe.
    /// </summary>
    static class Const
    {
        public const uint PIPE_ACCESS_INBOUND = 0x00000001;
        public const uint PIPE_ACCESS_OUTBOUND = 0x00000002;
        public const uint PIPE_TYPE_MESSAGE = 0x00000004;
        public const uint PIPE_READMODE_MESSAGE = 0x00000002;
    }
}
