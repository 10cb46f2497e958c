/*
 * Image indexes for main view entries; NA is -1, entries run 0 to 8, and the two arrows use 12 and
 * 13.
 */
namespace AnalyzeCatSoftware.Utils {
    internal enum MainImgIndx {
        NA = -1,
        Shares = 0,
        Services = 1,
        Processes = 2,
        Users = 3,
        LogOnUsers = 4,
        UserGroups = 5,
        Domains = 6,
        LocalDrives = 7,
        OtherTypes = 8,
        _UpArrow = 12,
        _DownArrow = 13
    }
}
