using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows.Media.Animation;
using System.Xml;
using System.Xml.Serialization;

using Branding;

using CommonUtils;

using Logging;
using System.Reflection;
using System.Threading;
using Util = CommonUtils.UsefulMethods;
using HubBetweenProducts;
using System.Windows.Media.Effects;

namespace CommonUtils
{
    /// <summary>
    /// Interaction logic for WPFLoading.xaml
    /// </summary>
    public partial class WPFLoading : UserControl
    {
        /// <summary>
        /// Dual-mode WPF loading control: a spinning ring of fading dots, or a timed progress bar
        /// whose speed comes from seconds-per-computer figures kept in an XML file.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);


        readonly string baselineComparisonXml;

        List<CircleProgressItem> lstProgressItems;

        TextBlock textItem;

        /// <summary>
        /// Gradient brush to be used to fill animation pieces
        /// </summary>
        RadialGradientBrush shapeBrush;

        BackgroundWorker backgroundWorkerProgress;

        private int loadedComputersCount;

        private bool useProgressBar;

        private double computersLoaded;

        private BaselineComparisonStatisticWrapper bcsWrapper;

        private DateTime progressStartTime;

        private DateTime progressEndTime;

        private class CircleProgressItem
        {
            public CircleProgressItem(Ellipse shape, System.Windows.Media.Animation.DoubleAnimation anim)
            {
                ItemShape = shape;
                ItemAnim = anim;
            }

            public Ellipse ItemShape
            {
                get;
                set;
            }

            public System.Windows.Media.Animation.DoubleAnimation ItemAnim
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Create a wpf animation control to be used inside a winforms application
        /// </summary>
        public WPFLoading()
        {
            // Appearance values must be set before InitWPFControl, because the brush, shapes and
            // text are built from them only once.
            this.TextColor = System.Drawing.Color.DarkGray;
            this.Color2 = System.Drawing.Color.LightGray;
            this.Color1 = System.Drawing.Color.DarkGray;
            this.ProgressItemHeight = 12;
            this.ProgressItemsNumber = 12;
            this.ProgressTextHeight = 28;
            this.ProgressTextCaption = Properties.Resources.IDS_Loading;
            this.ProgressAnimationDuration = 1.5;
            this.ProgressItemWidth = 12;
            this.ProgressCircleRadius = 50;

            this.InitializeComponent();

            IsAnimationRunning = false;

            InitWPFControl();

            var productDirectory = new NonConfigurableProductDirectory();
            //set the path for the BaselineComparison Statistic
            this.baselineComparisonXml = productDirectory.Get(NonConfigurableProductDirectoryID.NSS_SQL_FOLDER) + "baselinecomparisonstatistic.xml";

        }

        public bool IsAnimationRunning { get; private set; }

        /// <summary>
        /// Gets or sets the animation circle radius
        /// </summary>
        public int ProgressCircleRadius
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the width of the animation piece
        /// </summary>
        public int ProgressItemWidth
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the height of the animation piece
        /// </summary>
        public int ProgressItemHeight
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the number of progress piece to be animated
        /// </summary>
        public int ProgressItemsNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the height of the progress text
        /// </summary>
        public int ProgressTextHeight
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the caption of the progress
        /// </summary>
        public String ProgressTextCaption
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the duration of the animation
        /// </summary>
        public double ProgressAnimationDuration
        {
            get;
            set;
        }

        /// <summary>
        /// First color of the animation shape
        /// </summary>
        public System.Drawing.Color Color1
        {
            get;
            set;
        }

        /// <summary>
        /// Second color of the animation shape
        /// </summary>
        public System.Drawing.Color Color2
        {
            get;
            set;
        }
        /// <summary>
        /// Color of the displayes text inside the animation circle
        /// </summary>
        public System.Drawing.Color TextColor { get; set; }

        /// <summary>
        /// Adds a shape item in the base rectangle, with indexing
        /// and some opacity effect animation
        /// </summary>
        /// <param name="rec">rectangle with dimensions</param>
        /// <param name="index">light effect propagaiton time point</param>

