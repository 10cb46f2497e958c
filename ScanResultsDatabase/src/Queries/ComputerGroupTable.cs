/*
 * Looks up a computer group's ID by exact name through EntityFrameworkCommands, which opens and
 * disposes its own context for the query.
 */
using System;
using System.Collections.Generic;
using Dependency;
using Logging;
using ScanResultsDatabase.EntityFramework;

namespace ScanResultsDatabase.Queries
{
    public class ComputerGroupTable
    {
        readonly ISqlGateway sqlGateway;

        public ComputerGroupTable(ISqlGateway sqlGateway)
        {
            this.sqlGateway = sqlGateway;
        }

        /// <returns>Computer Group ID for given computer group or zero</returns>
        public int GetComputerGroupIDDef(String computerGroupName)
        {
            EntityFrameworkCommands entityFrameworkCommands = new EntityFrameworkCommands(sqlGateway);
            List<ComputerGroup> computerGroups = entityFrameworkCommands.GetList<ComputerGroup>(row => row.Name == computerGroupName);
            // No match gives zero; with several groups of the same name the first row returned
            // wins, in whatever order the query yields them.
            if (computerGroups.Count == 0)
            {
                return 0;
            }
            return computerGroups[0].ComputerGroupID;
        }
    }
}
