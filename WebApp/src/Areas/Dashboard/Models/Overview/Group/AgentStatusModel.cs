/*
 * Holds one named count for an agent chart slice along with a palette chosen by ColourType; the
 * constructor sets the name, value and colour type, while ObjectType keeps its default until it is
 * assigned.
 */
using System.Web;
using WebApp.Areas.Dashboard.DashboardResources.Overview;

namespace WebApp.Areas.Dashboard.Models.Overview.Group
{
    public class AgentStatusModel
    {
        public AgentStatusModel(string name, int value, int colourType = -1)
        {
            Name = name;
            Value = value;
            ColourType = colourType;
        }

        public string Name { get; set; }

        public int ColourType { get; set; }

        /// <summary>
        /// ColourType 1 means it's a chart for Agent Health
        /// ColourType 2 means it's a chart for Agent Deployment
        /// </summary>
        public string[] Colors
        {
            get
            {
                // Each read builds a new array; type 3 returns four entries, and -1 or any
                // unlisted type falls through to the same five-entry palette as type 1.
                switch (this.ColourType)
                {
                    case 1:
                        return new[] {"#009900", "#FF9900", "#FF6633", "#909090", "#F80000"};
                    case 2:
                        return new[] {"#009900", "#FF9900", "#FF6633", "#F80000"};
                    case 3:  
                        return new[] { "#F80000", "#FF9900", "#009900", "#909090" };
                    default:
                        return new[] { "#009900", "#FF9900", "#FF6633", "#909090", "#F80000" };
                }
            }
        }

        public int Value { get; set; }


        public AgentStatusType ObjectType { get; set; }
    }
}
