/*
 * A server-mode data controller whose column rebuild keeps only master columns. It clears both
 * collections, lets the helper repopulate them, then clears the detail columns again before
 * refreshing.
 */
using DevExpress.Data;

namespace OperationsUpdates
{
    public class VirtualMasterDetailServerModeDataController : ServerModeDataController
    {
        public VirtualMasterDetailServerModeDataController()
        {
        }

        public override void PopulateColumns()
        {
            Columns.Clear();
            DetailColumns.Clear();
            
            Helper.PopulateColumns();
            
            DetailColumns.Clear();
            DoRefresh();
        }
    }
}
