// Stand-in for DevExpress WinForms (no registry serves it): DevExpress.XtraEditors, written from the project's callers.
// Editors derive from the matching WinForms control; their Properties (a repository item) keep what is set.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default }
    public enum NavigatorButtonsTextLocation { None, Center }
    public enum SplitFixedPanel { None, Panel2 }

    public class TextEdit : TextBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { } void ISupportInitialize.EndInit() { }
        public TextEdit() { Properties = Registrator.EditorRegistrationInfo.Default.CreateRepositoryItem(EditorTypeName) as RepositoryItemTextEdit ?? new RepositoryItemTextEdit(); }
        public RepositoryItemTextEdit Properties { get; }
        public virtual string EditorTypeName => "TextEdit";
        protected ViewInfo.BaseEditViewInfo ViewInfo { get { var vi = Properties.CreateViewInfo(); vi.Bounds = ClientRectangle; vi.EditValue = EditValue; vi.ContentRect = ClientRectangle; return vi; } }
        /// <summary>
        /// EditValue goes through Text, so it always reads back as a string here (setting 5 gives
        /// "5"). DevExpress keeps the object that was assigned.
        /// </summary>
        public object EditValue { get => Text; set => Text = Convert.ToString(value); }
        public event EventHandler EditValueChanged;
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); EditValueChanged?.Invoke(this, EventArgs.Empty); }
    }

    public class ButtonEdit : TextEdit
    {
        /// <summary>
        /// This is a second repository item, separate from the one TextEdit creates, so ViewInfo
        /// and TextEdit-typed references never see these settings. In DevExpress both give one
        /// object.
        /// </summary>
        public new RepositoryItemButtonEdit Properties { get; } = new RepositoryItemButtonEdit();
        public event ButtonPressedEventHandler ButtonClick;
        /// <summary>
        /// Only a double click raises ButtonClick, and always for the first button. DevExpress
        /// raises it when any editor button is clicked, passing that button.
        /// </summary>
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (Properties.Buttons.Count > 0) ButtonClick?.Invoke(this, new ButtonPressedEventArgs(Properties.Buttons[0]));
        }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit() { Properties = new RepositoryItemComboBox { Owner = this }; }
        public RepositoryItemComboBox Properties { get; }
        public object EditValue { get => SelectedItem ?? Text; set { if (Items.Contains(value)) SelectedItem = value; else Text = Convert.ToString(value); } }
        public event EventHandler EditValueChanged;
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); EditValueChanged?.Invoke(this, EventArgs.Empty); }
    }

    public class MRUEdit : ComboBoxEdit { }

    /// <summary>Check list drop-down: EditValue is the checked values joined by the separator.</summary>
    public class CheckedComboBoxEdit : ButtonEdit
    {
        public new RepositoryItemCheckedComboBoxEdit Properties { get; } = new RepositoryItemCheckedComboBoxEdit();
        public void RefreshEditValue() => EditValue = string.Join(Properties.SeparatorChar + " ", Properties.Items.GetCheckedValues());
    }

    public class CheckEdit : CheckBox
    {
        /// <summary>
        /// Nothing copies Properties.Caption to the box's Text, whereas a DevExpress CheckEdit
        /// shows that caption.
        /// </summary>
        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
    }

    public class PictureEdit : PictureBox
    {
        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        public bool ShowToolTips { get; set; }
    }

    public class SimpleButton : Button
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class DropDownButton : SimpleButton
    {
        public object DropDownControl { get; set; }
        public event EventHandler ArrowButtonClick;
        /// <summary>A click on the arrow part (the right 16 pixels) opens the drop-down menu instead of clicking.</summary>
        protected override void OnClick(EventArgs e)
        {
            if (PointToClient(Cursor.Position).X < Width - 16) { base.OnClick(e); return; }
            // Only a PopupMenu drop-down is opened here. DevExpress also opens other drop-down
            // controls, such as a PopupControlContainer.
            ArrowButtonClick?.Invoke(this, e);
            (DropDownControl as XtraBars.PopupMenu)?.ShowPopup(PointToScreen(new Point(0, Height)));
        }
    }

    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { } void ISupportInitialize.EndInit() { }
        public StyleController StyleController { get; set; }
        /// <summary>
        /// This is stored only and leaves the list box's own SelectionMode unchanged, unlike
        /// DevExpress, where the setting takes effect.
        /// </summary>
        public new SelectionMode SelectionMode { get; set; }
        public new CheckedListBoxItemCollection Items { get; }
        public CheckedListBoxControl() { Items = new CheckedListBoxItemCollection(base.Items); }
        public new event Controls.ItemCheckEventHandler ItemCheck;
        protected override void OnItemCheck(System.Windows.Forms.ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            // This is raised before the list box applies the new state, as WinForms does.
            // DevExpress raises ItemCheck after the change, with ItemChecking before it.
            ItemCheck?.Invoke(this, new Controls.ItemCheckEventArgs(ice.Index, ice.NewValue));
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { } void ISupportInitialize.EndInit() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// This is stored only and the panel's border does not change, while DevExpress draws the
        /// chosen style.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { } void ISupportInitialize.EndInit() { }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class XtraUserControl : UserControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class XtraScrollableControl : Panel
    {
        public XtraScrollableControl() { AutoScroll = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { } void ISupportInitialize.EndInit() { }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool Horizontal { get => Orientation == Orientation.Vertical; set => Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        public int SplitterPosition { get => SplitterDistance; set => SplitterDistance = value; }
        public new SplitFixedPanel FixedPanel { get => (SplitFixedPanel)base.FixedPanel; set => base.FixedPanel = (FixedPanel)value; }
        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel(this, true); Panel2 = new SplitGroupPanel(this, false);
            base.Panel1.Controls.Add(Panel1); base.Panel2.Controls.Add(Panel2);
        }
        public new SplitGroupPanel Panel1 { get; }
        public new SplitGroupPanel Panel2 { get; }
    }

    /// <summary>One side of a split container; fills the side it stands in.</summary>
    public class SplitGroupPanel : Panel
    {
        readonly SplitContainerControl owner;
        readonly bool first;
        internal SplitGroupPanel(SplitContainerControl owner, bool first) { this.owner = owner; this.first = first; Dock = DockStyle.Fill; }
        public int MinSize
        {
            get => first ? owner.Panel1MinSize : owner.Panel2MinSize;
            set { if (first) owner.Panel1MinSize = value; else owner.Panel2MinSize = value; }
        }
    }

    public class SplitterControl : Splitter { }

    /// <summary>The record navigator strip of a grid (not shown by the stand-in).</summary>
    public class ControlNavigator : Panel
    {
        public ToolTipIconType ToolTipIconType { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public NavigatorButtonsTextLocation TextLocation { get; set; }
    }

    public class PopupContainerControl : Panel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { } void ISupportInitialize.EndInit() { }
        public PopupContainerEdit OwnerEdit { get; internal set; }
    }

    public class PopupContainerEdit : ButtonEdit
    {
        /// <summary>
        /// This does nothing, since this stub shows no popup. In DevExpress it closes the open
        /// popup.
        /// </summary>
        public void ClosePopup() { }
    }

    public class ProgressBarControl : ProgressBar
    {
        public RepositoryItemProgressBar Properties { get; } = new RepositoryItemProgressBar();
        public int Position { get => Value; set => Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        public object EditValue { get => Position; set => Position = Convert.ToInt32(value); }
        /// <summary>
        /// This event is never raised, and the WinForms bar draws no text. DevExpress raises it to
        /// set the text shown on the bar.
        /// </summary>
        public event CustomDisplayTextEventHandler CustomDisplayText;
    }

    public class MarqueeProgressBarControl : ProgressBar
    {
        public MarqueeProgressBarControl() { Style = ProgressBarStyle.Marquee; }
        public RepositoryItemMarqueeProgressBar Properties { get; } = new RepositoryItemMarqueeProgressBar();
        public object EditValue { get; set; }
    }

    public class StyleController : Component, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { } void ISupportInitialize.EndInit() { }
        public StyleController() { }
        public StyleController(IContainer container) { container.Add(this); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple }
    public enum ButtonPredefines { Glyph, Right, Combo }
    public enum ShowDropDown { Never, SingleClick, DoubleClick }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum StyleIndeterminate { Unchecked }
    public enum ProgressViewStyle { Broken, Solid }

    public class EditorButton
    {
        public EditorButton() { }
        /// <summary>
        /// These constructors drop the kind, width, visibility, image and most other arguments,
        /// which DevExpress keeps on the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind) { }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation,
            Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
        { Caption = caption; Enabled = enabled; Shortcut = shortcut; }
        public string Caption { get; set; }
        public bool Enabled { get; set; } = true;
        public KeyShortcut Shortcut { get; set; }
        internal EditorButtonCollection Collection;
        public int Index => Collection?.IndexOf(this) ?? -1;
    }
    public class EditorButtonCollection : List<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) { b.Collection = this; Add(b); } }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() => Description;
    }
    public class ImageComboBoxItemCollection : List<ImageComboBoxItem>
    {
        public ImageComboBoxItem GetItem(object value) => Find(i => Equals(i.Value, value) || (i.Value != null && value != null && i.Value.ToString() == value.ToString()));
    }

    public class ComboBoxItemCollection : List<object>
    {
        readonly ComboBox owner;
        internal ComboBoxItemCollection(ComboBox owner) { this.owner = owner; }
        /// <summary>
        /// Only Add, AddRange and Clear reach the combo box. Remove, Insert and the indexer change
        /// this list alone, unlike DevExpress.
        /// </summary>
        public new void Add(object item) { base.Add(item); owner?.Items.Add(item); }
        public void AddRange(object[] items) { foreach (var i in items) Add(i); }
        public new void Clear() { base.Clear(); owner?.Items.Clear(); }
    }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }
        public CheckedListBoxItem(object value, string description, CheckState state, bool enabled) : this(value, description) { CheckState = state; }
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public override string ToString() => Description ?? Convert.ToString(Value);
    }

    /// <summary>Items of a check list; on a control, kept in step with the list box.</summary>
    public class CheckedListBoxItemCollection : List<CheckedListBoxItem>
    {
        readonly CheckedListBox.ObjectCollection box;
        public CheckedListBoxItemCollection() { }
        internal CheckedListBoxItemCollection(CheckedListBox.ObjectCollection box) { this.box = box; }
        /// <summary>
        /// The box gets the item without its CheckState, and a user's check never updates
        /// CheckState. GetCheckedValues therefore sees only states set in code, unlike DevExpress.
        /// </summary>
        public new void Add(CheckedListBoxItem item) { base.Add(item); box?.Add(item); }
        public void Add(object value, string description, CheckState state, bool enabled) => Add(new CheckedListBoxItem(value, description, state, enabled));
        public void AddRange(CheckedListBoxItem[] items) { foreach (var i in items) Add(i); }
        public new void Clear() { base.Clear(); box?.Clear(); }
        public List<object> GetCheckedValues() => this.Where(i => i.CheckState == CheckState.Checked).Select(i => i.Value).ToList();
    }

    public class ItemCheckEventArgs : EventArgs
    {
        /// <summary>
        /// The index and state are dropped, whereas the DevExpress arguments expose Index and
        /// State.
        /// </summary>
        public ItemCheckEventArgs(int index, CheckState state) { }
    }
    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value) { Value = value; }
        public object Value { get; set; }
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        /// <summary>
        /// These arguments carry only the text, while the DevExpress arguments also give the Value
        /// being shown.
        /// </summary>
        public CustomDisplayTextEventArgs(string text) { DisplayText = text; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public class QueryDisplayTextEventArgs : EventArgs
    {
        public QueryDisplayTextEventArgs(object value, string text) { EditValue = value; DisplayText = text; }
        public object EditValue { get; }
        public string DisplayText { get; set; }
    }
    public delegate void QueryDisplayTextEventHandler(object sender, QueryDisplayTextEventArgs e);

    public class QueryResultValueEventArgs : EventArgs
    {
        public object Value { get; set; }
    }
    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None }
    public enum AutoCompleteType { Default }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
        public bool ShowPlaceHolders { get; set; }
        public bool SaveLiteral { get; set; }
        public bool IgnoreMaskBlank { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool BeepOnError { get; set; }
        public char PlaceHolder { get; set; } = '_';
        public AutoCompleteType AutoComplete { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public enum ExportMode { Default, Value }

    /// <summary>Editor settings shared by a control or a grid column; turns values into display text.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool ReadOnly { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public string NullText { get; set; } = "";
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public ExportMode ExportMode { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public virtual string GetDisplayText(object value)
        {
            string text = value == null || value is DBNull ? NullText : DisplayFormat.GetDisplayText(value);
            if (CustomDisplayText == null) return text;
            var e = new CustomDisplayTextEventArgs(text);
            CustomDisplayText(this, e);
            return e.DisplayText;
        }
        public void BeginInit() { }
        public void EndInit() { }
        public virtual ViewInfo.BaseEditViewInfo CreateViewInfo() => new ViewInfo.TextEditViewInfo(this);
        public virtual Drawing.BaseEditPainter CreatePainter() => new Drawing.TextEditPainter();
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) => base.AddRange(items);
        /// <summary>Creates and adds the repository item of a named editor ("CheckEdit", "TextEdit", ...).</summary>
        public RepositoryItem Add(string editorName)
        {
            var t = typeof(RepositoryItem).Assembly.GetType("DevExpress.XtraEditors.Repository.RepositoryItem" + editorName) ?? typeof(RepositoryItemTextEdit);
            var item = (RepositoryItem)Activator.CreateInstance(t);
            Add(item);
            return item;
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public Mask.MaskProperties Mask { get; } = new Mask.MaskProperties();
        public int MaxLength { get; set; }
        public bool HideSelection { get; set; }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public bool PopupSizeable { get; set; }
        public bool ShowPopupShadow { get; set; }
        public bool ShowPopupCloseButton { get; set; }
        public ShowDropDown ShowDropDown { get; set; }
        /// <summary>
        /// CloseUp is never raised, nor are the popup container, image combo box and check edit
        /// events below. DevExpress raises them.
        /// </summary>
        public event CloseUpEventHandler CloseUp;
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        internal ComboBox Owner { set => items = new ComboBoxItemCollection(value); }
        ComboBoxItemCollection items = new ComboBoxItemCollection(null);
        public ComboBoxItemCollection Items => items;
        public bool ImmediatePopup { get; set; }
    }

    /// <summary>Shows a value as the description of its item.</summary>
    public class RepositoryItemImageComboBox : RepositoryItemPopupBase
    {
        public ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public bool CycleOnDblClick { get; set; }
        public event MouseEventHandler MouseWheel;
        /// <summary>
        /// Only the description is drawn, because CreatePainter gives a text painter. DevExpress
        /// also draws the item's image.
        /// </summary>
        public override string GetDisplayText(object value) => Items.GetItem(value)?.Description ?? base.GetDisplayText(value);
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public char SeparatorChar { get; set; } = ',';
        public DefaultBoolean ForceUpdateEditValue { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit() { DisplayFormat.FormatType = FormatType.DateTime; }
        public DateTime NullDate { get; set; } = DateTime.MinValue;
        public RepositoryItemButtonEdit VistaTimeProperties { get; } = new RepositoryItemButtonEdit();
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
        public override string GetDisplayText(object value) => value is DateTime d && d == NullDate ? NullText : base.GetDisplayText(value);
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AutoWidth { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
        public event EventHandler CheckedChanged, Click;
        public override ViewInfo.BaseEditViewInfo CreateViewInfo() => new ViewInfo.CheckEditViewInfo(this);
        public override Drawing.BaseEditPainter CreatePainter() => new Drawing.CheckEditPainter();
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public bool ShowMenu { get; set; } = true;
        public int CustomHeight { get; set; }
        public override string GetDisplayText(object value) => "";
    }

    public class RepositoryItemImageEdit : RepositoryItemPopupBase
    {
        public object Images { get; set; }
        public override string GetDisplayText(object value) => "";
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }
    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase { }
    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit { }
    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public event QueryResultValueEventHandler QueryResultValue;
        public event QueryDisplayTextEventHandler QueryDisplayText;
        public PopupContainerControl PopupControl { get; set; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public bool ShowTitle { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
    }
    public class RepositoryItemMarqueeProgressBar : RepositoryItemProgressBar
    {
        public bool Stopped { get; set; }
        public bool Paused { get; set; }
        public ProgressAnimationMode ProgressAnimationMode { get; set; }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>Layout of an editor drawn in a cell: the content rectangle and the value shown.</summary>
    public class BaseEditViewInfo
    {
        public BaseEditViewInfo(RepositoryItem item) { Item = item; }
        public RepositoryItem Item { get; }
        public object EditValue { get; set; }
        public Rectangle Bounds { get; set; }
        public Rectangle ContentRect { get; set; }
        public UserLookAndFeel LookAndFeel { get; set; }
        public virtual void CalcViewInfo(Graphics g) => ContentRect = Bounds;
        /// <summary>
        /// This measures the raw value with the default font. DevExpress measures the formatted
        /// display text with the editor's appearance.
        /// </summary>
        public virtual Size CalcBestFit(Graphics g) => Size.Ceiling(g.MeasureString(Convert.ToString(EditValue), Control.DefaultFont));
    }
    public class TextEditViewInfo : BaseEditViewInfo
    {
        public TextEditViewInfo(RepositoryItem item) : base(item) { }
    }

    /// <summary>A check box: its glyph sits at the left of the bounds.</summary>
    public class CheckEditViewInfo : BaseEditViewInfo
    {
        public CheckEditViewInfo(RepositoryItem item) : base(item) { }
        public CheckObjectInfoArgs CheckInfo { get; } = new CheckObjectInfoArgs();
        public CheckObjectPainter CheckPainter { get; } = new CheckObjectPainter();
        public override void CalcViewInfo(Graphics g)
        {
            base.CalcViewInfo(g);
            CheckInfo.Bounds = Bounds; CheckInfo.Graphics = g;
            CheckPainter.CalcObjectBounds(CheckInfo);
        }
        public override Size CalcBestFit(Graphics g) => new Size(CheckObjectPainter.GlyphSize + 2, CheckObjectPainter.GlyphSize + 2);
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    using DevExpress.XtraEditors.ViewInfo;

    public class ControlGraphicsInfoArgs : ObjectInfoArgs
    {
        public ControlGraphicsInfoArgs(BaseEditViewInfo viewInfo, GraphicsCache cache, Rectangle bounds) { ViewInfo = viewInfo; Cache = cache; Bounds = bounds; }
        public BaseEditViewInfo ViewInfo { get; }
    }

    public class BaseEditPainter
    {
        public void Draw(ControlGraphicsInfoArgs info) => DrawContent(info);
        protected virtual void DrawContent(ControlGraphicsInfoArgs info) { }
    }

    public class TextEditPainter : BaseEditPainter
    {
        /// <summary>
        /// The text is drawn with the default font and the window text colour, ignoring the item's
        /// appearance settings.
        /// </summary>
        protected override void DrawContent(ControlGraphicsInfoArgs info)
            => TextRenderer.DrawText(info.Graphics, info.ViewInfo.Item.GetDisplayText(info.ViewInfo.EditValue), Control.DefaultFont, info.ViewInfo.ContentRect, SystemColors.WindowText, TextFormatFlags.VerticalCenter);
    }

    /// <summary>Draws a check box: EditValue true = checked, null = indeterminate.</summary>
    public class CheckEditPainter : BaseEditPainter
    {
        protected override void DrawContent(ControlGraphicsInfoArgs info)
        {
            var vi = (CheckEditViewInfo)info.ViewInfo;
            // A box is drawn checked only for true and indeterminate for null, ignoring
            // ValueChecked, ValueUnchecked, ValueGrayed and NullStyle, which DevExpress uses to
            // map values to states.
            var state = vi.EditValue == null ? ButtonState.Checked | ButtonState.Inactive : Equals(vi.EditValue, true) ? ButtonState.Checked : ButtonState.Normal;
            if (vi.CheckInfo.GlyphRect.IsEmpty) { vi.CheckInfo.Bounds = vi.Bounds; vi.CheckPainter.CalcObjectBounds(vi.CheckInfo); }
            ControlPaint.DrawCheckBox(info.Graphics, vi.CheckInfo.GlyphRect, state);
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    public class CheckObjectInfoArgs : ObjectInfoArgs
    {
        public string Caption { get; set; }
        public Rectangle GlyphRect { get; set; }
    }
    public class CheckObjectPainter : ObjectPainter
    {
        /// <summary>
        /// The glyph is fixed at 13 pixels, whereas DevExpress sizes it from the skin.
        /// </summary>
        internal const int GlyphSize = 13;
        /// <summary>Places the glyph at the left of the bounds, centred vertically.</summary>
        public void CalcObjectBounds(CheckObjectInfoArgs e)
            => e.GlyphRect = new Rectangle(e.Bounds.Left + 1, e.Bounds.Top + (e.Bounds.Height - GlyphSize) / 2, GlyphSize, GlyphSize);
    }
}
