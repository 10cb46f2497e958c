/*
 * Holds the state of one report run: identifiers, customization settings, a completion flag, a
 * page count and a cached DevExpress report. Clone deep-copies the settings and rebuilds the
 * cached document in a new XtraReport. ShallowCopy also clones the settings but shares the same
 * cached report object with the source.
 */
using System.IO;
using DevExpress.XtraReports.UI;

namespace WebApp.Areas.Reports.Models
{
    public class ReportContext
    {
        public ReportContext()
        {
            ReportUID = string.Empty;
            ReportTarget = string.Empty;
            ReportSettings = null;
            IsFull = false;
            PageCount = 0;
            ReportCache = null;
        }

        public string ReportUID { get; set; }

        public string ReportTarget { get; set; }

        public CustomReportSettings ReportSettings { get; set; }

        public bool IsFull { get; set; }

        public int PageCount { get; set; }

        public XtraReport ReportCache { get; set; }

        /// <summary>
        /// Both copy methods call ReportSettings.Clone(), so ReportSettings must be set first; the
        /// constructor leaves it null.
        /// </summary>
        public ReportContext Clone()
        {
            ReportContext clone = new ReportContext()
            {
                ReportUID = this.ReportUID,
                ReportTarget = this.ReportTarget,
                ReportSettings = this.ReportSettings.Clone(),
                IsFull = this.IsFull,
                PageCount = this.PageCount
            };

            // The save and load round trip copies only the printing-system document into a fresh
            // XtraReport; when there is no cache, the clone's ReportCache stays null.
            Stream reportStream = new MemoryStream();
            XtraReport xtraClone = null;
            if (this.ReportCache != null)
            {
                this.ReportCache.PrintingSystem.SaveDocument(reportStream);
                reportStream.Position = 0;
                xtraClone = new XtraReport();
                xtraClone.PrintingSystem.LoadDocument(reportStream);
            }

            clone.ReportCache = xtraClone;

            return clone;
        }

        public ReportContext ShallowCopy()
        {
            ReportContext clone = new ReportContext()
            {
                ReportUID = this.ReportUID,
                ReportTarget = this.ReportTarget,
                ReportSettings = this.ReportSettings.Clone(),
                IsFull = this.IsFull,
                PageCount = this.PageCount,
                ReportCache = this.ReportCache
            };

            return clone;
        }
    }
}
