/*
 * Maps job, download, computer, operation and status states to icon index numbers, with NoIcon as
 * -1 and all other members non-negative.
 */
namespace RemediationJobs.Utils
{
    public enum IconIndices
    {
        NoIcon = -1,

        JobPending = 1,
        JobRunning = 6,
        /// <summary>
        /// Members are not listed in numeric order, e.g. JobRescheduled is 2 while JobComplete is
        /// 0.
        /// </summary>
        JobRescheduled = 2,
        JobComplete = 0,
        JobCompletedWithErrors = 15,

        Downloads = 27,
        DownloadRunning = 24,
        DownloadComplete = 25,
        DownloadFailed = 26,

        DeploymentTime = 2,

        Computer = 4,

        CompStatuses = 13,
        CompStatusRunning = 8,
        CompStatusComplete = 9,
        CompStatusFailed = 10,

        Computers = 3,

        /// <summary>
        /// Several names share one value, such as both install types at 17 and JobRescheduled with
        /// DeploymentTime at 2; Enum.ToString and Enum.GetName may return any of the names sharing
        /// a value, so compare values rather than names.
        /// </summary>
        OpTypePatchInstall = 17,
        OpTypeSPInstall = 17,
        OpTypePatchUninstall = 18,
        OpTypeSPUninstall = 18,

        OpTypeCustomSoftware = 19,
        OpTypeApplicationUninstall = 20,

        OpTypeAuxiliaryFile = 29,
        OpTypeNonMsPatch = 30,
        OpTypeMalware = 31,

        OpStatusPending = 37,
        /// <summary>
        /// The operation statuses Downloading, Complete and Failed reuse the download indices 24 to
        /// 26.
        /// </summary>
        OpStatusDownloading = 24,
        OpStatusComplete = 25,
        OpStatusFailed = 26,

        Patch = 5,
        Running = 6,

        StatusBase = 7,
        StatusPlay = 8,
        StatusCheck = 9,
        StatusError = 10,
        StatusWarning = 11,
        StatusFiles = 12,
        Status = 13,
        Canceled = 14,
        DoneWithErrors = 15,
        Failed = 16,

        PatchPending = 8,
        PatchCompleted = 9,
        PatchFailed = 16,

        PatchInstall = 17,
        PatchUnInstall = 18,

        SoftInstall = 19,
        SoftUnInstall = 20,

        DownloadErrors = 21,

        SortAscending = 22,
        SortDescending = 23
    }
}
