/*
 * Shows an error bar while GeneralConfig.CommunicationServerIsDown holds anything other than "0",
 * and hides this alert's bar once it is "0". Clicking the bar hides it and opens, through
 * Process.Start, the address formed by appending InternalStrings.RelayErrorsExplanationMHT to the
 * branded help-site string.
 */
using CrmiModuleLib;
using CalvaTro;
using OperationsUpdates.Properties;
using System;
using System.Diagnostics;
using Branding;

namespace OperationsUpdates.Alerts
{
	public class ShowCommunicationServerErrorsAlert : YellowBarAlert
	{
		public ShowCommunicationServerErrorsAlert(IFramework framework, ICachedStrings cachedStrings)
			: base(framework, cachedStrings)
		{
		}

		public override BarPriorities BarPriority
		{
			get { return BarPriorities.CommunicationServer; }
		}

		public override BarIndices BarIndex
		{
			get { return BarIndices.CommunicationServer; }
		}

		public override Boolean Alert()
		{

			GeneralConfig generalConfig = new GeneralConfig();
			// A new GeneralConfig is created on every call, so no value is cached between calls
			// here.
			if (generalConfig.CommunicationServerIsDown != "0")
			{
				return base.Alert();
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

		protected override void ShowAlert()
		{
			framework.ShowBottomNoteBar(
				Resources.IDS_Bar_CommunicationServer, BottomNoteType.BottomNoteError,
				new EventHandler(CommunicationServer_Click));
		}

		private void CommunicationServer_Click(object sender, EventArgs e)
		{
			try
			{
				framework.HideBottomNoteBar();

				Process.Start(BrandingFactory.Make().GetString(BrandingID.help_site) + InternalStrings.RelayErrorsExplanationMHT);
			}
			catch (Exception exc)
			{
				Log.Error(exc);
			}
		}
	}
}