        public void AddProgressItem(Rect rec, int index)
        {
            Ellipse progressShape = new Ellipse
            {
                Opacity = 0,
                HorizontalAlignment = System.Windows.HorizontalAlignment.Left,
                VerticalAlignment = System.Windows.VerticalAlignment.Top,
                Width = rec.Width,
                Height = rec.Height,
                Fill = shapeBrush
            };

            canvMain.Children.Add(progressShape);

            System.Windows.Media.Animation.DoubleAnimation anim = new System.Windows.Media.Animation.DoubleAnimation
            {
                From = 1,
                To = 0,
                Duration = new Duration(TimeSpan.FromSeconds(ProgressAnimationDuration)),
                RepeatBehavior = RepeatBehavior.Forever
            };

            // Starts are staggered evenly over one cycle, so with 12 items and 1.5 s each dot
            // starts 0.125 s after the previous one and the fade seems to travel round the ring.
            double delayTime = index * (this.ProgressAnimationDuration / ProgressItemsNumber);

            anim.BeginTime = TimeSpan.FromSeconds(delayTime);

            CircleProgressItem cpi = new CircleProgressItem(progressShape, anim);
            cpi.ItemShape = progressShape;

            lstProgressItems.Add(cpi);

        }

        /// <summary>
        /// Arranges the controls from start position in a circle form
        /// </summary>
        public void LoadShapesInCircleForm()
        {
            // arrange the shapes in circle form

            Point circleCenter = new Point(canvMain.ActualWidth / 2 + canvMain.Margin.Left, canvMain.ActualHeight / 2 + canvMain.Margin.Top);

            // Radius of the circle in which the items are arranged
            double xRadius = canvMain.ActualHeight / 2 < this.ProgressCircleRadius ? canvMain.ActualHeight / 2 - 3 : this.ProgressCircleRadius;

            // Angular distance between items
            double delta = 2 * Math.PI / ProgressItemsNumber;

            // Index in the list
            for (int i = 0; i < ProgressItemsNumber; i++)
            {

                // Subtracting a quarter of the item count turns the start by a quarter of a
                // circle, so with 12 items index 0 sits at the top (-90 degrees) and the order
                // runs clockwise.
                double x = circleCenter.X + xRadius * Math.Cos((i - ProgressItemsNumber / 4) * delta);
                double y = circleCenter.Y + xRadius * Math.Sin((i - ProgressItemsNumber / 4) * delta);

                // Assumes the list holds exactly ProgressItemsNumber items; changing the count
                // after construction without rebuilding the list would go out of range.
                MoveShape(lstProgressItems[i].ItemShape, new Point(x, y));
            }

            Point pointTextPosition = new Point(circleCenter.X - textItem.Width / 2, circleCenter.Y - textItem.Height / 2);

            textItem.Margin = new Thickness(pointTextPosition.X + ProgressItemWidth / 2, pointTextPosition.Y + ProgressItemHeight / 2, pointTextPosition.X + textItem.ActualWidth, pointTextPosition.Y + textItem.ActualHeight);
        }
        /// <summary>
        /// Adds a shape item to a circle arrangement, moving it to the position (<paramref name="p" />)
        /// </summary>
        /// <param name="el">the ellpise that wants to be moved</param>
        /// <param name="p">position to be moved</param>
        public void MoveShape(Ellipse el, Point p)
        {
            // Shapes are placed by margin rather than Canvas.Left/Top; only the left and top
            // values move the shape.
            el.Margin = new Thickness(p.X, p.Y, p.X + ProgressItemWidth, p.Y + ProgressItemHeight);
        }

        /// <summary>
        /// Begins animation timeline for all animated shapes
        /// </summary>
        public void StartAnimation()
        {
            // In progress-bar mode the bar runs on a worker and only starts if no earlier run is
            // busy; the start time is kept to measure real load time later.
            if (this.useProgressBar)
            {
                if (backgroundWorkerProgress != null && !backgroundWorkerProgress.IsBusy)
                {
                    this.progressStartTime = DateTime.Now;
                    lblProgress.Content = String.Format(Properties.Resources.IDS_LoadingComputer, 1, this.loadedComputersCount);
                    backgroundWorkerProgress.RunWorkerAsync();
                }
            }
            else
            {
                String caption = Properties.Resources.IDS_Loading;
                StartAnimation(caption);
            }
        }

