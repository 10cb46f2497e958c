/*
 * Image indexes for main entries; NA (-1) means no image, and the arrow images sit at 12 and 13,
 * leaving 9 to 11 unnamed.
 */
namespace AnalyzeCatSystemInformation.Utils
{
    internal enum MainImgIndx
    {
        NA = -1,

        // normal images           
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
