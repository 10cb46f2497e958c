/*
 * Holds a text and two delimiters and returns the substring between the first start delimiter and
 * the next end delimiter after it.
 */
namespace NetFrameworkExtension
{
    public class StringBetween
    {
        private readonly string text;
        private readonly string startText;
        private readonly string endText;


        public StringBetween(string text, string startText, string endText)
        {
            this.text = text;
            this.startText = startText;
            this.endText = endText;
        }

        /// <summary>
        /// get text between two words
        /// </summary>
        public string Get()
        {
            // The result stays empty when either delimiter is missing.
            string result = string.Empty;

            // If you need to get between the first occurrences of the strings
            int indexOfStartText = text.IndexOf(startText);
            if (indexOfStartText < 0)
                return result;

            // The end search begins after the start delimiter, so the two cannot overlap; e.g.
            // "a[bc]d" with "[" and "]": start 1, end 4, result "bc".
            int indexOfEndText = text.IndexOf(endText, indexOfStartText + startText.Length);

            if ((indexOfStartText >= 0) && (indexOfEndText >= 0) && (indexOfStartText < indexOfEndText))
            {
                result = text.Substring(indexOfStartText + startText.Length,
                    indexOfEndText - (indexOfStartText + startText.Length));
            }

            return result;
        }
    }
}
