/*
 * Describes an object as text: ToString uses reflection to list its instance properties and then
 * its fields as Name 'value' pairs separated by commas, optionally including non-public members
 * and skipping the names given. ToJsonString is an extension method that returns Json.NET's
 * serialization instead.
 */
using System.Linq;
using System.Reflection;
using System.Text;
using Newtonsoft.Json;

namespace NetFrameworkExtension
{
    public static class ObjectToString
    {
        public static string ToString<T>(T value, bool onlyPublicMembers = true, params string[] listOfPropertiesAndFieldsToIgnore)
        {
            var stringBuilder = new StringBuilder();

            // value must not be null, since GetType is called on it; static members are never
            // listed.
            var objectPublicPropeties = (onlyPublicMembers) ? 
                value.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance) : 
                value.GetType().GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

            foreach (var t in objectPublicPropeties)
            {
                if (listOfPropertiesAndFieldsToIgnore != null && listOfPropertiesAndFieldsToIgnore.Contains(t.Name))
                    continue;

                // A separator is added only once something is written, so there is no leading
                // comma; e.g. A=1, B=null gives "A '1', B ''".
                if (stringBuilder.Length > 0)
                {
                    stringBuilder.Append(", ");
                }

                stringBuilder.Append($"{t.Name} '{t.GetValue(value, null)}'");
            }

            var objectFields = (onlyPublicMembers) ?
                value.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance) :
                value.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

            foreach (var t in objectFields)
            {
                // The first field still gets a separator when properties were written.
                if (listOfPropertiesAndFieldsToIgnore != null && listOfPropertiesAndFieldsToIgnore.Contains(t.Name))
                    continue;

                if (stringBuilder.Length > 0)
                {
                    stringBuilder.Append(", ");
                }

                stringBuilder.Append($"{t.Name} '{t.GetValue(value)}'");
            }

            return stringBuilder.ToString();
        }

        public static string ToJsonString<T>(this T value)
        {
            return JsonConvert.SerializeObject(value);
        }
    }
}
