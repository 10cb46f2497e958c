/*
 * Holds what a dashboard view renders: a button model, the selected module, and two untyped lists
 * of types and items. Every field starts non-null, with Overview as the module, but the setters
 * accept any value, including null.
 */
using System.Collections.Generic;
using System.Web;
using WebApp.Models;

namespace WebApp.Areas.Dashboard.Models
{
    /// <summary>
    /// Model for dashboards
    /// </summary>
    public class DashboardContentModel
    {

        #region Private variables

        private DashboardButtonsModel dashboardButtons = new DashboardButtonsModel();

        private GlobalEnums.DashboardModule selectedModule = GlobalEnums.DashboardModule.Overview;

        /// <summary>
        /// Elements are plain objects, so consumers must cast them to whatever type they expect.
        /// </summary>
        private List<object> types = new List<object>();

        private List<object> items = new List<object>();

        #endregion

        public List<object> Types
        {
            get { return types; }
            set { types = value; }
        }

        public List<object> Items
        {
            get { return items; }
            set { items = value; }
        }

        public GlobalEnums.DashboardModule SelectedModule
        {
            get { return selectedModule; }
            set { selectedModule = value; }
        }

        public DashboardButtonsModel DashboardButtons
        {
            get { return dashboardButtons; }
            set { dashboardButtons = value; }
        }


    }
}
