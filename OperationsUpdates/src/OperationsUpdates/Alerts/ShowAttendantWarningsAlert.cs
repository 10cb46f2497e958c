/*
 * Warns through the bottom bar when the attendant service is missing, stopped, or running while
 * WAN communication is flagged as interrupted. Alert looks the service up by name, stores the
 * result in attendantServiceStatus and defers to the base class only when there is an issue;
 * ShowAlert then reads that stored status to pick the text and click handler. The handlers offer
 * registration with credentials, an attempt to start the service, or an explanation of the
 * interruption, and each ends by asking YellowBar to update.
 */
using CrmiModuleLib;
using CalvaTro;
using OperationsUpdates.Properties;
using System;
using System.ComponentModel;
using System.ServiceProcess;
using System.Windows.Forms;
using WANSettings;

namespace OperationsUpdates.Alerts
{
	public class ShowAttendantWarningsAlert : YellowBarAlert
	{
		/// <summary>
		/// Written by Alert and read by ShowAlert, so ShowAlert reflects the status found by the
		/// most recent Alert call.
		/// </summary>
		private AttendantServiceStatus attendantServiceStatus = AttendantServiceStatus.NoIssue;

		private enum AttendantServiceStatus : int
		{
			NoIssue = 0,
			NotRegistered = 1,
			NotRunning = 2,
			NoCommunication = 3
		}

		public ShowAttendantWarningsAlert(IFramework framework, ICachedStrings cachedStrings)
			: base(framework, cachedStrings)
		{
		}

		public override BarPriorities BarPriority
		{
			get
			{
				return BarPriorities.Attendant;
			}
		}

		public override BarIndices BarIndex
		{
			get
			{
				return BarIndices.Attendant;
			}
		}

		public override bool Alert()
		{
			ServiceController[] ctrlList = ServiceController.GetServices();

			string ServiceName = cachedStrings.ServiceName;

			// Starting at NotRegistered means a service list without a case-insensitive name match
			// keeps that status; a match yields NoIssue for Running or StartPending and NotRunning
			// for any other state.
			attendantServiceStatus = AttendantServiceStatus.NotRegistered;
			foreach (var serviceControl in ctrlList)
			{
				if (string.Equals(serviceControl.ServiceName, ServiceName, StringComparison.InvariantCultureIgnoreCase))
				{
					attendantServiceStatus = (serviceControl.Status == ServiceControllerStatus.Running ||
														serviceControl.Status == ServiceControllerStatus.StartPending)
														? AttendantServiceStatus.NoIssue
														: AttendantServiceStatus.NotRunning;
					break;
				}
			}

			// The WAN check runs only for a healthy service, so a stopped or missing service is
			// reported ahead of a communication issue; ResetBarTime is called before deferring to
			// the base.
			if (attendantServiceStatus == AttendantServiceStatus.NoIssue && IsWANCommInterrupted() == true)
			{
				attendantServiceStatus = AttendantServiceStatus.NoCommunication;
				ResetBarTime();
			}

			if (attendantServiceStatus != AttendantServiceStatus.NoIssue)
			{ 
				return base.Alert();
			}
			else
			{
				// With no issue, the bar is hidden only when the current bar has this alert's
				// priority, so another alert's bar is left alone.
				if (YellowBarUtils.YellowBar.Current.GetCurrentBarPriority() == BarPriority)
				{
					framework.HideBottomNoteBar();
				}

			}
			return false;
		}

