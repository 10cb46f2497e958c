/*
 * Extends TextEdit with an icon drawn beside the text and an event raised when that icon is
 * clicked. The static constructor registers the repository item before any instance exists, and
 * the Properties shadow exposes it under its own type. A mouse down is hit-tested against the view
 * info's icon rectangle and raised with coordinates relative to that icon. When painting, the text
 * is drawn first, then OnIconSelection lets subscribers choose the image list and index; with no
 * image, the icon area is filled white.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;

namespace ManagedCoreUI.CustomGridControl.Editor
{
    [DesignerCategory("")]
    public class CustomIconTextEdit : TextEdit
    {
        static CustomIconTextEdit() { RepositoryItemCustomIconTextEdit.RegisterCustomIconTextEdit(); }

        public CustomIconTextEdit() { }

        public override string EditorTypeName { get { return "CustomIconTextEdit"; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCustomIconTextEdit Properties
        {
            // The as-cast yields null if the base properties are of another type.
            get { return base.Properties as RepositoryItemCustomIconTextEdit; }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            CustomIconTextEditViewInfo vi = ViewInfo as CustomIconTextEditViewInfo;
            if (vi.IsIconClick(e.Location))
            {
                // Translates into icon-local coordinates: a click at (105, 8) with IconRect at
                // Left 100, Top 2 gives (5, 6).
                int x = e.X - vi.IconRect.Left;
                int y = e.Y - vi.IconRect.Top;
                MouseEventArgs e2 = new MouseEventArgs(e.Button, e.Clicks, x, y, e.Delta);
                this.Properties.RaiseIconClick(e2);
            }
            // The base handler still runs after an icon click, so normal mouse-down handling is
            // kept.
            base.OnMouseDown(e);
        }

        /// <summary>
        /// Handlers are stored on the repository item rather than on the control.
        /// </summary>
        public event IconClickEventHandler IconClick
        {
            add { Properties.IconClick += value; }
            remove { Properties.IconClick -= value; }
        }
    }

    public class CustomIconTextEditPainter : TextEditPainter
    {
        public CustomIconTextEditPainter() : base() { }

        protected override void DrawContent(ControlGraphicsInfoArgs info)
        {
            base.DrawContent(info);
            DrawIcon(info);
        }

        protected virtual void DrawIcon(ControlGraphicsInfoArgs info)
        {
            CustomIconTextEditViewInfo vi = info.ViewInfo as CustomIconTextEditViewInfo;
            // Starts from the view info's image list and index; handlers may replace either one
            // before drawing.
            OnIconSelectionEventArgs e = new OnIconSelectionEventArgs(vi.ImageList, vi.ImageIndex);
            vi.Item.RaiseOnIconSelection(e);
            // An index of -1 or a null list means no image, and the icon area is painted white
            // instead.
            if (e.ImageList != null && e.ImageIndex != -1)
            {
                info.Cache.Paint.DrawImage(info.Cache, e.ImageList, e.ImageIndex, vi.IconRect, true);
            }
            else
            {
                info.Graphics.FillRectangle(info.Cache.GetSolidBrush(Color.White), vi.IconRect);
            }
        }
    }
}
