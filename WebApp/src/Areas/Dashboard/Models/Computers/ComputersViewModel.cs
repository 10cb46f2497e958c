/*
 * Carries the computer rows and the selected grid view; both constructors start with an empty
 * list, and the parameterless one selects AgentDetails.
 */
using System.Collections.Generic;

namespace WebApp.Areas.Dashboard.Models.Computers
{
    public class ComputersViewModel
    {
        public ComputersViewModel()
            : this(DashboardComputersEnums.ViewOptions.AgentDetails)
        {
        }
        public ComputersViewModel(DashboardComputersEnums.ViewOptions viewOption)
        {
            Computers = new List<Computer>();
            ViewOption = viewOption;
        }
        public List<Computer> Computers { get; set; }
        public DashboardComputersEnums.ViewOptions ViewOption { get; set; }
    }
}
