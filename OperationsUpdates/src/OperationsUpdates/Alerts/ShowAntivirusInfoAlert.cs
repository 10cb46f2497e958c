/*
 * Shows an antivirus information bar unless ShowAntivirusWarningAtStartup is "0", and then at most
 * once every 360 days as tracked in lastBarTime. Turning the setting off hides the bar if it
 * currently holds this priority. Clicking opens a best-practices dialog, and a Yes answer asks the
 * framework to open the maintenance module.
 */
using CrmiModuleLib;
using CalvaTro;
using OperationsUpdates.Properties;
using System;

namespace OperationsUpdates.Alerts
{
	public class ShowAntivirusInfoAlert : YellowBarAlert
	{
		public ShowAntivirusInfoAlert(IFramework framework, ICachedStrings cachedStrings)
			: base(framework, cachedStrings)
		{
		}

		public override BarPriorities BarPriority
		{
			get { return BarPriorities.Antivirus; }
		}

		public override BarIndices BarIndex
		{
			get { return BarIndices.Antivirus; }
		}


		public override Boolean Alert()
		{
			GeneralConfig generalConfig = new GeneralConfig();

			if (generalConfig.ShowAntivirusWarningAtStartup != "0")
			{
				// Only a bar of lower priority may be displaced, and the shared bar clock and
				// lastBarTime are both reset before the bar is shown.
				if (YellowBarUtils.YellowBar.Current.GetCurrentBarPriority() < BarPriority)
				{
					if ((DateTime.Now - lastBarTime).TotalDays >= 360)
					{
						YellowBarUtils.YellowBar.Current.ResetCurrentBarTime();
						lastBarTime = DateTime.Now;

						framework.ShowBottomNoteBar(
							cachedStrings.Antivirus, BottomNoteType.BottomNoteAntivirus,
							new EventHandler(BestPractices_Click));

						return true;
					}
				}
			}
			else
			{
				if (YellowBarUtils.YellowBar.Current.GetCurrentBarPriority() == BarPriority)
				{
					framework.HideBottomNoteBar();
				}
			}

			return false;
		}

		private void BestPractices_Click(object sender, EventArgs e)
		{
			try
			{
				framework.HideBottomNoteBar();

				BestPractices.BestPracticesDlg lDlg = new BestPractices.BestPracticesDlg();
				if (lDlg.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
				{
					// {0} fills both the module name and the caller attribute, {1} the target
					// module.
					string szParam = "<module name=\"{0}\" ID=\"0\"><action id=\"0\"/><call caller=\"{0}\" module=\"{1}\" run_in_background=\"0\"></call></module>";
					szParam = string.Format(szParam, "idOperationsUpdates", "MaintenanceUI");

					framework.SendRequest("idOperationsUpdates", "MaintenanceUI", "NA", true, szParam);
				}
			}
			catch (Exception exc)
			{
				Log.Error(exc);
			}
		}
	}
}
