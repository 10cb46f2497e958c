/*
 * StringBetween returns the text between the first startText and the first endText, or empty
 * unless startText comes first; "a[b]c" with "[" and "]" gives "b". GetFirstNumber parses the
 * first run of digits and returns false with 0 when there is none or it overflows int.
 */
using System.Text.RegularExpressions;

namespace ResultComparisonService
{
    class StringUtils
    {
        internal static string StringBetween(string text, string startText, string endText)
        {
            string res = string.Empty;
            int startTextIndex = text.IndexOf(startText);
            int endTextIndex = text.IndexOf(endText);

            if (startTextIndex >= 0 && endTextIndex >= 0 && startTextIndex < endTextIndex)
            {
                res = text.Substring(startTextIndex + startText.Length, endTextIndex - (startTextIndex + startText.Length));
            }

            return res;
        }

        internal static bool GetFirstNumber(string text, out int number)
        {
            bool success = false;
            number = 0;
            Match match = Regex.Match(text, @"\d+");

            if (match.Success)
            {
                success = int.TryParse(match.Value, out number);
            }
            return success;
        }
    }
}
