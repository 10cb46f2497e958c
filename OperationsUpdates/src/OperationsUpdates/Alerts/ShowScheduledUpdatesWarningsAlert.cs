/*
 * Asks the module whether scheduled updates reported errors and, if so, tries to show a warning
 * bar through the base gate. Alert returns the error flag even when the bar was held back.
 * ShowAlert sends an update request to the module before showing the bar, so that request happens
 * only on an actual show. Clicking hides the bar and opens the module itself.
 */
using System;
using System.Windows.Forms;
using CalvaTro;

namespace OperationsUpdates.Alerts
{
	public class ShowScheduledUpdatesWarningsAlert : YellowBarAlert
	{
		public override BarPriorities BarPriority
		{
			get
			{
				return BarPriorities.Updates;
			}
		}

		public override BarIndices BarIndex
		{
			get
			{
				return BarIndices.Updates;
			}
		}

		public ShowScheduledUpdatesWarningsAlert(IFramework framework, ICachedStrings cachedStrings) : base(framework, cachedStrings)
		{
		}

		public override bool Alert()
		{
			bool hasErrors = (bool)framework.SendRequest("idOperationsUpdates", "idOperationsUpdates", "CheckForUpdatesErros", false, null);
			if (hasErrors)
			{
				base.Alert();
			}
			// True means errors exist, not that the bar was shown.
			return hasErrors;
		}

		protected override void ShowAlert()
        {
			// Runs only when the base gate lets the bar through, so a blocked alert leaves the
			// module's state untouched.
			framework.SendRequest("idOperationsUpdates", "idOperationsUpdates", "UpdateCheckForUpdatesErros", false, null);
            framework.ShowBottomNoteBar(Properties.Resources.IDS_Bar_SchedUpdates, 
                                        BottomNoteType.Warning,
                                        SchedUpdates_Click);
        }

        private void SchedUpdates_Click(object sender, EventArgs e)
        {
            try
            {
                framework.HideBottomNoteBar();
                framework.SendRequest("idOperationsUpdates", "idOperationsUpdates", "NOT_USED", true, null);
            }
            catch (Exception exception)
            {
                Log.Error(exception);
            }
        }
	}
}
