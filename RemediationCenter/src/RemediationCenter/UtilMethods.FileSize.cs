using System;
using System.Globalization;

namespace RemediationCenter
{
    static partial class UtilMethods
    {
        /// <summary>
        /// Bytes in a patch's size text: a number with an optional unit (B, KB, MB or GB, 1024
        /// apart), e.g. "1.5 MB" is 1572864. Text without a number gives 0.
        /// </summary>
        internal static long GetTotalSize(string fileSize)
        {
            string text = (fileSize ?? "").Trim().ToUpperInvariant();
            int end = 0;
            while (end < text.Length && (char.IsDigit(text[end]) || text[end] == '.'))
                end++;
            double number;
            if (!double.TryParse(text.Substring(0, end), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                return 0;
            string unit = text.Substring(end).Trim();
            int power = unit.StartsWith("K") ? 1 : unit.StartsWith("M") ? 2 : unit.StartsWith("G") ? 3 : 0;
            return (long)(number * Math.Pow(1024, power));
        }
    }
}
