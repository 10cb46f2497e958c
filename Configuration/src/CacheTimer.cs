/*
 * Serializable pair of Windows user cache settings kept in cachetimer.xml, defaulting to 3600 and
 * 2.
 */
using System;

namespace Configuration
{
    [Serializable]
    public class CacheTimer
    {
        public int WindowsUserReCacheTimer { get; set; }
        public int WindowsUserCacheThreshold { get; set; }

        public CacheTimer()
        {
            WindowsUserReCacheTimer = 3600;
            WindowsUserCacheThreshold = 2;
        }
    }
}
