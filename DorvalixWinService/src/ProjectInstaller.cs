/*
 * Registers this executable as a Windows service named LGW Core with its process account settings,
 * and is picked up by the .NET install tooling because of RunInstaller(true).
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.Diagnostics.CodeAnalysis;
using System.ServiceProcess;

namespace DorvalixWinService
{
    [RunInstaller(true)]
    [ExcludeFromCodeCoverage]
    public class ProjectInstaller : Installer
    {
        private IContainer components;
        private ServiceProcessInstaller DorvalixServiceProcessInstaller1;
        private ServiceInstaller dorvalixWinServiceInstaller;

        public ProjectInstaller()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DorvalixServiceProcessInstaller1 = new ServiceProcessInstaller();
            dorvalixWinServiceInstaller = new ServiceInstaller();
            DorvalixServiceProcessInstaller1.Password = null;
            DorvalixServiceProcessInstaller1.Username = null;
            dorvalixWinServiceInstaller.DisplayName = "LGW Core";
            dorvalixWinServiceInstaller.ServiceName = "LGW Core";
            Installers.AddRange(new Installer[] {
                DorvalixServiceProcessInstaller1,
                dorvalixWinServiceInstaller});

        }

    }
}
