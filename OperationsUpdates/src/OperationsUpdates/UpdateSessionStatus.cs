namespace OperationsUpdates
{
    /// <summary>
    /// The status numbers of an update session in updatehistory.xml (as SessionStatus numbers
    /// them), under the names the history page compares a session's status text with.
    /// </summary>
    public static class UpdateSessionStatus
    {
        public const int Done = (int)SessionStatus.Done;
        public const int DoneWithErrors = (int)SessionStatus.DoneWErr;
        public const int Failed = (int)SessionStatus.SessionFailed;
        public const int Canceled = (int)SessionStatus.Canceled;
        public const int Postponed = (int)SessionStatus.Postponed;
    }
}
