// Stand-in for DevExpress WinForms (no registry serves it): tabs, bars, docking, look-and-feel and small controls,
// written from the project's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Skin }

    /// <summary>Skin settings: kept as set.</summary>
    public class UserLookAndFeel
    {
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public string SkinName { get; set; } = "";
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
    }

    public static class LookAndFeelHelper
    {
        /// <summary>
        /// Returns the color unchanged in this stub, whereas DevExpress gives the color the active
        /// skin uses for it.
        /// </summary>
        public static Color GetSystemColor(UserLookAndFeel lookAndFeel, Color color) => color;
    }
}

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        public XtraTabPage() { UseVisualStyleBackColor = true; }
        public XtraTabAppearance Appearance { get; } = new XtraTabAppearance();
        public DefaultBoolean ShowCloseButton { get; set; }
    }
    public class XtraTabAppearance : AppearanceSet
    {
        public AppearanceObject PageClient => Get(nameof(PageClient));
        public Color BackColor { get => Get("Control").BackColor; set => Get("Control").BackColor = value; }
        public AppearanceOptions Options => Get("Control").Options;
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { } void ISupportInitialize.EndInit() { }
        public new XtraTabAppearance Appearance { get; } = new XtraTabAppearance();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public new XtraTabPageCollection TabPages { get; }
        public XtraTabControl() { TabPages = new XtraTabPageCollection(base.TabPages); }
        public XtraTabPage SelectedTabPage { get => (XtraTabPage)SelectedTab; set => SelectedTab = value; }
        public int SelectedTabPageIndex { get => SelectedIndex; set => SelectedIndex = value; }
        public event TabPageChangedEventHandler SelectedPageChanged;
        /// <summary>
        /// This stub never raises this event, unlike DevExpress, which raises it when a page's
        /// close button is clicked.
        /// </summary>
        public event EventHandler CloseButtonClick;
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(SelectedTab as XtraTabPage));
        }
    }
    public class XtraTabPageCollection
    {
        readonly TabControl.TabPageCollection pages;
        internal XtraTabPageCollection(TabControl.TabPageCollection pages) { this.pages = pages; }
        public void Add(XtraTabPage page) => pages.Add(page);
        public void AddRange(XtraTabPage[] items) => pages.AddRange(items);
        public void Remove(XtraTabPage page) => pages.Remove(page);
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage page) { Page = page; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
}