        /// <summary>
        /// Begins animation timeline for all animated shapes
        /// </summary>
        /// <param name="captionText">sets the text to display to the user</param>
        public void StartAnimation(String captionText)
        {
            this.ProgressTextCaption = captionText;

            if (textItem != null)
            {
                textItem.Text = this.ProgressTextCaption;
            }

            IsAnimationRunning = true;

            for (int i = 0; i < this.ProgressItemsNumber; i++)
            {
                // Attaching the animation to Opacity runs the staggered fade; a second call
                // restarts it.
                this.lstProgressItems[i].ItemShape.BeginAnimation(OpacityProperty, this.lstProgressItems[i].ItemAnim);
            }
        }

        /// <summary>
        /// Stops animation in a current state
        /// </summary>
        public void StopAnimation()
        {
            if (this.useProgressBar)
            {
                if (backgroundWorkerProgress != null)
                {
                    // Cancelling stamps the end time and saves the measured rate at once, without
                    // waiting for the worker to stop.
                    backgroundWorkerProgress.CancelAsync();
                    this.progressEndTime = DateTime.Now;
                    UpdateTimePerComputer();
                }
            }
            else
            {
                for (int i = 0; i < ProgressItemsNumber; i++)
                {
                    // Passing null removes the animation, which returns the dots to their base
                    // opacity of 0 so they vanish.
                    lstProgressItems[i].ItemShape.BeginAnimation(Shape.OpacityProperty, null);
                }

                IsAnimationRunning = false;
            }
        }

        /// <summary>
        /// Reset post update settings
        /// </summary>
        public void UseLoadingCircle()
        {
            this.useProgressBar = false;
            this.canvMain.Visibility = Visibility.Visible;
            this.progressPanel.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Configures the appearance for progress bar
        /// </summary>
        /// <param name="paramLoadedComputersCount">Specifies the number of computers that will be loaded so the it can be displayed to the user</param>
        public void UseProgressBar(int paramLoadedComputersCount)
        {
            this.useProgressBar = true;
            this.loadedComputersCount = paramLoadedComputersCount;
            this.canvMain.Visibility = Visibility.Hidden;
            this.progressPanel.Visibility = Visibility.Visible;

            // The rate must be loaded before the worker starts, since the worker reads it to size
            // each step.
            GetTimePerComputer();

            InitProgressBarBackgroundWorker();
        }

        /// <summary>
        /// Initialize the WPF control by adding the needed graphical components
        /// </summary>
        private void InitWPFControl()
        {
            shapeBrush = new RadialGradientBrush(
               Color.FromRgb(this.Color1.R, this.Color1.G, this.Color1.B),
               Color.FromRgb(this.Color2.R, this.Color2.G, this.Color2.B)
               );
            // Items to load in circular animation
            lstProgressItems = new List<CircleProgressItem>();

            // Number of circle items to load. Modify this number to increase/decrease the number of circle shapes
            AddProgressItems();

            // ActualWidth and ActualHeight are still 0 here, so the real layout happens in the
            // SizeChanged handler.
            LoadShapesInCircleForm();

            UseLoadingCircle();
        }

        /// <summary>
        /// Adds a text item where need/ wanted
        /// </summary>
        private void AddTextItem()
        {
            textItem = new TextBlock();

            textItem.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            textItem.VerticalAlignment = System.Windows.VerticalAlignment.Top;
            textItem.Text = this.ProgressTextCaption;
            textItem.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(TextColor.A, TextColor.R, TextColor.G, TextColor.B));
            textItem.TextAlignment = TextAlignment.Center;
            textItem.TextWrapping = TextWrapping.Wrap;
            textItem.Height = this.ProgressTextHeight;
            textItem.Width = 2 * this.ProgressCircleRadius;

            canvMain.Children.Add(textItem);
        }
        /// <summary>
        /// Adds shape items inside canvMain
        /// </summary>
        private void AddProgressItems()
        {
            //Clearing items
            lstProgressItems.Clear();

            for (int i = 0; i < ProgressItemsNumber; i++)
            {
                AddProgressItem(new Rect(-ProgressCircleRadius, -ProgressCircleRadius, ProgressItemWidth, ProgressItemHeight), i);
            }

            //Add text under circle
            AddTextItem();
        }

        private void UserControl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            LoadShapesInCircleForm();
        }


        /// <summary>
        /// Reads the saved time from the database
        /// </summary>
        private void GetTimePerComputer()
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(BaselineComparisonStatisticWrapper));
                this.bcsWrapper = new BaselineComparisonStatisticWrapper();

