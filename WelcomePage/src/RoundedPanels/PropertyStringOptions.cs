/*
 * Holds a font and text colour that a property grid can edit through TitleTypeConverter, and
 * signals each change made through its properties by passing a field name to PropertyChanged.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace RoundedPanels
{
    [TypeConverter(typeof(TitleTypeConverter))]
    public class PropertyStringOptions
    {
        /// <summary>
        /// Static, so every instance built by the parameterless constructor shares this one Font
        /// object.
        /// </summary>
        private static Font _defaultFont = new Font(FontFamily.GenericSansSerif, 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178, false);
        private Font _font = _defaultFont;
        public Font Font
        {
            get
            {
                return this._font;
            }
            set
            {
                this._font = value;
                if (this.PropertyChanged != null)
                {
                    // Passes the backing field name "_font", not "Font", so listeners must compare
                    // against that string.
                    this.PropertyChanged("_font");
                }
            }
        }

        private Color _ForeColor = SystemColors.ControlText;
        public Color ForeColor
        {
            get
            {
                return this._ForeColor;
            }
            set
            {
                this._ForeColor = value;
                if (this.PropertyChanged != null)
                {
                    this.PropertyChanged("_ForeColor");
                }
            }
        }

        /// <summary>
        /// Color.Black assigned here replaces the SystemColors.ControlText field initializer.
        /// </summary>
        public PropertyStringOptions()
            : this(PropertyStringOptions._defaultFont, Color.Black)
        {

        }
        public PropertyStringOptions(Font font, Color foreColor)
        {
            // Assigns fields directly, so construction raises no PropertyChanged.
            this._font = font;
            this._ForeColor = foreColor;
        }
        public delegate void PropertyChangedEventHandler(string propertyname);
        public event PropertyChangedEventHandler PropertyChanged;


    }


}
