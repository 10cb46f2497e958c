/*
 * Options tab panel that hosts a FiltersControl and reports its caption, image and state to the
 * owning OptionsTabsControl. Initialize must be called before IsOpen is set true or TabImage is
 * read, because both use the filter control it creates. Initialize hands the panel itself to the
 * FiltersControl, and NotifyFilterStateChanged and NotifyPanelClosed forward to TabsControl.
 */
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using FrameworkLib.Filters;
using FrameworkLib.Tabs;
using CalvaTro;
using Logging;

namespace FrameworkLib.Utils
{
    internal class FilterOptions : UserControl, IOptionsTabPanel
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private FiltersControl filterControl;
        private bool _isOpen;

        private IContainer components;
        private ElementHost elementHostFilter;

        public FilterOptions()
        {
            InitializeComponent();
        }

        #region ITabPanel implementation

        public IFramework Framework { get; set; }

        public OptionsTabsControl TabsControl { get; set; }

        public bool IsOpen
        {
            get { return _isOpen; }
            set
            {
                // Only a change to open refreshes the filter state; closing just records the flag.
                if (value == _isOpen) return;

                _isOpen = value;
                if (value)
                {
                    filterControl.UpdateFilterState(true);
                }
            }
        }

        public string TabID
        {
            // The ID is the control name, which InitializeComponent sets to FilterOptions.
            get { return Name; }
        }

        public string TabCaption
        {
            get { return Properties.Resources.Txt_Filter; }
        }

        public Image TabImage
        {
            get
            {
                // The tab icon switches to the active variant while the filter toggle is on.
                return filterControl.GetFilterToggleState()
                    ? Properties.Resources.FilterActive_32
                    : Properties.Resources.Filter_32;
            }
        }
        #endregion

        public FiltersControl Initialize(ComputersTreeControl computersTree)
        {
            filterControl = new FiltersControl(computersTree, this);
            // ElementHost is the WinForms host for WPF content, so the FiltersControl is placed as
            // its child.
            elementHostFilter.Child = filterControl;

            return filterControl;
        }

        public int PreferredHeight
        {
            // InitializeComponent sets MaximumSize to height 215, and its width of 0 leaves the
            // width unbounded.
            get { return MaximumSize.Height; }
        }

        public void NotifyPanelClosed()
        {
            TabsControl?.CloseAllOptionsTabsContents();
        }

        public void NotifyFilterStateChanged(bool isActive)
        {
            if (TabsControl == null)
            {
                // Without a tabs control, the change is logged and no tab is refreshed.
                Log.Warn("TabsControl property is null!");
                return;
            }

            TabsControl.UpdateOptionTab(TabID);
        }

        public void OnShow()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FilterOptions));
            elementHostFilter = new ElementHost();
            SuspendLayout();
            // 
            // elementHostFilter
            // 
            resources.ApplyResources(elementHostFilter, "elementHostFilter");
            elementHostFilter.Name = "elementHostFilter";
            elementHostFilter.Child = null;
            // 
            // FilterOptions
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Window;
            Controls.Add(elementHostFilter);
            MaximumSize = new Size(0, 215);
            MinimumSize = new Size(240, 215);
            Name = "FilterOptions";
            ResumeLayout(false);
        }
    }
}
