/*
 * Registers a grid view named CustomGridViewMasterDetails, so the DevExpress grid builds a
 * CustomGridViewMasterDetails for a GridControl when that view name is requested.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;

namespace OperationsUpdates
{
    public class MyGridViewInfoRegistrator : GridInfoRegistrator
    {
        public override string ViewName
        {
            get { return "CustomGridViewMasterDetails"; }
        }

        public override BaseView CreateView(GridControl grid)
        {
            return new CustomGridViewMasterDetails(grid);
        }
    }
}
