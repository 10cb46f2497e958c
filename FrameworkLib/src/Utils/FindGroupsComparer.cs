/*
 * Compares data rows by their ComputerGroupID column alone, counting a null ID as 0.
 */
using System.Collections.Generic;
using System.Data;

namespace FrameworkLib.Utils
{
    class FindGroupsComparer : IEqualityComparer<DataRow>
    {
        public bool Equals(DataRow x, DataRow y)
        {
            if (x == null || y == null)
                return false;
            return (x.Field<int?>("ComputerGroupID") ?? 0) == (y.Field<int?>("ComputerGroupID") ?? 0);
        }

        public int GetHashCode(DataRow obj)
        {
            // 0.GetHashCode() is 0, so a null ID hashes like a 0 ID, which matches Equals.
            if (obj.Field<int?>("ComputerGroupID") == null)
                return 0.GetHashCode();
            return obj.Field<int?>("ComputerGroupID").Value;
        }
    }
}
