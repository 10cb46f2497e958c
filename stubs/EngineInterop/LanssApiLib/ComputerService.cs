// Stand-in for the native scanning engine's computer API (COM type library LanssApiLib): the
// computers the engine knows. It keeps the computers that are added (in a file under the data
// folder) and finds them again by id or name; it never contacts a computer.
using System.Runtime.InteropServices;

namespace LanssApiLib
{
    public interface Icomputer
    {
        long ID { get; set; }
        string Name { get; set; }
        string NetbiosName { get; set; }
        string DnsName { get; set; }
        string IPAddress { get; set; }
    }
    [ComImport, Guid("AB1E53EB-08CD-4971-B4E2-D655BA8FE0C9"), CoClass(typeof(computerClass))] public interface computer : Icomputer { }
    public class computerClass : computer
    {
        public long ID { get; set; }
        public string Name { get; set; }
        public string NetbiosName { get; set; }
        public string DnsName { get; set; }
        public string IPAddress { get; set; }
    }

    public interface IComputerService
    {
        void Initialize(int nssAdoConnection);
        computer Add(computer item);
        computer Add(computer item, object parent, string additionalData);
        computer Get(computer item);
        computer GetByID(long id);
        void Remove(computer item);
    }
    [ComImport, Guid("7DF52428-FF03-4155-B4CA-A0E35F640AF8"), CoClass(typeof(ComputerServiceClass))] public interface ComputerService : IComputerService { }
    public class ComputerServiceClass : CrmiModuleLib.ConfigStore, ComputerService
    {
        public ComputerServiceClass() : base("computers", false) { }
        public void Initialize(int nssAdoConnection) { }
        public computer Add(computer item) => Add(item, null, "");
        /// <summary>Stores the computer under a new id (or returns the stored one of the same name).</summary>
        public computer Add(computer item, object parent, string additionalData)
        {
            computer known = Get(item);
            if (known != null) return known;
            item.ID = NewId();
            string k = item.ID.ToString();
            Set(item.Name, k, "Name");
            Set(item.NetbiosName, k, "NetbiosName");
            Set(item.DnsName, k, "DnsName");
            Set(item.IPAddress, k, "IPAddress");
            Set(additionalData, k, "AdditionalData");
            return item;
        }
        /// <summary>The stored computer with the item's name (or NetBIOS name); null when none.</summary>
        public computer Get(computer item)
        {
            foreach (string k in Children())
                if ((!string.IsNullOrEmpty(item.Name) && string.Equals(Get(k, "Name"), item.Name, System.StringComparison.OrdinalIgnoreCase))
                    || (!string.IsNullOrEmpty(item.NetbiosName) && string.Equals(Get(k, "NetbiosName"), item.NetbiosName, System.StringComparison.OrdinalIgnoreCase)))
                    return GetByID(long.Parse(k));
            return null;
        }
        public computer GetByID(long id)
        {
            string k = id.ToString();
            if (!Has(k, "Name")) return null;
            return new computerClass { ID = id, Name = Get(k, "Name"), NetbiosName = Get(k, "NetbiosName"), DnsName = Get(k, "DnsName"), IPAddress = Get(k, "IPAddress") };
        }
        public void Remove(computer item) => Remove(item.ID.ToString());
    }
}
