/*
 * Defines a cache of per-computer remote desktop status: add or remove an entry, look one up
 * against a scan ID, and load or save the whole cache.
 */
using System.Xml.Serialization;
using Logging;

namespace OpenRemoteDesktop
{
    public interface IRemoteStatusCacheManager
    {
        void AddComputerToRDCCache(RDCComputerStatusComputer computer);

        int GetComputerCacheStatus(string computerName, string computerIP, int rdcStatus, long lastScanID);

        void LoadCacheStatus();

        void RemoveComputerFromRDCCache(RDCComputerStatusComputer computer);

        void SaveCacheStatus();
    }
}
