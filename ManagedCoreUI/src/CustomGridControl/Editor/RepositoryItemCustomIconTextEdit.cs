using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace ManagedCoreUI.CustomGridControl.Editor
{
    public delegate void IconClickEventHandler(object sender, MouseEventArgs e);

    public delegate void OnIconSelectionEventHandler(object sender, OnIconSelectionEventArgs e);

    /// <summary>
    /// Where the icon sits in the editor: Left at the left edge with the text after it, Near
    /// right after the text.
    /// </summary>
    public enum ImagePositionType
    {
        Left,
        Near
    }

    /// <summary>
    /// Settings of CustomIconTextEdit: the images, the index shown unless an OnIconSelection
    /// handler picks another, and where the icon goes.
    /// </summary>
    public class RepositoryItemCustomIconTextEdit : RepositoryItemTextEdit
    {
        public const string CustomIconTextEditName = "CustomIconTextEdit";

        public object ImageList { get; set; }

        public int DynamicImageIndex { get; set; } = -1;

        public ImagePositionType ImagePosition { get; set; }

        public event IconClickEventHandler IconClick;

        public event OnIconSelectionEventHandler OnIconSelection;

        public static void RegisterCustomIconTextEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomIconTextEditName, typeof(CustomIconTextEdit),
                typeof(RepositoryItemCustomIconTextEdit), typeof(CustomIconTextEditViewInfo), new CustomIconTextEditPainter(), true));
        }

        public void RaiseIconClick(MouseEventArgs e)
        {
            IconClick?.Invoke(this, e);
        }

        public void RaiseOnIconSelection(OnIconSelectionEventArgs e)
        {
            OnIconSelection?.Invoke(this, e);
        }

        /// <summary>
        /// The index to draw: DynamicImageIndex, or what an OnIconSelection handler sets.
        /// </summary>
        public int GetImageIndex()
        {
            OnIconSelectionEventArgs e = new OnIconSelectionEventArgs(ImageList, DynamicImageIndex);
            RaiseOnIconSelection(e);
            return e.ImageIndex;
        }

        public override BaseEditViewInfo CreateViewInfo() { return new CustomIconTextEditViewInfo(this); }

        public override BaseEditPainter CreatePainter() { return new CustomIconTextEditPainter(); }
    }

    /// <summary>
    /// Splits the editor bounds into the icon square (as high as the bounds, at most 16) and the
    /// text area.
    /// </summary>
    public class CustomIconTextEditViewInfo : TextEditViewInfo
    {
        public CustomIconTextEditViewInfo(RepositoryItem item) : base(item) { }

        public new RepositoryItemCustomIconTextEdit Item { get { return (RepositoryItemCustomIconTextEdit)base.Item; } }

        public object ImageList { get { return Item.ImageList; } }

        public int ImageIndex { get { return Item.DynamicImageIndex; } }

        public Rectangle IconRect { get; private set; }

        public bool IsIconClick(Point pt) { return IconRect.Contains(pt); }

        public override void CalcViewInfo(Graphics g)
        {
            base.CalcViewInfo(g);
            int size = Math.Min(16, Bounds.Height);
            int top = Bounds.Top + (Bounds.Height - size) / 2;
            if (Item.ImagePosition == ImagePositionType.Near)
            {
                int textWidth = TextRenderer.MeasureText(g, Item.GetDisplayText(EditValue), Control.DefaultFont).Width;
                IconRect = new Rectangle(Math.Min(Bounds.Left + textWidth + 2, Bounds.Right - size), top, size, size);
            }
            else
            {
                IconRect = new Rectangle(Bounds.Left + 2, top, size, size);
                ContentRect = Rectangle.FromLTRB(IconRect.Right + 2, Bounds.Top, Bounds.Right, Bounds.Bottom);
            }
        }
    }
}
