// Stand-in for DevExpress WinForms (no registry serves it): DevExpress.Utils, written from the project's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Word, EllipsisCharacter, EllipsisWord }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipIconType { None }
    public enum ToolTipType { Default, SuperTip }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    /// <summary>Look of one element: kept as set; brushes for painting.</summary>
    public class AppearanceObject
    {
        public static Font DefaultFont => Control.DefaultFont;
        Font font;
        public Font Font { get => font ?? DefaultFont; set => font = value; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }
        public TextOptions TextOptions { get; } = new TextOptions();
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public StringFormat GetStringFormat()
        {
            var f = new StringFormat { Trimming = StringTrimming.EllipsisCharacter };
            f.Alignment = TextOptions.HAlignment == HorzAlignment.Center ? StringAlignment.Center : TextOptions.HAlignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            f.LineAlignment = TextOptions.VAlignment == VertAlignment.Top ? StringAlignment.Near : TextOptions.VAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (TextOptions.WordWrap != WordWrap.Wrap) f.FormatFlags |= StringFormatFlags.NoWrap;
            return f;
        }
        /// <summary>
        /// The back brush here is always solid and ignores BackColor2 and GradientMode, unlike
        /// DevExpress, which paints a gradient when a second color is set.
        /// </summary>
        public Brush GetBackBrush(GraphicsCache cache) => new SolidBrush(BackColor.IsEmpty ? SystemColors.Window : BackColor);
        public void DrawString(GraphicsCache cache, string text, Rectangle bounds, Brush brush) => cache.Graphics.DrawString(text, Font, brush, bounds, GetStringFormat());
        /// <summary>
        /// Assign copies only the font, colors and image here, while DevExpress also copies
        /// TextOptions, the Use options and the gradient mode.
        /// </summary>
        public void Assign(AppearanceObject source)
        {
            font = source.font; ForeColor = source.ForeColor; BackColor = source.BackColor; BackColor2 = source.BackColor2;
            BorderColor = source.BorderColor; Image = source.Image;
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    /// <summary>Named appearances of a control ("Row", "HeaderPanel", ...), created on first use.</summary>
    public class AppearanceSet
    {
        readonly Dictionary<string, AppearanceObject> items = new Dictionary<string, AppearanceObject>();
        protected AppearanceObject Get(string name)
        {
            if (!items.TryGetValue(name, out var a)) items[name] = a = new AppearanceObject();
            return a;
        }
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            // FormatType is ignored here, so a FormatString applies even with FormatType None,
            // unlike DevExpress, where the string takes effect only with a type set.
            if (FormatString.Length > 0 && value is IFormattable f)
                return FormatString.Contains("{") ? string.Format(FormatString, value) : f.ToString(FormatString, null);
            return value.ToString();
        }
    }

    public class KeyShortcut
    {
        /// <summary>
        /// The key is dropped, so this stub keeps no shortcut, unlike DevExpress, whose KeyShortcut
        /// holds its key.
        /// </summary>
        public KeyShortcut(Keys key) { }
    }

    /// <summary>Images kept in order; ImageStream restores them from a designer stream.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container.Add(this); }
        public ImageList.ImageCollection Images => list.Images;
        readonly ImageList list = new ImageList();
        /// <summary>
        /// A set ImageStream is only stored and never loaded, so Images stays empty unless filled
        /// in code, unlike DevExpress, which restores the images from it.
        /// </summary>
        public ImageCollectionStreamer ImageStream { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    [Serializable]
    public class ImageCollectionStreamer { }

    public class SuperToolTip { }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }
        public ToolTipControlInfo(object obj, string text) { Text = text; }
        public string Text { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, Point point) { SelectedControl = control; ControlMousePosition = point; }
        public Control SelectedControl { get; }
        public Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public bool Show { get; set; } = true;
        public string ToolTip { get; set; }
        public string Title { get; set; }
        public Control SelectedControl { get; set; }
    }
    public delegate void ToolTipControllerBeforeShowEventHandler(object sender, ToolTipControllerShowEventArgs e);

    /// <summary>Tool tips for controls: asks GetActiveObjectInfo on mouse move and shows the answer.</summary>
    public class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container.Add(this); }
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
        public event ToolTipControllerBeforeShowEventHandler BeforeShow;
        public ToolTipType ToolTipType { get; set; }
        public bool Rounded { get; set; }
        public int AutoPopDelay { get => tip.AutoPopDelay; set => tip.AutoPopDelay = value; }
        public object ImageList { get; set; }
        public int ImageIndex { get; set; }
        readonly Dictionary<Control, ToolTipIconType> icons = new Dictionary<Control, ToolTipIconType>();
        public void SetToolTipIconType(Control c, ToolTipIconType type) => icons[c] = type;
        public void SetToolTip(Control c, string text) => tip.SetToolTip(c, text);
        readonly Dictionary<Control, string> titles = new Dictionary<Control, string>();
        /// <summary>
        /// Titles and icon types are stored but never shown, and ToolTipType, Rounded and ImageList
        /// have no effect, unlike DevExpress.
        /// </summary>
        public void SetTitle(Control c, string title) => titles[c] = title;
        /// <summary>Called by the controls that carry this controller on mouse move: asks for the tool tip and shows it.</summary>
        internal void ShowFor(Control c, Point pt)
        {
            var a = new ToolTipControllerGetActiveObjectInfoEventArgs(c, pt);
            GetActiveObjectInfo?.Invoke(this, a);
            if (a.Info == null) { tip.SetToolTip(c, null); return; }
            var s = new ToolTipControllerShowEventArgs { ToolTip = a.Info.Text, SelectedControl = c };
            BeforeShow?.Invoke(this, s);
            string text = s.Show ? s.ToolTip : null;
            if (tip.GetToolTip(c) != text) tip.SetToolTip(c, text);
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum ProgressAnimationMode { Default, Cycle, PingPong }

    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics g) { Graphics = g; }
        public Graphics Graphics { get; }
        public Paint.XPaint Paint { get; } = new Paint.XPaint();
        /// <summary>
        /// Each call makes a new brush that the cache does not keep, and Dispose does nothing,
        /// unlike DevExpress, whose GraphicsCache reuses and owns its brushes.
        /// </summary>
        public Brush GetSolidBrush(Color color) => new SolidBrush(color);
        public Brush GetGradientBrush(Rectangle rect, Color color1, Color color2, System.Drawing.Drawing2D.LinearGradientMode mode)
            => rect.Width <= 0 || rect.Height <= 0 ? null : new System.Drawing.Drawing2D.LinearGradientBrush(rect, color1, color2, mode);
        public void Dispose() { }
    }

    /// <summary>A shared screen graphics for measuring.</summary>
    public class GraphicsInfo
    {
        public static GraphicsInfo Default { get; } = new GraphicsInfo();
        Bitmap bmp;
        public Graphics Graphics { get; private set; }
        public void AddGraphics(Graphics g) { if (g == null) { bmp = new Bitmap(1, 1); g = Graphics.FromImage(bmp); } Graphics = g; }
        public void ReleaseGraphics() { if (bmp != null) { Graphics.Dispose(); bmp.Dispose(); bmp = null; } Graphics = null; }
    }

    public class ObjectInfoArgs
    {
        Graphics graphics;
        public Rectangle Bounds { get; set; }
        public GraphicsCache Cache { get; set; }
        public Graphics Graphics { get => graphics ?? Cache?.Graphics; set => graphics = value; }
        public Paint.XPaint Paint => Cache?.Paint ?? new Paint.XPaint();
    }

    public class ObjectPainter
    {
        public virtual void DrawObject(ObjectInfoArgs e) { }
    }
}

namespace DevExpress.Utils.Paint
{
    public class XPaint
    {
        public void FillRectangle(Graphics g, Brush brush, Rectangle r) => g.FillRectangle(brush, r);
        public void DrawImage(GraphicsCache cache, object images, int index, Rectangle r, bool enabled) => Draw(cache.Graphics, images, index, r, enabled);
        public void DrawImage(Drawing.ObjectInfoArgs e, object images, int index, Rectangle r, bool enabled) => Draw(e.Graphics, images, index, r, enabled);
        static void Draw(Graphics g, object images, int index, Rectangle r, bool enabled)
        {
            var list = images as ImageList;
            var img = list != null ? (index >= 0 && index < list.Images.Count ? list.Images[index] : null) : images is ImageCollection c && index >= 0 && index < c.Images.Count ? c.Images[index] : null;
            if (img == null) return;
            if (enabled) g.DrawImage(img, r); else ControlPaint.DrawImageDisabled(g, img, r.X, r.Y, Color.Transparent);
        }
    }
}
