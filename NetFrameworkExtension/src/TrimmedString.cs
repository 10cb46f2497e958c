/*
 * Wraps a text and removes every repeated copy of a given string from its start or its end.
 */
namespace NetFrameworkExtension
{
    public class TrimmedString
    {
        private readonly string text;
        public TrimmedString(string text)
        {
            this.text = text;
        }

        public string GetTrimmedAtStart(string trimString)
        {
            // trim start
            string result = text;
            // An empty trimString always matches, so without this return the loop would never end.
            if (string.IsNullOrEmpty(trimString))
                return result;

            // Strips repeatedly, e.g. "ababc" with "ab" becomes "abc" and then "c".
            while (result.StartsWith(trimString))
                result = result.Substring(trimString.Length);

            return result;
        }

        public string GetTrimmedAtEnd(string trimString)
        {
            // trim end
            string result = text;
            if (string.IsNullOrEmpty(trimString))
                return result;

            while (result.EndsWith(trimString))
                result = result.Substring(0, result.Length - trimString.Length);

            return result;
        }
    }
}
