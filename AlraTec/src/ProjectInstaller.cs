using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace AlraTec
{
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        private IContainer components;
        private ServiceProcessInstaller LGWServiceProcessInstaller1;
        private ServiceInstaller alraTecInstaller;

        public ProjectInstaller()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            LGWServiceProcessInstaller1 = new System.ServiceProcess.ServiceProcessInstaller();
            alraTecInstaller = new System.ServiceProcess.ServiceInstaller();

            LGWServiceProcessInstaller1.Password = null;
            LGWServiceProcessInstaller1.Username = null;
            
            alraTecInstaller.DisplayName = "LGW Core";
            alraTecInstaller.ServiceName = "LGW Core";

            Installers.AddRange(new Installer[] { LGWServiceProcessInstaller1, alraTecInstaller });
        }
    }
}
