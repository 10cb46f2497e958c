/*
 * A record of three strings holding a group's detail data, exception and type.
 */
namespace DataCentralizationDBAndDisk.DiskToDB
{
    class GroupDetailInfo
    {
        public string Data;
        public string Exception;
        public string Type;
    }
}
