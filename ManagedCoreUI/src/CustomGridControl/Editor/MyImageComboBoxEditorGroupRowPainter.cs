/*
 * Draws a grid group row whose text holds an "[#image]" marker as leading text, then a 16x16 icon
 * from the editor's image list, then the trailing text. DrawObject gets the two parts from
 * ParseText and falls back to the base drawing when there is no marker.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Utils.Drawing;
using System.Drawing;
using DevExpress.Utils.Paint;
using System.Drawing.Drawing2D;
using DevExpress.XtraGrid.Editors;

namespace ManagedCoreUI.CustomGridControl.Editor
{
    public class MyImageComboBoxEditorGroupRowPainter : BaseEditorGroupRowPainter
    {
        public MyImageComboBoxEditorGroupRowPainter()
            : base()
        {

        }

        public override void DrawObject(ObjectInfoArgs e)
        {
            EditorGroupRowArgs info = (EditorGroupRowArgs)e;
            RepositoryItemCustomIconTextEdit icons = info.Properties as RepositoryItemCustomIconTextEdit;
            Size imageSize = new Size(16, 16);

            string start, end;
            ParseText(info, out start, out end);
            // The tail is empty only when no marker exists, because ParseText turns an empty tail
            // into a space so that a marker at the very end still draws the icon.
            if ((end.Length == 0) || imageSize.IsEmpty)
            {
                base.DrawObject(e);
                return;
            }

            //compute the bounds
            Size textSize = base.CalcTextSize(e, start, 0);

            //adjust the text to be width of the text, the image will paint next to it
            Rectangle imageRect = e.Bounds, textRect = e.Bounds;
            textRect.Width = textSize.Width;

            //paint the text 
            info.Appearance.DrawString(e.Cache, start, textRect, e.Cache.GetSolidBrush(info.ForeColor));

            //paint the image
            imageRect.Size = imageSize;
            imageRect.X = textRect.Right + 4;
            // The icon is centred vertically: for a 20 px row, (20 - 16) / 2 = 2 px down, and it
            // sits 4 px past the leading text.
            imageRect.Y += (e.Bounds.Height - imageSize.Height) / 2;

            //move the text behind the image
            textRect.X = imageRect.Right + 4;

            //make sure the image shows
            e.Cache.Paint.DrawImage(e, icons.ImageList, icons.GetImageIndex(), imageRect, true);

            //we want to show the remaining text
            textRect.Width = info.Bounds.Right - textRect.X;
            // The trailing text gets all the space from just past the icon to the row's right
            // edge.
            info.Appearance.DrawString(e.Cache, end, textRect, e.Cache.GetSolidBrush(info.ForeColor));
        }

        /// <summary>
        /// The text splits at the first marker only. For example, "State: [#image] Open" gives
        /// "State: " and " Open".
        /// </summary>
        protected virtual void ParseText(EditorGroupRowArgs e, out string start, out string end)
        {
            end = String.Empty;
            start = e.Text;
            int index = e.Text.IndexOf("[#image]");

            if (index == -1)
            {
                return;
            }

            start = e.Text.Substring(0, index);
            end = e.Text.Substring(index + ("[#image]".Length));
            if (end.Length == 0)
                end = " ";
        }
    }
}