		protected override void ShowAlert()
		{
			Log.Info("Attendant service warning must be shown...");

			switch (attendantServiceStatus)
			{
				case AttendantServiceStatus.NoIssue:
					break;
				case AttendantServiceStatus.NotRegistered:
					framework.ShowBottomNoteBar(
					Resources.IDS_Bar_AttendantNotRegistered,
					BottomNoteType.BottomNoteWarning,
					RegisterAttendantService_Click);
					Log.Info("Service it'connectionString not registered.");
					break;
				case AttendantServiceStatus.NotRunning:
					framework.ShowBottomNoteBar(
					Resources.IDS_Bar_Attendant,
					BottomNoteType.BottomNoteWarning,
					new EventHandler(StartAttendantService_Click));
					Log.Info("Service was found but it'connectionString not running.");
					break;
				case AttendantServiceStatus.NoCommunication:
					framework.ShowBottomNoteBar(
					Resources.IDS_Bar_AttendantCommunicationInterruptedBarText,
					BottomNoteType.BottomNoteWarning,
					new EventHandler(AttendantServiceCommunicationInfo_Click));
					Log.Info("Service was found and it is running but the communication is interrupted.");
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Shows the credentials dialog in unregistered mode; on OK a success message names the
		/// service display name.
		/// </summary>
		private void RegisterAttendantService_Click(object sender, EventArgs e)
		{
			Log.Debug(">>");

			try
			{
				Log.Info("Bar clicked...");

				framework.HideBottomNoteBar();

				Log.Info("Show credentials dialog");
				RegisterServiceDlg credentialsDlg = new RegisterServiceDlg();

				credentialsDlg.serviceIsRegistered = false;
				if (DialogResult.OK == credentialsDlg.ShowDialog())
				{
					string prodName = cachedStrings.ProdNameLong;

					MessageBox.Show(string.Format(Resources.IDS_ServiceInstalledSuccessfully, cachedStrings.ServiceDisplayName),
															  prodName,
															  MessageBoxButtons.OK,
															  MessageBoxIcon.Information);
				}

				YellowBarUtils.YellowBar.Current.Update();
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}

			Log.Debug("<<");
		}

		private void StartAttendantService_Click(object sender, EventArgs e)
		{
			try
			{
				Log.Info("Bar clicked...");

				framework.HideBottomNoteBar();

				// reset lastBarTime to force showing the bar when we get back the focus
				lastBarTime = DateTime.MinValue;

				Log.Info("Looking for attendant service...");
				RegisterServiceDlg credentialsDlg = new RegisterServiceDlg();

				// Error 1069 opens the credentials dialog in registered mode; any other nonzero
				// code becomes a message box through ShowMessageBoxWithErrorIfNeeded.
				int lastError = StartAttendantService();
				if (lastError != 0)
				{
					if (lastError == 1069)
					{
						credentialsDlg.serviceIsRegistered = true;
						credentialsDlg.ShowDialog();
					}
					else
					{
						ShowMessageBoxWithErrorIfNeeded(lastError);
					}
				}

				YellowBarUtils.YellowBar.Current.Update();
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
		}

		/// <summary>
		/// Tries to start each service whose name equals cachedStrings.ServiceName using ==, which
		/// is case-sensitive. Only Win32Exception is caught; its native code is returned, with 0
		/// meaning none was caught, and a later failing match overwrites an earlier code. Other
		/// exceptions propagate to the caller's catch.
		/// </summary>
		private int StartAttendantService()
		{
			Log.Debug(">>");

			int lastError = 0;

			ServiceController[] ctrlList = ServiceController.GetServices();

			string ServiceName = cachedStrings.ServiceName;

			foreach (var serviceControl in ctrlList)
			{
				if (serviceControl.ServiceName == ServiceName)
				{
					try
					{
						serviceControl.Start();
					}
					catch (Win32Exception Win32Ex)
					{
						Log.Error(Win32Ex);
						lastError = Win32Ex.NativeErrorCode;
					}
				}
			}

			Log.Debug("<<");

			return lastError;
		}

		private void ShowMessageBoxWithErrorIfNeeded(int lastError)
		{
			// Skips 0 and 1069, the codes the caller already handles; the message text is the
			// Win32 description of the code.
			if (lastError != 1069 && lastError != 0)
			{
				string errorMessage = new Win32Exception(lastError).Message;
				string prodName = cachedStrings.ProdNameLong;

				MessageBox.Show(string.Format(Resources.IDS_AttendantError, cachedStrings.ServiceDisplayName, errorMessage, lastError),
														  prodName,
														  MessageBoxButtons.OK,
														  MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Reads the agents-enabled and interrupted items from the agent's alternate config
		/// storage; only when both equal CFG_WAN_TRUE_VALUE is the result true.
		/// </summary>
		private bool IsWANCommInterrupted()
		{
			bool bStatus = false;

			SimpleConfig simpleCfg = new SimpleConfig();
			simpleCfg.UseAlternateStorage(WANPaths.Get(WANPaths.PathId.CONST_WINCLIENT_PATHS_AGENT));

			string szWANStatus = simpleCfg.GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_AGENTSENABLED);
			string szWANInterrupted = simpleCfg.GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_INTERRUPTED);

			if ((szWANStatus.Equals(WANConstants.CFG_WAN_TRUE_VALUE) == true) &&
				(szWANInterrupted.Equals(WANConstants.CFG_WAN_TRUE_VALUE) == true))
			{
				bStatus = true;
			}

			return bStatus;
		}

		private void AttendantServiceCommunicationInfo_Click(object sender, EventArgs e)
		{
			try
			{
				Log.Info("Bar clicked...");

				framework.HideBottomNoteBar();

				// reset lastBarTime to force showing the bar when we get back the focus
				lastBarTime = DateTime.MinValue;

				MessageBox.Show(Resources.IDS_Bar_AttendantCommunicationInterruptedExplained,
													  cachedStrings.ProdNameLong,
													  MessageBoxButtons.OK,
													  MessageBoxIcon.Error);
				YellowBarUtils.YellowBar.Current.Update();
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
		}
	}
}
