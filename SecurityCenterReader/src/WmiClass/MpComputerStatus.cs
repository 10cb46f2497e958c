/*
 * Numbers the 32 Defender computer status fields from 0 through 31 with no gaps. Antispyware,
 * antivirus and NIS each have a signature version, age and last-updated trio. Full and quick scans
 * each have start, end, age and source entries.
 */
namespace SecurityCenterReader.WmiClass
{
    public enum MpComputerStatus : int
    {
        /// <summary>
        /// Values run consecutively from zero, so each one is a valid index into an array of 32
        /// entries. Inserting a member mid-list shifts every later value.
        /// </summary>
        ComputerID                      = 0,
        ComputerState                   = 1,
        AMProductVersion                = 2,
        AMServiceVersion                = 3,
        AntispywareSignatureVersion     = 4,
        AntispywareSignatureAge         = 5,
        AntispywareSignatureLastUpdated = 6,
        AntivirusSignatureVersion       = 7,
        AntivirusSignatureAge           = 8,
        AntivirusSignatureLastUpdated   = 9,
        NISSignatureVersion             = 10,
        NISSignatureAge                 = 11,
        NISSignatureLastUpdated         = 12,
        FullScanStartTime               = 13,
        FullScanEndTime                 = 14,
        FullScanAge                     = 15,
        LastFullScanSource              = 16,
        RealTimeScanDirection           = 17,
        QuickScanStartTime              = 18,
        QuickScanEndTime                = 19,
        QuickScanAge                    = 20,
        LastQuickScanSource             = 21,
        AMEngineVersion                 = 22,
        AMServiceEnabled                = 23,
        /// <summary>
        /// Protection on/off flags occupy 23 through 29, with NISEnabled placed separately at 31.
        /// </summary>
        OnAccessProtectionEnabled       = 24,
        IoavProtectionEnabled           = 25,
        BehaviorMonitorEnabled          = 26,
        AntivirusEnabled                = 27,
        AntispywareEnabled              = 28,
        RealTimeProtectionEnabled       = 29,
        NISEngineVersion                = 30,
        NISEnabled                      = 31
    }
}
