/*
 * Ten threat record fields numbered 0 through 9 with no gaps; inserting a member renumbers every
 * later one.
 */
namespace SecurityCenterReader.WmiClass
{
    public enum MpThreat : int
    {
        SchemaVersion       = 0,
        ThreatID            = 1,
        ThreatName          = 2,
        SeverityID          = 3,
        CategoryID          = 4,
        TypeID              = 5, 
        RollupStatus        = 6,
        Resources           = 7,
        DidThreatExecute    = 8,
        IsActive            = 9
    }
}
