using System.Reflection;
using System.Windows.Forms;
using CalvaTro;
using Branding;

namespace computergroupproperties
{
    /// <summary>
    /// The console's set-as-relay wizard, which lives in FrameworkLib.dll above this assembly: the
    /// library is loaded from this module's directory and its FrameworkLib.Dialogs.SetRelayComputerWizard
    /// is made for the computer, in the way of the ManagedDynamicLinking classes.
    /// </summary>
    public class FrameworkLibDynamicLinking_SetRelayComputerWizard
    {
        private readonly Form wizard;

        public FrameworkLibDynamicLinking_SetRelayComputerWizard(long computerID, IFramework framework)
        {
            Assembly library = Assembly.LoadFile(ModuleUtils.GetDirectoryOfThisModule() + "FrameworkLib.dll");
            wizard = (Form)System.Activator.CreateInstance(library.GetType("FrameworkLib.Dialogs.SetRelayComputerWizard", true), computerID, framework);
        }

        public DialogResult ShowDialog()
        {
            return wizard.ShowDialog();
        }
    }
}
