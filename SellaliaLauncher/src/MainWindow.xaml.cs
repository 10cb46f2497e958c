/*
 * Splash window that shows a loading image and the product name, then runs a Launcher once it has
 * loaded. Launcher events can arrive off the UI thread, so both handlers queue their work on the
 * window's Dispatcher.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using Branding;

namespace SellaliaLauncher
{
    public partial class MainWindow : Window
    {
        private ProductInfo productInfo;
        private Launcher launcher;

        public MainWindow()
        {
            InitializeComponent();
            SetupLoadingImage();
            productInfo = ProductInfo.Make(BrandingFactory.Make());
            Title = productInfo.LongName;
        }

        private void SetupLoadingImage()
        {
            pictureBoxLoading.Image = Properties.Resources.LanGuardSplashScreen;
        }

        private async void Window_Loaded(object sender, RoutedEventArgs e)
        {
            launcher = new Launcher();
            launcher.OnComplete += Launcher_OnComplete;
            launcher.OnError += Launcher_OnError;
            await launcher.Run();
        }

        private void Launcher_OnError(object sender, EventArgs e)
        {
            // On failure the window hides and a Yes/No dialog offers the troubleshooter. Because
            // OnComplete follows OnError, a Close is queued right after this work.
            Dispatcher.BeginInvoke((Action)(() =>
            {
                Hide();
                var dlg = new LaunchErrorDialog(productInfo);
                if (dlg.Show() == MessageBoxResult.Yes)
                    launcher.StartTrouble();
            }));
        }

        private void Launcher_OnComplete(object sender, EventArgs e)
        {
            Dispatcher.BeginInvoke((Action)(() =>
            {
                Close();
            }));
        }
    }
}
