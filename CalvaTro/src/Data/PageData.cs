using System.Drawing;
using System.Windows.Forms;
using CalvaTro.UI;

namespace CalvaTro.Data
{
    /// <summary>
    /// What the configuration file says about a page: its id, caption, parent page and icon.
    /// </summary>
    public class BasicPageData
    {
        public string ID { get; set; }
        public string Caption { get; set; }
        public string ParentID { get; set; }
        public Icon Icon { get; set; }
    }

    /// <summary>
    /// A page of the configuration and, once its DLL is loaded, the control that shows it: a
    /// PageControl or EmptyPageControl from the DLL, or a PagesControl for a main page that holds
    /// sub-pages.
    /// </summary>
    internal class PageData
    {
        private readonly BasicPageData basicData = new BasicPageData();

        public BasicPageData BasicData
        {
            get { return basicData; }
        }

        /// <summary>
        /// The DLL file name, relative to the home path.
        /// </summary>
        public string PageDll { get; set; }

        public bool IsInitialized { get; set; }

        public PageControl PageControl { get; set; }
        public EmptyPageControl EmptyPageControl { get; set; }
        public PagesControl PagesControl { get; set; }

        /// <summary>
        /// The control that shows the page, or null while it is not loaded or failed to load.
        /// </summary>
        public Control Control
        {
            get
            {
                if (PageControl != null)
                    return PageControl;
                if (EmptyPageControl != null)
                    return EmptyPageControl;
                return PagesControl;
            }
        }
    }
}
