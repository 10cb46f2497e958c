/*
 * Shared download-related definitions: ranking enums, status and image-list indexes, row field
 * positions, list column order, selection actions, and a fixed-layout struct for data exchanged
 * with unmanaged code. Several enums use -1 as an NA value that sits outside their valid range.
 */
using System;
using System.Runtime.InteropServices;

namespace OperationsDownloads.Utils
{
    /// <summary>
    /// Lower values mean higher priority (High is 0, Low is 2), so an ascending sort lists High
    /// first.
    /// </summary>
    internal enum Priority
    {
        NA = -1,
        Low = 2,
        Normal = 1,
        High = 0
    }

    /// <summary>
    /// Uses the same inverted order as Priority: Critical is 0, Important is 1 and Medium is 2.
    /// </summary>
    internal enum Severity
    {
        NA = -1,
        Medium = 2,
        Important = 1,
        Critical = 0
    }

    internal enum Status
    {
        NA = -1,
        Pending = 0, 
        Paused = 1,
        Downloading = 2,
        Downloaded = 3,
        Canceled = 4,
        Failed = 5
    }

    /// <summary>
    /// The same states are numbered differently than in Status, so a Status value cannot be cast
    /// straight to an ImageIndex: Downloading is 2 in Status but 0 here.
    /// </summary>
    internal enum ImageIndex 
    { 
        NA = -1,
        Downloading = 0, 
        Downloaded = 1,
        Pending = 2, 
        Paused = 3,
        Canceled = 4,
        Failed = 5
    }

    /// <summary>
    /// Fixed positions 0 through 16 of the fields in a row; reordering them changes which field
    /// each index reads.
    /// </summary>
    internal enum DbFiledIndex
    {
        NA = -1,
        BID = 0,
        Severity = 1,
        Priority = 2,
        Status = 3,
        Progress = 4,
        Title = 5,
        QNumber = 6,
        DatePosted = 7,
        URL = 8,
        FileName = 9,
        FileSize = 10,
        FileDigest = 11,
        CompletedTimestamp = 12,
        UrlInfo = 13,
        AddedTimestamp = 14,
        Language = 15,
        Type = 16
    }

    /// <summary>
    /// Marshaled in declaration order; each byte array is laid out inline as 1024 bytes after the
    /// five Int32 fields.
    /// </summary>
    public struct TDownloadsPipeBuffer
    {
        public Int32 nIsNew;
        public Int32 nStatus;
        public Int32 nPriority;
        public Int32 nProgress;
        public Int32 result_dwResult;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
        public byte[] strFileDigest;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
        public byte[] strFileName;
    }

    /// <summary>
    /// Values run in order from File = 0 to Type = 9, so these double as positional column indexes.
    /// </summary>
    internal enum Column
    {
        File = 0,
        BID,
        Title,
        Progress,
        Priority,
        Severity,
        QNumber,
        DatePosted,
        URL,
        Type
    }

    internal enum SelectionAction
    {
        Cancel = 0,
        Restore,
        Retry
    }
}
