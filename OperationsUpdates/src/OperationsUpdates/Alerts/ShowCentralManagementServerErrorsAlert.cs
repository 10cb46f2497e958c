/*
 * Shows a warning bar when a central management server is configured and the
 * CentralManagementAgent table records a sync error. Alert hides this alert's bar once either
 * condition clears; clicking the bar hides it and asks the framework to open the central
 * management configuration UI.
 */
using Configuration;
using CalvaTro;
using OperationsUpdates.Properties;
using System;
using System.Data;
using System.Data.OleDb;

namespace OperationsUpdates.Alerts
{
	public class ShowCentralManagementServerErrorsAlert : YellowBarAlert
	{
		public ShowCentralManagementServerErrorsAlert(IFramework framework, ICachedStrings cachedStrings)
			: base(framework, cachedStrings)
		{
		}

		public override BarPriorities BarPriority
		{
			get { return BarPriorities.CentralManagementServer; }
		}

		public override BarIndices BarIndex
		{
			get { return BarIndices.CentralManagementServer; }
		}

		public override Boolean Alert()
		{
			// && short-circuits, so the database is queried only when the server is configured.
			if (CentralManagementServerConfigured() && CentralManagementServerHasErrors())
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
			Log.Info("Central Management Server communication warning must be shown...");

			framework.ShowBottomNoteBar(
				Resources.IDS_Bar_CentralManagementServer, BottomNoteType.BottomNoteWarning,
				new EventHandler(CentralManagementServer_Click));
		}

		private bool CentralManagementServerConfigured()
		{
			// Loads the CentralManagement XML configuration on every call and reads
			// Server.Configured.
			return ConfigurationXmlStore<CentralManagement>.Make().Load().Server.Configured;
		}

		/// <summary>
		/// Reads only the first row's SyncErrorMessage; a null or empty message, an empty result,
		/// or any exception (logged) counts as no error, which leads Alert to hide the bar.
		/// </summary>
		private bool CentralManagementServerHasErrors()
		{
			bool hasErrors = false;

			try
			{
				{
					DataSet dsAgentId = framework.DBConnection.GetDataSet(
										"SELECT [SyncErrorMessage] FROM [CentralManagementAgent]");

					if (dsAgentId.Tables.Count > 0 && dsAgentId.Tables[0].Rows.Count > 0)
					{
						var syncErrorMessage = dsAgentId.Tables[0].Rows[0].Field<string>("SyncErrorMessage");
						if (!string.IsNullOrEmpty(syncErrorMessage))
						{
							hasErrors = true;
						}
					}
				}
			}
			catch (Exception exc)
			{
				Log.Error(exc);
			}

			return hasErrors;
		}

		private void CentralManagementServer_Click(object sender, EventArgs e)
		{
			try
			{
				framework.HideBottomNoteBar();

				framework.SendRequest("idConfiguration", "idCentralManagementConfigUI", "NOT_USED", true, null);
			}
			catch (Exception exc)
			{
				Log.Error(exc);
			}
		}
	}
}
