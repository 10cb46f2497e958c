/*
 * Compares two objects by reflection on the ToString text of their public properties and then
 * public fields, stopping at the first mismatch. ToStringNullSafe turns each value into text, and
 * Compare turns the result into 0 for equal or 1 otherwise, for the delegate that GetComparison
 * returns.
 */
using System;
using System.Linq;

namespace NetFrameworkExtension
{
    public class ObjectComparer
    {
        public static bool ObjectsHaveSameMembers_Shallow<T>(T a, T b, params string[] ignore)
        {
            var aProps = a.GetType().GetProperties();
            // Members of a and b are paired by index, so both should share a runtime type.
            var bProps = b.GetType().GetProperties();
            var propCount = aProps.Count();

            // Compare values of publics properties
            for (int i = 0; i < propCount; i++)
            {
                // Indexed properties are skipped because GetValue with no index arguments cannot
                // read them.
                if (aProps[i].GetIndexParameters().Length > 0)
                    continue;

                var aValue = ToStringNullSafe(aProps[i].GetValue(a, null));
                var bValue = ToStringNullSafe(bProps[i].GetValue(b, null));

                // A name in ignore excuses a mismatch; null and an empty string compare equal as
                // text.
                if (aValue != bValue && ignore.All(x => x != aProps[i].Name))
                    return false;
            }

            // compare the values of public fields
            var aFields = a.GetType().GetFields();
            var bFields = b.GetType().GetFields();
            propCount = aFields.Count();

            for (int i = 0; i < propCount; i++)
            {
                var aValue = ToStringNullSafe(aFields[i].GetValue(a));
                var bValue = ToStringNullSafe(bFields[i].GetValue(b));

                if (aValue != bValue && ignore.All(x => x != aFields[i].Name))
                    return false;
            }

            return true;
        }

        public static Comparison<T> GetComparison<T>()
        {
            // this can be taken as a parameter for e.g. .OrderBy() of a list

            return (x, y) =>
            {
                return Compare<T>(x, y);
            };
        }

        private static int Compare<T>(T x, T y)
        {
            if (ObjectsHaveSameMembers_Shallow(x, y))
            {
                return 0;
            }

            return 1;
        }

        static string ToStringNullSafe(object obj)
        {
            if (null == obj) { return string.Empty; }
            else return obj.ToString();
        }
    }
}