namespace DevExpress.XtraBars
{
    public class BarItem : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public int Id { get; set; }
        public event ItemClickEventHandler ItemClick;
        internal void PerformClick() => ItemClick?.Invoke(this, new ItemClickEventArgs());
    }
    public class BarButtonItem : BarItem { }
    public class ItemClickEventArgs : EventArgs { }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container.Add(this); }
        public Control Form { get; set; }
        public int MaxItemId { get; set; }
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BarDockControl : Control { }
    public class StandaloneBarDockControl : BarDockControl { }

    /// <summary>A menu of bar item links, shown as a context menu strip.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { } void ISupportInitialize.EndInit() { }
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container.Add(this); }
        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        internal void ShowPopup(Point screenPoint)
        {
            var menu = new ContextMenuStrip();
            foreach (var l in LinksPersistInfo) { var item = l.Item; menu.Items.Add(item.Caption ?? item.Name, null, (s, e) => item.PerformClick()); }
            menu.Show(screenPoint);
        }
    }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer container) { container.Add(this); }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public DockingAppearances AppearancesDocking { get; } = new DockingAppearances();
        public BarProperties PropertiesBar { get; } = new BarProperties();
        public string PaintStyleName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class DockingAppearances : AppearanceSet
    {
        public AppearanceObject PanelCaption => Get(nameof(PanelCaption));
        public AppearanceObject PanelCaptionActive => Get(nameof(PanelCaptionActive));
    }
    public class BarProperties
    {
        public bool AllowLinkLighting { get; set; }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonControl : Control { }
    public class RibbonStatusBar : Control { }
}

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    public class ControlContainer : Panel { }

    public class DockPanel : Panel
    {
        public DockPanel() { }
        DockingStyle dock = DockingStyle.Float;
        public new DockingStyle Dock
        {
            get => dock;
            set
            {
                dock = value;
                // Float gets no floating window here and becomes DockStyle.None, whereas
                // DevExpress moves the panel to a floating form.
                base.Dock = value == DockingStyle.Top ? DockStyle.Top : value == DockingStyle.Bottom ? DockStyle.Bottom : value == DockingStyle.Left ? DockStyle.Left
                    : value == DockingStyle.Right ? DockStyle.Right : value == DockingStyle.Fill ? DockStyle.Fill : DockStyle.None;
            }
        }
        public Guid ID { get; set; } = Guid.NewGuid();
        public Size OriginalSize { get; set; }
        public Size FloatSize { get; set; }
        public bool FloatVertical { get; set; }
        public DefaultBoolean DockVertical { get; set; }
        public bool Tabbed { get; set; }
        public DockPanel ActiveChild { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class DockingOptions
    {
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
        public bool HideImmediatelyOnAutoHide { get; set; }
    }

    /// <summary>Keeps the root panels of a form; the layout file holds each panel's docking, size and visibility.</summary>
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) { container.Add(this); }
        public Control Form { get; set; }
        public List<DockPanel> RootPanels { get; } = new List<DockPanel>();
        public List<string> TopZIndexControls { get; } = new List<string>();
        public DockingOptions DockingOptions { get; } = new DockingOptions();
        public XtraBars.BarAndDockingController Controller { get; set; }
        public event EndDockingEventHandler EndDocking;
        public event AutoHideContainerEventHandler CreateAutoHideContainer, DestroyAutoHideContainer;
        public void BeginInit() { }
        public void EndInit() { }
        IEnumerable<DockPanel> Panels() => RootPanels.SelectMany(p => new[] { p }.Concat(p.Controls.OfType<DockPanel>()));
        /// <summary>
        /// Writes only each panel's ID, docking, size and visibility, far less than the layout
        /// DevExpress saves.
        /// </summary>
        public void SaveLayoutToXml(string path)
        {
            new XElement("Layout", Panels().Select(p => new XElement("Panel", new XAttribute("ID", p.ID), new XAttribute("Dock", p.Dock),
                new XAttribute("Width", p.Width), new XAttribute("Height", p.Height), new XAttribute("Visible", p.Visible)))).Save(path);
        }
        public void RestoreLayoutFromXml(string path)
        {
            var byId = Panels().ToDictionary(p => p.ID.ToString());
            foreach (var e in XElement.Load(path).Elements("Panel"))
            {
                if (!byId.TryGetValue((string)e.Attribute("ID"), out var p)) continue;
                p.Dock = (DockingStyle)Enum.Parse(typeof(DockingStyle), (string)e.Attribute("Dock"));
                p.Size = new Size((int)e.Attribute("Width"), (int)e.Attribute("Height"));
                p.Visible = (bool)e.Attribute("Visible");
                EndDocking?.Invoke(this, new EndDockingEventArgs(p));
            }
        }
    }

    public class EndDockingEventArgs : EventArgs
    {
        /// <summary>
        /// The panel is dropped here, unlike DevExpress, whose event args expose it as Panel.
        /// </summary>
        public EndDockingEventArgs(DockPanel panel) { }
    }
    public delegate void EndDockingEventHandler(object sender, EndDockingEventArgs e);

    public class AutoHideContainerEventArgs : EventArgs
    {
        public AutoHideContainerEventArgs(Control container) { }
    }
    public delegate void AutoHideContainerEventHandler(object sender, AutoHideContainerEventArgs e);
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>
    /// This stub is a plain panel, whereas DevExpress draws an animated wait indicator with a
    /// caption and description.
    /// </summary>
    public class ProgressPanel : Panel
    {
        public new XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public string Description { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
    }
}

namespace DevExpress.XtraScheduler
{
    public enum CalendarSelectionMode { Single, Multiple }

    public class DateNavigator : MonthCalendar, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { } void ISupportInitialize.EndInit() { }
        public XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public CalendarSelectionMode SelectionMode { get => MaxSelectionCount == 1 ? CalendarSelectionMode.Single : CalendarSelectionMode.Multiple; set => MaxSelectionCount = value == CalendarSelectionMode.Single ? 1 : 7; }
        public new DayOfWeek FirstDayOfWeek { get => (DayOfWeek)(((int)base.FirstDayOfWeek + 1) % 7); set => base.FirstDayOfWeek = (Day)(((int)value + 6) % 7); }
        public DateTime DateTime { get => SelectionStart; set => SetDate(value); }
        public DateNavigatorAppearance CalendarAppearance { get; } = new DateNavigatorAppearance();
        public XtraEditors.Repository.RepositoryItemButtonEdit CalendarTimeProperties { get; } = new XtraEditors.Repository.RepositoryItemButtonEdit();
        public bool ShowTodayButton { get; set; }
        public bool BoldAppointmentDates { get; set; }
        public event EventHandler EditValueChanged;
        protected override void OnDateChanged(DateRangeEventArgs e) { base.OnDateChanged(e); EditValueChanged?.Invoke(this, EventArgs.Empty); }
    }
    public class DateNavigatorAppearance : AppearanceSet
    {
        public AppearanceObject DayCell => Get(nameof(DayCell));
    }
}
