/*
 * Launches a troubleshooting executable through ProcessStarter. Its path joins the product install
 * directory with the TroubleshooterExecutable setting, so with the default setting an install
 * directory D gives D\trouble.exe via Path.Combine.
 */
using Dependency;
using System.Diagnostics;
using System.IO;

namespace SellaliaLauncher
{
    class TroubleShooter
    {
        private static readonly string TROUBLESHOOTER_EXECUTABLE = Properties.Settings.Default.TroubleshooterExecutable;
        private ProcessStarter processStarter;
        private ProductInfo productInfo;

        public TroubleShooter(ProductInfo info, ProcessStarter starter)
        {
            processStarter = starter;
            productInfo = info;
        }

        public string Path
        {
            get
            {
                return System.IO.Path.Combine(productInfo.InstallDir, TROUBLESHOOTER_EXECUTABLE);
            }
        }

        public void Start()
        {
            processStarter.Start(new ProcessStartInfo { FileName = Path });
        }
    }
}
