/*
 * Shows the freeware nag bar once, when YellowBar's FreewareState is ShowFreeware and the current
 * bar has lower priority, then marks the state Consumed so later calls return false. Clicking the
 * bar opens the FreewareKBLink value from InternalConfig through the shell.
 */
using CrmiModuleLib;
using CalvaTro;
using OperationsUpdates.Properties;
using System;
using System.Diagnostics;

namespace OperationsUpdates.Alerts
{
	public class ShowFreewareNagInfoAlert : YellowBarAlert
	{
		public ShowFreewareNagInfoAlert(IFramework framework, ICachedStrings cachedStrings)
			: base(framework, cachedStrings)
		{
		}

		public override BarPriorities BarPriority
		{
			get { return BarPriorities.NagFreeware; }
		}

		public override BarIndices BarIndex
		{
			get { return BarIndices.NagFreeware; }
		}

		public override Boolean Alert()
		{
			// ShowComputersPerRelayLimitAlert also sets Consumed, which keeps this nag from
			// appearing after the relay warning.
			if (YellowBarUtils.YellowBar.Current.FreewareState == FreewareNagState.ShowFreeware && YellowBarUtils.YellowBar.Current.GetCurrentBarPriority() < BarPriority)
			{
				YellowBarUtils.YellowBar.Current.FreewareState = FreewareNagState.Consumed;

				framework.ShowBottomNoteBar(cachedStrings.NagFreeware, BottomNoteType.BottomNoteAntivirus, new EventHandler(Freeware_Click));

				return true;
			}

			return false;
		}

		private void Freeware_Click(object sender, EventArgs e)
		{
			try
			{
				framework.HideBottomNoteBar();

				InternalConfig lConfig = new InternalConfig();

				string kbArticle;
				lConfig.GetUpdateOption("FreewareKBLink", out kbArticle);

				using (Process launchKbArticle = new Process())
				{
					launchKbArticle.StartInfo.FileName = kbArticle;
					// Shell execution hands the string to its registered handler instead of
					// starting it as an executable.
					launchKbArticle.StartInfo.UseShellExecute = true;
					launchKbArticle.Start();
				}
			}
			catch (Exception exc)
			{
				Log.Error(exc);
			}
		}
	}
}
