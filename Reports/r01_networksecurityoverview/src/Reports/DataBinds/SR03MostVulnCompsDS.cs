using System.Data;

namespace Reports.DataBinds
{
    /// <summary>
    /// Design-time data set of the most vulnerable computers subreport; it binds nothing, the host
    /// sets the report's DataSource at run time.
    /// </summary>
    public class SR03MostVulnCompsDS : DataSet
    {
    }
}
