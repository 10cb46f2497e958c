/*
 * Draws a loading spinner: a ring of ellipses on the canvMain canvas, each fading from opaque to
 * transparent in a loop, with a caption centred in the ring. The constructor builds the shared
 * gradient brush, creates one shape and one animation per item and the caption, and then positions
 * them. The size-changed handler repositions everything whenever the control is resized.
 * StartAnimation and StopAnimation attach or detach the stored animations, and the per-item start
 * delays make the fade travel around the ring.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Collections.Generic;

namespace CommonUtilsWPF.UserControls
{
    /// <summary>
    /// Interaction logic for WPFLoading.xaml
    /// </summary>
    internal partial class WPFLoading : UserControl
    {
        /// <summary>
        /// Pairs a ring shape with the opacity animation that StartAnimation later attaches to it.
        /// </summary>
        private class CircleProgressItem
        {
            private Ellipse m_itemShape;
            public Ellipse ItemShape
            {
                get { return m_itemShape; }
                set { m_itemShape = value; }
            }
            private DoubleAnimation m_itemAnim;
            public DoubleAnimation ItemAnim
            {
                get { return m_itemAnim; }
                set { m_itemAnim = value; }
            }
            public CircleProgressItem(Ellipse shape, DoubleAnimation anim)
            {
                m_itemShape = shape;
                m_itemAnim = anim;
            }
        }

        /// <summary>
        /// Holds items in creation order, so index i is both the shape's slot on the ring and its
        /// step in the animation delays.
        /// </summary>
        private List<CircleProgressItem> m_lstProgressItems;
        private TextBlock m_textItem;
        /// <summary>
        /// A single brush shared by every ellipse, built once from Color1 and Color2.
        /// </summary>
        private RadialGradientBrush m_shapeBrush;

        private bool m_bIsAnimationRunning;
      
        #region Progress
        /// <summary>
        /// The settings below are only stored by their setters and rebuild nothing. They take
        /// effect where the build and layout code reads them, mostly during construction.
        /// </summary>
        private int m_progressCircleRadius = 40;
        public int ProgressCircleRadius
        {
            get { return m_progressCircleRadius; }
            set { m_progressCircleRadius = value; }
        }
        private int m_progressItemWidth = 12;
        public int ProgressItemWidth
        {
            get { return m_progressItemWidth; }
            set { m_progressItemWidth = value; }
        }
        private int m_progressItemHeight = 12;
        public int ProgressItemHeight
        {
            get { return m_progressItemHeight; }
            set { m_progressItemHeight = value; }
        }
        private int m_progressItemsNumber = 12;
        public int ProgressItemsNumber
        {
            get { return m_progressItemsNumber; }
            set { m_progressItemsNumber = value; }
        }
        private int m_progressTextHeight = 14;
        public int ProgressTextHeight
        {
            get { return m_progressTextHeight; }
            set { m_progressTextHeight = value; }
        }
        private string m_progressTextCaption = "Loading...";
        public string ProgressTextCaption
        {
            get { return m_progressTextCaption; }
            set { m_progressTextCaption = value; }
        }
        private double m_progressAnimationDuration = 1.5;
        public double ProgressAnimationDuration
        {
            get { return m_progressAnimationDuration; }
            set { m_progressAnimationDuration = value; }
        }
        private System.Drawing.Color m_color1 = System.Drawing.Color.DarkGray;
        public System.Drawing.Color Color1
        {
            get { return m_color1; }
            set { m_color1 = value; }
        }
        private System.Drawing.Color m_color2 = System.Drawing.Color.LightGray;
        public System.Drawing.Color Color2
        {
            get { return m_color2; }
            set { m_color2 = value; }
        }
        private System.Drawing.Color m_colorText = System.Drawing.Color.DarkGray;
        public System.Drawing.Color TextColor
        {
            get { return m_colorText; }
            set { m_colorText = value; }
        }
        #endregion

        /// <summary>
        /// Tracks only the calls to StartAnimation and StopAnimation; it is not read back from the
        /// shapes.
        /// </summary>
        public bool IsAnimationRunning
        {
            get { return m_bIsAnimationRunning; }
        }
        // *****************************************************************
        // *****************************************************************

        #region Constructors
        public WPFLoading()
        {
            InitializeComponent();
            m_bIsAnimationRunning = false;
            InitWPFControl();
        }
        public WPFLoading(string text)
        {
            // The caption is stored before InitWPFControl runs, so the text block created there
            // shows it.
            m_progressTextCaption = text;
            InitializeComponent();
            m_bIsAnimationRunning = false;
            InitWPFControl();
        }
        #endregion

        // *****************************************************************
        // *****************************************************************

        #region initiation code
        private void InitWPFControl()
        {
            // Only the red, green and blue channels are taken, so the brush colours are fully
            // opaque whatever the alpha of Color1 and Color2.
            m_shapeBrush = new RadialGradientBrush(Color.FromRgb(m_color1.R, m_color1.G, m_color1.B), Color.FromRgb(m_color2.R, m_color2.G, m_color2.B));
            m_lstProgressItems = new List<CircleProgressItem>(0);
            AddProgressItems();
            LoadShapesInCircleForm();
        }
        public void AddProgressItem(Rect rec, int index)
        {
            try
            {
                Ellipse shape = new Ellipse();
                // Shapes start transparent and become visible only while their animation runs.
                shape.Opacity = 0.0;
                shape.HorizontalAlignment = HorizontalAlignment.Left;
                shape.VerticalAlignment = VerticalAlignment.Top;
                // Only the rectangle's size is used here; the position is set later through the
                // margin by LoadShapesInCircleForm.
                shape.Width = rec.Width;
                shape.Height = rec.Height;
                shape.Fill = m_shapeBrush;
                // Add the new shape to the main canvas
                canvMain.Children.Add(shape);

                DoubleAnimation anim = new DoubleAnimation();
                anim.From = 1.0;
                anim.To = 0.0;
                anim.Duration = new Duration(TimeSpan.FromSeconds(m_progressAnimationDuration));
                anim.RepeatBehavior = RepeatBehavior.Forever;
                // Staggers the start of each loop evenly over one cycle. With a 1.5 s duration and
                // 12 items, item 3 starts after 3 × 0.125 = 0.375 s, so the fades chase each other
                // around the ring.
                double offset = index * (m_progressAnimationDuration / m_progressItemsNumber);
                anim.BeginTime = TimeSpan.FromSeconds(offset);

                CircleProgressItem item = new CircleProgressItem(shape, anim);
                item.ItemShape = shape;
                m_lstProgressItems.Add(item);
            }
            catch (Exception) { }
        }
        private void AddTextItem()
        {
            m_textItem = new TextBlock();
            m_textItem.HorizontalAlignment = HorizontalAlignment.Left;
            m_textItem.VerticalAlignment = VerticalAlignment.Top;
            m_textItem.Text = m_progressTextCaption;
            m_textItem.Foreground = new SolidColorBrush(Color.FromArgb(m_colorText.A, m_colorText.R, m_colorText.G, m_colorText.B));
            m_textItem.TextAlignment = TextAlignment.Center;
            m_textItem.Height = m_progressTextHeight;
            // The caption box is as wide as the ring's diameter, so centred text fits across the
            // ring.
            m_textItem.Width = 2 * m_progressCircleRadius;
            // Add the new text to the main canvas
            canvMain.Children.Add(m_textItem);
        }
        private void AddProgressItems()
        {
            m_lstProgressItems.Clear();
            for (int i = 0; i < m_progressItemsNumber; i++)
            {
                AddProgressItem(new Rect(-m_progressCircleRadius, -m_progressCircleRadius, m_progressItemWidth, m_progressItemHeight), i);
            }
            AddTextItem();
        }
        #endregion

        #region Shapes in circle form
        public void LoadShapesInCircleForm()
        {
            try
            {
                // Before the first layout pass the canvas sizes are 0, so the call from the
                // constructor bunches everything near the margin origin. The SizeChanged handler
                // calls this again once real sizes exist.
                Point pCenter = new Point(canvMain.ActualWidth/2 + canvMain.Margin.Left, canvMain.ActualHeight/2 + canvMain.Margin.Top);

                // The ring shrinks to fit a short canvas: with ActualHeight 60, half is 30, which
                // is below the default radius of 40, so r becomes 27, leaving 3 units of space.
                double r = (canvMain.ActualHeight / 2) < m_progressCircleRadius ? ((canvMain.ActualHeight / 2) - 3) : m_progressCircleRadius;
                double phi = 2 * Math.PI / m_progressItemsNumber;
                double x, y;
                for (int i = 0; i < m_progressItemsNumber; i++)
                {
                    // Subtracting a quarter of the item count (integer division, giving 3 for 12
                    // items) turns the starting angle by -π/2. Because screen y grows downward,
                    // item 0 sits at the top and later items follow clockwise.
                    x = pCenter.X + r * Math.Cos((i - m_progressItemsNumber / 4) * phi);
                    y = pCenter.Y + r * Math.Sin((i - m_progressItemsNumber / 4) * phi);
                    // Move the new shape to its initial position: (x, y)
                    MoveShape(m_lstProgressItems[i].ItemShape, new Point(x, y));
                }

                // Move the new text to its initial position: (x, y)
                Point pTextInitPos = new Point(pCenter.X - m_textItem.Width / 2, pCenter.Y - m_textItem.Height / 2);
                // The caption box is centred on the ring centre and then shifted by half an item's
                // size, because each ring point marks the top-left corner of a shape rather than
                // its centre.
                m_textItem.Margin = new Thickness(pTextInitPos.X + m_progressItemWidth / 2, pTextInitPos.Y + m_progressItemHeight / 2, pTextInitPos.X + m_textItem.ActualWidth, pTextInitPos.Y + m_textItem.ActualHeight);
            }
            catch (Exception) { }
        }
        public void MoveShape(Ellipse el, Point p)
        {
            // With left and top alignment, the left and top margins put the ellipse's top-left
            // corner at p.
            el.Margin = new Thickness(p.X, p.Y, p.X + m_progressItemWidth, p.Y + m_progressItemHeight);
        }
        #endregion

        // *****************************************************************
        // *****************************************************************

        #region Animation
        public void StartAnimation()
        {
            m_bIsAnimationRunning = true;
            for (int i = 0; i < m_progressItemsNumber; i++)
            {
                // Each shape gets its own pre-built animation, and that animation's BeginTime
                // delay sets the shape's phase in the cycle.
                m_lstProgressItems[i].ItemShape.BeginAnimation(Shape.OpacityProperty, m_lstProgressItems[i].ItemAnim);
            }
        }
        public void StopAnimation()
        {
            for (int i = 0; i < m_progressItemsNumber; i++)
            {
                // Passing null removes the animation, so opacity falls back to its base value of
                // 0.0 and the ring disappears.
                m_lstProgressItems[i].ItemShape.BeginAnimation(Shape.OpacityProperty, null);
            }
            m_bIsAnimationRunning = false;
        }
        #endregion

        // *****************************************************************
        // *****************************************************************

        #region Event handlers
        private void UserControl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Keeps the ring centred and sized to the control after every resize.
            LoadShapesInCircleForm();
        }
        #endregion
    }
}
