/*
 * Pairs a text with an integer image index, both set by the constructor and writable later.
 */
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using Logging;

namespace Reports.BCSubreports
{
    public class CompareTypeValue
    {
        /// <summary>
        /// Stores both arguments as given, without null or range checks.
        /// </summary>
        public CompareTypeValue(string subTypeText, int imageIndex) 
        {
            XrlSubTypeText = subTypeText;
            ImageIndex = imageIndex;
        }
        public string XrlSubTypeText { get; set; }
        public int ImageIndex { get; set; }
    }
}
