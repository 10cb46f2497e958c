using ScanResultsDatabase.EntityFramework;

namespace WebApp.Models
{
    /// <summary>Makes the scan results context on the database backend currently configured.</summary>
    public interface IScanResultsEntitiesEx
    {
        ScanResultsEntities MakeScanResultsEntitiesUsingCurrentDBBackend();
    }
}
