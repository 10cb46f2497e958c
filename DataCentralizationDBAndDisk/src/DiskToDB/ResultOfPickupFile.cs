using System.Collections.Generic;
using static HubBetweenProducts.DataSyncUtils;

namespace DataCentralizationDBAndDisk.DiskToDB
{
    /// <summary>
    /// What one picked-up file held: its payload type, the site that sent it, the user it was sent
    /// as and the computers it was about.
    /// </summary>
    public class ResultOfPickupFile
    {
        public List<long> ComputerIDList;
        public PayloadType PayloadType;
        public string CentralManagementAgentUid;
        public string LanssUser;
    }
}
