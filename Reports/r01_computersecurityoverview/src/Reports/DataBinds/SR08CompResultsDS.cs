using System.Data;

namespace Reports.DataBinds
{
    /// <summary>
    /// Design-time data of the results-per-category subreport: one table, DataTable1, with the
    /// columns DataTable1TableAdapter fills. At run time the host sets the report's DataSource.
    /// </summary>
    public class SR08CompResultsDS : DataSet
    {
        public SR08CompResultsDS()
        {
            Tables.Add(new DataTable1DataTable());
        }

        public class DataTable1DataTable : DataTable
        {
            public DataTable1DataTable() : base("DataTable1")
            {
                foreach (string column in new[] { "Category", "Count", "CountSpecial" })
                    Columns.Add(column);
            }
        }
    }
}
