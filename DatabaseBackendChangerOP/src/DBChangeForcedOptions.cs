using System;

namespace DatabaseBackendChangerOP
{
    /// <summary>
    /// There are some strange situations which may make it necessary to forcibly e.g. recreate the database when we cannot detect a need.
    /// </summary>
    [Flags]
    public enum DBChangeForcedOptions
    {
        /// <summary>
        /// Flags can be combined; only DeleteRecreateDB is tested by the changer.
        /// </summary>
        None = 0,
        DeleteRecreateDB = 1,
        UpgradeDB = 2
    }
}