                // A default file is written first when none exists, so the following read always
                // has something to parse.
                if (File.Exists(baselineComparisonXml) == false)
                {
                    TextWriter originalStatisticFileWriter = new StreamWriter(baselineComparisonXml);
                    serializer.Serialize(originalStatisticFileWriter, bcsWrapper);
                    originalStatisticFileWriter.Close();
                }

                TextReader textReader = new StreamReader(baselineComparisonXml);
                // DTD processing is prohibited and no resolver is set, so the XML cannot pull in
                // outside entities.
                bcsWrapper = serializer.Deserialize(XmlReader.Create(textReader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null })) as BaselineComparisonStatisticWrapper;
                textReader.Close();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

        }

        /// <summary>
        /// Updates the database time
        /// </summary>
        private void UpdateTimePerComputer()
        {
            if (this.loadedComputersCount <= 0)
            {
                return;
            }

            try
            {
                //Calculating computer load time
                double fAvg = ((this.progressEndTime - this.progressStartTime).TotalSeconds / this.loadedComputersCount + bcsWrapper.LastCalculatedSecondsPerComputer) / 2;

                //Alocating the calculated speed to the staticstic
                bcsWrapper.LastCalculatedSecondsPerComputer = fAvg < bcsWrapper.OptimalSecondsPerComputer ? bcsWrapper.OptimalSecondsPerComputer : fAvg;

                //Update the database
                XmlSerializer serializer = new XmlSerializer(typeof(BaselineComparisonStatisticWrapper));

                TextWriter originalStatisticFileWriter = new StreamWriter(baselineComparisonXml);
                serializer.Serialize(originalStatisticFileWriter, bcsWrapper);
                originalStatisticFileWriter.Close();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Initilize background worker that load/ recalculate the progress bar
        /// </summary>
        private void InitProgressBarBackgroundWorker()
        {
            backgroundWorkerProgress = new BackgroundWorker();
            backgroundWorkerProgress.WorkerReportsProgress = true;
            backgroundWorkerProgress.WorkerSupportsCancellation = true;
            backgroundWorkerProgress.DoWork += BackgroundWorker_DoWork;
            backgroundWorkerProgress.ProgressChanged += BackgroundWorker_ProgressChanged;
            backgroundWorkerProgress.RunWorkerCompleted += BackgroundWorker_ProgressCompleted;
        }


        private void BackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progress.Value = e.ProgressPercentage;

            // Turns the percentage into a computer count, for example 37% of 20 rounds to 7, and
            // the label only moves forward. The counter is never reset between runs.
            double currentProgress = (double)e.ProgressPercentage * this.loadedComputersCount / 100;
            currentProgress = Math.Round(currentProgress); //round number because of the calculation
            if (currentProgress > this.computersLoaded)
            {
                this.computersLoaded = currentProgress;
                lblProgress.Content = String.Format(Properties.Resources.IDS_LoadingComputer, this.computersLoaded, this.loadedComputersCount);
            }
        }


        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            // Sleep per step in milliseconds, so the 100 steps span the estimated total time; 20
            // computers at 3 s each gives 600 ms per step.
            double OneComputerLoadTime = this.loadedComputersCount * bcsWrapper.LastCalculatedSecondsPerComputer * 1000 / 100;

            if (worker != null)
            {
                for (int i = 1; i <= 100; i++)
                {
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        break;
                    }
                    else
                    {
                        // Perform a time consuming operation and report progress.
                        worker.ReportProgress(i);
                        // The cast truncates, and a value above int.MaxValue makes Sleep throw.
                        System.Threading.Thread.Sleep((int)OneComputerLoadTime);
                    }
                }
            }
        }

        private void BackgroundWorker_ProgressCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            // The handlers are removed and the worker is dropped so that StartAnimation builds no
            // second run on it; UseProgressBar must be called again to create a new one.
            if (backgroundWorkerProgress != null)
            {
                backgroundWorkerProgress.DoWork -= BackgroundWorker_DoWork;
                backgroundWorkerProgress.ProgressChanged -= BackgroundWorker_ProgressChanged;
                backgroundWorkerProgress.RunWorkerCompleted -= BackgroundWorker_ProgressCompleted;
                backgroundWorkerProgress.Dispose();
                backgroundWorkerProgress = null;
            }
        }
    }
}
