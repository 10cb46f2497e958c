using System;
using System.Drawing;
using CommonUtils.AnalyzeCatUtils;

namespace AnalyzeCatVulns.Utils
{
    /// <summary>
    /// A missing patch or service pack; the list gives its bulletin, titles, severity and product,
    /// PatchView gathers the rest once (DetailsGathered).
    /// </summary>
    internal class PatchInfo : BasePatchInfo, IVuln
    {
        public VulnCategoryType ParentCategory { get; set; }
        public int NumberOfAffectedComputers { get; set; }
        public string ProductName { get; set; }
        public bool DetailsGathered { get; set; }
        public string QNumber { get; set; }
        public DateTime Date { get; set; }
        public string AppliesTo { get; set; }
        public string Description { get; set; }
        public string InfoURL { get; set; }
        public string PatchManagementDB { get; set; }

        public Bitmap GetBitmapForPatch()
        {
            return CatVulnsUtils.GetBitmapFromVuln(this);
        }
    }
}
