/*
 * Renders any object as one line of "name: value" pairs, public fields first and then public
 * properties, read through reflection.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text;

namespace CentralManagementHttpClient
{
    class ObjectStringifier
    {
        public static string ToOneLineString(object o)
        {
            Type t = o.GetType();

            StringBuilder strBldr = new StringBuilder();

            foreach (var fieldInfo in t.GetFields())
            {
                strBldr.Append(fieldInfo.Name).Append(": ").Append(fieldInfo.GetValue(o)).Append(", ");
            }

            foreach (var propertyInfo in t.GetProperties())
            {
                strBldr.Append(propertyInfo.Name).Append(": ").Append(propertyInfo.GetValue(o)).Append(", ");
            }

            // Strips the trailing ", ": fields A=1 and B=x give "A: 1, B: x". A null object throws
            // at GetType.
            return strBldr.ToString().TrimEnd(' ', ',');
        }
    }
}
