using System.Text;

namespace SearchOP
{
    /// <summary>
    /// Utilities for working with Xpath.
    /// </summary>
    public class XpathUtils
    {
        /// <summary>
        /// Surrounds the given text in quotes, using concat() to compensate for text that contains quotation marks.
        /// </summary>
        public static string EncaseStringInQuotes(string input)
        {
            if (!input.Contains("\""))
            {
                return string.Format("\"{0}\"", input);
            }
            else if (!input.Contains("'"))
            {
                return string.Format("'{0}'", input);
            }

            StringBuilder contains = new StringBuilder("concat(");

            int start = 0;
            int ix = input.IndexOf(@"""");

            while (ix != -1)
            {
                if (start != 0)
                {
                    contains.Append(",");
                }

                contains.AppendFormat(@"""{0}"",'""'", input.Substring(start, ix - start));
                start = ix = (ix + 1);
                ix = input.IndexOf(@"""", start);
            }

            if (start < input.Length)
            {
                contains.AppendFormat(@",""{0}""", input.Substring(start));
            }

            contains.Append(")");

            return contains.ToString();
        }
    }
}
