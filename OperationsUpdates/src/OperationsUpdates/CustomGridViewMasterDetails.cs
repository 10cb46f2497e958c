using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace OperationsUpdates
{
    /// <summary>
    /// The grid view that MyGridViewInfoRegistrator registers under its own name, for master rows
    /// whose details come from a server-mode source.
    /// </summary>
    public class CustomGridViewMasterDetails : GridView
    {
        public CustomGridViewMasterDetails(GridControl grid) : base(grid)
        {
        }
    }
}
