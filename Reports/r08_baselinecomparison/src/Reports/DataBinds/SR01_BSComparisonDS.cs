using System.ComponentModel;
using System.Data;

namespace Reports.DataBinds
{
    /// <summary>
    /// Design-time data of the baseline comparison subreports: one table, DataTable1, with the
    /// columns they bind. At run time the host sets the report's DataSource.
    /// </summary>
    public class SR01_BSComparisonDS : DataSet
    {
        public SR01_BSComparisonDS()
        {
            var table = Tables.Add("DataTable1");
            foreach (string column in new[] { "CompareType", "Title", "Text", "BaseHost", "BaseIP", "TargetHost", "TargetIP" })
                table.Columns.Add(column);
        }
    }
}

namespace Reports.DataBinds.SR01_BSComparisonDSTableAdapters
{
    /// <summary>Design-time adapter of SR01_BSComparisonDS; the host fills the report's data.</summary>
    public class DataTable1TableAdapter : Component
    {
        public bool ClearBeforeFill { get; set; }
    }
}
