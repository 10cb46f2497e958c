/*
 * Shows one chart legend entry: a shape filled with a two-stop gradient, a description text and a
 * value text. Callers use UpdateLegend, which converts System.Drawing colours to WPF colours for
 * the gradient stops, sets the description and its width, and then sets the value text, which can
 * be formatted from an integer.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace CommonUtilsWPF.UserControls
{
    /// <summary>
    /// Interaction logic for ChartLegendItem.xaml
    /// </summary>
    public partial class ChartLegendItem : UserControl
    {
        public ChartLegendItem()
        {
            this.InitializeComponent();
        }

        private void SetDescription(string text)
        {
            txtDescription.Text = text;
        }
        private void SetDescriptionWidth(int width)
        {
            // Widening the description pushes the value text right by the same amount, so the two
            // texts keep their gap: going from a width of 100 to 150 adds 50 to the value's left
            // margin.
            double wOld = txtDescription.Width;
            txtDescription.Width = width;
            // move the value text accordingly
            txtValue.Margin = new Thickness(txtValue.Margin.Left + (width - wOld), txtValue.Margin.Top, txtValue.Margin.Right, txtValue.Margin.Bottom);
        }
        private void SetValue(string text)
        {
            txtValue.Text = text;
        }
        private void SetValueWidth(int width)
        {
            txtValue.Width = width;
        }
        private void SetValue(string format, int nr)
        {
            txtValue.Text = string.Format(format, nr);
        }

        private void SetShapeColors(System.Drawing.Color color1, System.Drawing.Color color2)
        {
            // System.Drawing and WPF use different Color types, so each channel, alpha included,
            // is copied across one by one.
            grdRctBrushStop1.Color = System.Windows.Media.Color.FromArgb(color1.A, color1.R, color1.G, color1.B);
            grdRctBrushStop2.Color = System.Windows.Media.Color.FromArgb(color2.A, color2.R, color2.G, color2.B);
        }

        public void UpdateLegend(System.Drawing.Color color, System.Drawing.Color color2, string desc, int descWidth, string value, int valueWidth)
        {
            SetShapeColors(color, color2);
            SetDescription(desc);
            SetDescriptionWidth(descWidth);
            SetValue(value);
        }

        public void UpdateLegend(System.Drawing.Color color, System.Drawing.Color color2, string desc, int descWidth, string valueFormat, int value, int valueWidth)
        {
            // The integer is formatted first, so "{0} %" with 42 gives "42 %", and the resulting
            // string is passed on to the string overload.
            string strValue = string.Format(valueFormat, value);
            UpdateLegend(color, color2, desc, descWidth, strValue, valueWidth);
        }
    }
}
