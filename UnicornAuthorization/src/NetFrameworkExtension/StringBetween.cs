/*
 * Extracts the text between the first occurrence of a start marker and the next end marker after
 * it. It returns an empty string when either marker is missing.
 */
using System;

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

        public string Get()
        {
            var result = String.Empty;
            var startPosition = text.IndexOf(startText);
            if (startPosition < 0)
            {
                return result;
            }
            // The search for the end marker begins after the whole start marker, so a start marker
            // ending in the end text cannot match itself. For the text a="x", with start a=" and
            // end ", the result is x.
            var endPosition = text.IndexOf(endText, startPosition + startText.Length);
            if (startPosition >= 0 && endPosition >= 0 && startPosition < endPosition)
            {
                result = text.Substring(startPosition + startText.Length, endPosition - (startPosition + startText.Length));
            }
            return result;
        }
    }
}
