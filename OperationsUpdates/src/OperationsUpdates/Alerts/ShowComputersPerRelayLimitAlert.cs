/*
 * Warns when either the maximum computers per relay or the licensed computers managed by the main
 * server exceed IDS_COMPUTER_PER_RELAY_SERVER_LIMIT, while ShowRelayBestPractices is not "0".
 * Clicking the bar opens CustomBestPracticesDlg, whose "do not bother again" choice writes "0" to
 * that setting through DoNotShowAgainRelayRecomendation; clicking the bar's X button suppresses
 * the warning for the rest of the process.
 */
using CrmiModuleLib;
using CalvaTro;
using ManagedCoreOP;
using OperationsUpdates.Properties;
using System;
using System.Windows.Forms;
using UnmanagedLibraries;

namespace OperationsUpdates.Alerts
{
	public class ShowComputersPerRelayLimitAlert : YellowBarAlert
	{
		/// <summary>
		/// Alert does not show the bar while this is true, that is while the best-practices dialog
		/// is open.
		/// </summary>
		private volatile bool isComputerPerRelayDialogDisplayed = false;
		/// <summary>
		/// Static, so one X click silences every instance until the process ends.
		/// </summary>
		private static bool isComputerPerRelayXButtonClicked = false;

		public ShowComputersPerRelayLimitAlert(IFramework framework, ICachedStrings cachedStrings)
			: base(framework, cachedStrings)
		{
		}

		public override BarPriorities BarPriority
		{
			get { return BarPriorities.RelaySuggestion; }
		}

		public override BarIndices BarIndex
		{
			get { return BarIndices.NA; }
		}

		public override Boolean Alert()
		{
			Boolean bShown = false;
			string showRelayBestPractices = "0";
			GeneralConfig generalConfig = new GeneralConfig();

			showRelayBestPractices = generalConfig.ShowRelayBestPractices;
			if (showRelayBestPractices != "0" &&
				(isComputerPerRelayDialogDisplayed == false && isComputerPerRelayXButtonClicked == false))
			{
				RelayManagementConfig lRelayManagementConfig = new RelayManagementConfig();

				// The connection handle is created for the two relay config queries and freed
				// before the bar logic runs.
				int lNssa = DBProcessorOPLibrary.CreateNssa("7C5B7940-3BC4-4888-A8E4-F948A163BD20");
				lRelayManagementConfig.NssAdoConnection = lNssa;
				long lMaxComputerPerRelay = lRelayManagementConfig.GetMaxComputersPerRelay();
				long lLicensedComputersManagedByMain = lRelayManagementConfig.GetLicensedComputersManagedByMain();

				DBProcessorOPLibrary.FreeNssa(lNssa);

				if (lMaxComputerPerRelay > YellowBarUtils.YellowBar.IDS_COMPUTER_PER_RELAY_SERVER_LIMIT ||
					 lLicensedComputersManagedByMain > YellowBarUtils.YellowBar.IDS_COMPUTER_PER_RELAY_SERVER_LIMIT)
				{
					// Marking the freeware nag as Consumed stops ShowFreewareNagInfoAlert from
					// showing, since it requires ShowFreeware.
					YellowBarUtils.YellowBar.Current.FreewareState = FreewareNagState.Consumed;
					framework.ShowBottomNoteBar(string.Format(Resources.IDS_WarningInstalledAgentsLimit,
							YellowBarUtils.YellowBar.IDS_COMPUTER_PER_RELAY_SERVER_LIMIT),
							BottomNoteType.BottomNoteWarning, new EventHandler(ComputerPerRelayLimit_Click),
							new EventHandler(ComputerPerRelayLimitXButton_Click));
					bShown = true;
				}
			}

			// Whenever this alert does not show, it clears a bar at its own priority, including
			// when it is suppressed.
			if (!bShown && YellowBarUtils.YellowBar.Current.GetCurrentBarPriority() == BarPriority)
			{
				framework.HideBottomNoteBar();
			}

			return bShown;
		}

		private void ComputerPerRelayLimit_Click(object sender, EventArgs e)
		{
			try
			{
				framework.HideBottomNoteBar();
				isComputerPerRelayDialogDisplayed = true;
				CustomBestPracticesDlg dlg = new CustomBestPracticesDlg(
													string.Format(Resources.IDS_ReLayBestPracticesDialogText,
													YellowBarUtils.YellowBar.IDS_COMPUTER_PER_RELAY_SERVER_LIMIT),
													DoNotShowAgainRelayRecomendation);
				dlg.StartPosition = FormStartPosition.CenterParent;
				dlg.ShowDialog();
				isComputerPerRelayDialogDisplayed = false;
			}
			catch (Exception exc)
			{
				Log.Error(exc);
			}
		}

		/// <summary>
		/// Returns true; CustomBestPracticesDlg ignores the result.
		/// </summary>
		private bool DoNotShowAgainRelayRecomendation()
		{
			GeneralConfig generalConfig = new GeneralConfig();
			generalConfig.ShowRelayBestPractices = "0";
			return true;
		}

		private void ComputerPerRelayLimitXButton_Click(object sender, EventArgs e)
		{
			try
			{
				isComputerPerRelayXButtonClicked = true;
			}
			catch (Exception exc)
			{
				Log.Error(exc);
			}
		}
	}
}
