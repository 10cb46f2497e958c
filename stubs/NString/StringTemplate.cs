// Stand-in for NString's StringTemplate (the NString library is not served): fills each {Name}
// placeholder of a template with the value of the same-named property of the values object.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace NString
{
    public static class StringTemplate
    {
        /// <summary>
        /// A placeholder naming no property of values throws KeyNotFoundException.
        /// </summary>
        public static string Format(string template, object values)
        {
            return Regex.Replace(template, @"\{(\w+)\}", match =>
            {
                var property = values.GetType().GetProperty(match.Groups[1].Value);
                if (property == null)
                {
                    throw new System.Collections.Generic.KeyNotFoundException(match.Groups[1].Value);
                }
                return Convert.ToString(property.GetValue(values, null), CultureInfo.InvariantCulture);
            });
        }
    }
}
