/*
 * Shows a proxy warning bar while the general config's ConnectionErrors value is anything but "0".
 * After a successful show it resets that value to "0", so the same errors are not reported again.
 * With no errors and this bar's priority current, the bar is hidden. Clicking hides the bar and
 * starts proxychecks.exe with the argument "10".
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using CrmiModuleLib;
using CalvaTro;

namespace OperationsUpdates.Alerts
{
	public class ShowProxyWarningsAlert : YellowBarAlert
	{
		public override BarPriorities BarPriority
		{
			get
			{
				return BarPriorities.Proxy;
			}
		}

		public override BarIndices BarIndex
		{
			get
			{
				return BarIndices.Proxy;
			}
		}

		public ShowProxyWarningsAlert(IFramework framework, ICachedStrings cachedStrings)
            : base(framework, cachedStrings)
		{
		}

		public override bool Alert()
		{
			GeneralConfig generalConfig = new GeneralConfigClass();
            if(generalConfig.ConnectionErrors != "0")
	        {
                bool shown = base.Alert();
                // The counter is cleared only when the bar really appeared; if priority or the
                // 30-minute wait blocks it, the errors remain and a later call tries again.
                if(shown)
	            {
                    generalConfig.ConnectionErrors = "0";
	            }
                return shown;
	        }

            // Hides only a bar at Proxy priority (750), leaving any other alert's bar in place.
            if (YellowBarUtils.YellowBar.Current.GetCurrentBarPriority() == BarPriority)
            {
                framework.HideBottomNoteBar();
            }
            return false;
		}

		protected override void ShowAlert()
		{
            framework.ShowBottomNoteBar(Properties.Resources.IDS_Bar_Proxy,
                                        BottomNoteType.Warning,
                                        Proxy_Click);
        }

        private void Proxy_Click(object sender, EventArgs e)
        {
            try
            {
                framework.HideBottomNoteBar();
                Process.Start(new ProcessStartInfo("proxychecks.exe", "10"));
            }
            catch (Exception exception)
            {
                Log.Error(exception);
            }
        }
    }
}
