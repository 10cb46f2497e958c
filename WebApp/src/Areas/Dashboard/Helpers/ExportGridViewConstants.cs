/*
 * Holds static read-only integers: a paper width of 790 and equal margins of 50 on all four sides.
 */
namespace WebApp.Areas.Dashboard.Helpers
{
    public static class ExportGridViewConstants
    {
        public static readonly int PaperWidth = 790;
        public static readonly int PaperMarginLeft = 50;
        public static readonly int PaperMarginRight = 50;
        public static readonly int PaperMarginTop = 50;
        public static readonly int PaperMarginBottom = 50;
    }
}
