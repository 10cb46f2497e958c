namespace YellowBarUtils {

    /// <summary>
    /// Slots run densely from 0 to 14, one per bar message; the BlackListed priorities have no slot
    /// here.
    /// </summary>
    public enum BarIndices {
        Debug               = 0,    // Debug mode indicator
        Antivirus           = 1,    // Antivirus protection
        NewPatches          = 2,    // New patches
        NewBuild            = 3,    // New build
        Alerting            = 4,    // Alerting mechanism
        Updates             = 5,    // LANDETRO Updates
        Proxy               = 6,    // Proxy settings invalid
        Attendant           = 7,
        NagSmaDays          = 8,
        NagSmaExpired       = 9,
        NagEvalDays         = 10,
        NagEvalExpired      = 11,
        NagFreeware         = 12,
        NagInvalid          = 13,
        NagNoKey            = 14,
    }

    /// <summary>
    /// Values are spaced in steps of 50 or 100 so a new message can be placed between two others
    /// without renumbering; the Nag and BlackListed groups are consecutive, so their relative order
    /// is fixed.
    /// </summary>
    public enum BarPriorities {
        None                      = 1,
        // the freeware nag is refereed to separately, but the nag is the one in attendant that should be hidden when a nag message is showing
        NagFreeware               = 300,
        Debug                     = 400,
        Antivirus                 = 450,
        NewPatches                = 500,
        NewBuild                  = 600,
        Alerting                  = 650,  // it must appear above updates, otherwise the new version would be hidden if updates is enabled!
        Updates                   = 700,
        Proxy                     = 750,
        Attendant                 = 800,
        BlackListedGrace2Freeware = 900,
        BlackListedFreeware       = 901,
        BlackListedGrace2Block    = 902,
        BlackListedBlock          = 903,
        BlackListedInvalid        = 904,
        NagSmaDays                = 1000,
        NagSmaExpired             = 1001,
        NagEvalDays               = 1002,
        NagEvalExpired            = 1003,
        NagInvalid                = 1004,
        NagNoKey                  = 1005,
    }


    /// <summary>
    /// Members take implicit values 0 to 4, so inserting a member shifts every later value.
    /// </summary>
    public enum CheckForNewBuildsState {
        NotChecked,
        Checking,
        NewBuildAvailable,
        NoNewerBuilds,
        ShownInBar
    }

    public enum FreewareNagState {
        NotChecked,             // freeware nag has not been verified yet
        DontShow,               // no freeware nag should be displayed
        ShowFreeware,           // freeware nag should be displayed
        Consumed                // the nag has been shown to the user once
    }

    /// <summary>
    /// Values are explicit and Invalid is negative, so reordering members leaves their numbers
    /// unchanged.
    /// </summary>
    public enum GFIkeyAction {
        Redirected          = 0,
        Invalid             = -1,
        Grace2Freeware      = 1,
        Grace2Block         = 2,
        Freeware            = 3,
        Block               = 4
    }
}
