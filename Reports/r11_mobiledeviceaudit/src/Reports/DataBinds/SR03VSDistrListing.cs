using System.Data;

namespace Reports.DataBinds
{
    /// <summary>
    /// Design-time data of the distribution tables and listings (033, 040, 098): one table,
    /// DataTable1, with the columns DataTable1TableAdapter fills. At run time the host sets the
    /// report's DataSource.
    /// </summary>
    public class SR03VSDistrListing : DataSet
    {
        public SR03VSDistrListing()
        {
            Tables.Add(new DataTable1DataTable());
        }

        public class DataTable1DataTable : DataTable
        {
            public DataTable1DataTable() : base("DataTable1")
            {
                foreach (string column in new[] { "CF_CompName", "CF_VulnTimestampCoded", "CF_VulnDescription", "CF_VulnURL", "CF_VulnSeverity",
                    "CF_VulnName", "CF_VulnTimestamp", "CF_VulnProduct", "CFU_VulnSeverity", "CFU_VulnTimestamp", "CFU_VulnProduct",
                    "CFU_CompsCount", "Name", "IP", "OS", "ServPack", "CF_VulnType" })
                    Columns.Add(column);
            }
        }
    }
}
