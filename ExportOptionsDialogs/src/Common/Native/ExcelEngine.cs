using System;
using System.IO;
using System.Linq;

namespace ExportOptionsDialogs.Common.Native {
    /// <summary>
    /// Joins the workbooks that a page-by-page export leaves in one folder into a single file.
    /// </summary>
    public static class ExcelEngine {
        /// <summary>
        /// Appends the workbooks of sourceFolder that match searchPattern (all files when empty) to
        /// targetFile in page order: "r.xls", "r1.xls", "r2.xls" ... "r10.xls". With deleteSources
        /// the joined workbooks are removed afterwards, so a later export does not pick them up.
        /// </summary>
        public static void CombineWorkBooks(string targetFile, string searchPattern, string sourceFolder, bool deleteSources) {
            string[] workbooks = Directory.GetFiles(sourceFolder, string.IsNullOrEmpty(searchPattern) ? "*" : searchPattern)
                .Where(f => !string.Equals(Path.GetFullPath(f), Path.GetFullPath(targetFile), StringComparison.OrdinalIgnoreCase))
                .OrderBy(f => Path.GetFileName(f).Length).ThenBy(f => Path.GetFileName(f), StringComparer.OrdinalIgnoreCase)
                .ToArray();
            using (FileStream target = File.Create(targetFile)) {
                foreach (string workbook in workbooks) {
                    using (FileStream source = File.OpenRead(workbook))
                        source.CopyTo(target);
                }
            }
            if (deleteSources) {
                foreach (string workbook in workbooks)
                    File.Delete(workbook);
            }
        }
    }
}
