/*
 * Plain data holders for one transfer: the sender, payload type and agent, plus each computer's
 * table names with integer checksums.
 */
using System.Collections.Generic;

using HubBetweenProducts;

namespace DataCentralizationDBAndDisk
{
    public class DataCentralizationTransferDetails
    {
        public string User;
        public DataSyncUtils.PayloadType PayloadType;
        public List<ComputerDetails> Computers;
        public string CentralManagementAgentUid;
    }

    public class ComputerDetails
    {
        public long ComputerID;
        public List<ChecksumDetails> Checksum;
    }

    public class ChecksumDetails
    {
        public string TableName;
        public int Value;
    }
}
