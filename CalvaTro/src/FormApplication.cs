using System;
using System.Drawing;
using System.Resources;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using CalvaTro.Exceptions;
using CalvaTro.UI;

namespace CalvaTro
{
    /// <summary>
    /// The application object of a console product: creates the product information, the
    /// framework controller and the main form, and runs them. The product sets the window, splash,
    /// resources and initializer before Run.
    /// </summary>
    public class FormApplication<TProductInformation> where TProductInformation : IProductInformation, new()
    {
        private readonly TProductInformation productInformation;
        private readonly Controller controller;
        private readonly FrmMain mainForm;

        public FormApplication()
        {
            productInformation = new TProductInformation();
            controller = new Controller(productInformation);
            mainForm = new FrmMain(controller);
            mainForm.productInformation = productInformation;
        }

        /// <summary>
        /// The framework services, available from construction on.
        /// </summary>
        public IFramework Framework
        {
            get { return controller; }
        }

        /// <summary>
        /// Whether the current user is an administrator (under Mono: root).
        /// </summary>
        public bool HasAdminPrivileges
        {
            get
            {
                try
                {
                    return new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
                }
                catch (Exception ex)
                {
                    NorveRio.LANDETROLog.LogError("Failed to check the user's rights: {0}", ex.Message);
                    return false;
                }
            }
        }

        public Size MainFormSize { get; set; }
        public Size MinMainFormSize { get; set; }
        public Icon MainFormIcon { get; set; }

        /// <summary>
        /// Shown while the framework loads, hidden when the main form appears.
        /// </summary>
        public Form SplashScreen { get; set; }

        /// <summary>
        /// The product's resources, where the page icons named in the configuration are found.
        /// </summary>
        public ResourceManager ResourceManager { get; set; }

        public IAppInitializer ApplicationInitializer { get; set; }

        public Form MainForm
        {
            get { return mainForm; }
        }

        /// <summary>
        /// Runs the application until the main form closes. Throws InstanceAlreadyRunningException
        /// when another instance holds the product's mutex, FailedToInitializeException when the
        /// configuration cannot be loaded.
        /// </summary>
        public void Run()
        {
            bool createdNew;
            using (Mutex mutex = new Mutex(true, productInformation.MutexName, out createdNew))
            {
                if (!createdNew)
                    throw new InstanceAlreadyRunningException(productInformation.MutexName);

                try
                {
                    if (SplashScreen != null)
                    {
                        SplashScreen.Show();
                        SplashScreen.Refresh();
                    }

                    if (!controller.Initialize(mainForm, ResourceManager, ApplicationInitializer))
                        throw new FailedToInitializeException("Failed to load the framework configuration.");

                    controller.BuildMainMenu();

                    if (!MainFormSize.IsEmpty)
                        mainForm.Size = MainFormSize;
                    mainForm.MinimumSize = MinMainFormSize;
                    if (MainFormIcon != null)
                        mainForm.Icon = MainFormIcon;
                    controller.RefreshMainFormTitle();
                    mainForm.Shown += delegate { HideSplashScreen(); };

                    Application.Run(mainForm);
                }
                finally
                {
                    mutex.ReleaseMutex();
                }
            }
        }

        public void HideSplashScreen()
        {
            if (SplashScreen != null && SplashScreen.Visible)
                SplashScreen.Hide();
        }
    }
}
