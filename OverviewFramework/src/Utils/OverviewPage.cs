/*
 * Plain record holding a page type, id, dllName and EmptyPageControl instance.
 */
using CalvaTro.UI;

namespace Utils
{
    class OverviewPage
    {
        public OverviewPageType type;
        public string id;
        public string dllName;
        public CalvaTro.UI.EmptyPageControl DashControl;
    }
}
