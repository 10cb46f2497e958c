/*
 * Runs the base WPF startup first, then initializes logging through the initializer with an empty
 * argument.
 */
using System.Windows;
using Logging;

namespace SellaliaLauncher
{
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            new SellaliaLog4NetInitializer().Initialize("");
        }
    }
}
