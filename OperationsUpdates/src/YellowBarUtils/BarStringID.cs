
/*
 * Five enum members with implicit values numbered zero to four in order.
 */
namespace YellowBarUtils
{
    public enum BarStringID
    {
        /// <summary>
        /// Reordering or inserting members changes the numbers of those after them.
        /// </summary>
        NagFreeware,
        Antivirus,
        ServiceName,
        RegistryRegRoot,
        ProdNameLong,
    }
}
