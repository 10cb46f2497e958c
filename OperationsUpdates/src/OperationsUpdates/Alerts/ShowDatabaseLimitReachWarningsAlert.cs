/*
 * Warns when the product database is within 200 MB of a size limit that is exactly 2, 4 or 10
 * times YellowBar.Gigabyte. Alert takes the database name from the connection string, runs a size
 * query, and remembers the text it showed in databaseSizeMessage so it can later remove only its
 * own bar; clicking the bar opens the database size help topic.
 */
using CrmiModuleLib;
using CalvaTro;
using ManagedCoreOP;
using OperationsUpdates.Properties;
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace OperationsUpdates.Alerts
{
	public class ShowDatabaseLimitReachWarningsAlert : YellowBarAlert
	{
		/// <summary>
		/// Empty means no bar from this alert is believed to be showing.
		/// </summary>
		private string databaseSizeMessage = string.Empty;

		public ShowDatabaseLimitReachWarningsAlert(IFramework framework, ICachedStrings cachedStrings)
			: base(framework, cachedStrings)
		{
		}

		public override BarPriorities BarPriority
		{
			get { return BarPriorities.None; }
		}

		public override BarIndices BarIndex
		{
			get { return BarIndices.NA; }
		}

		public override Boolean Alert()
		{
			Boolean bShown = false;
			string szDatabaseMessage = string.Empty;

			DbConfigClass lDbCfg = new DbConfigClass();
			string szConn = lDbCfg.GetConnectionString("7C5B7940-3BC4-4888-A8E4-F948A163BD20");

			int nDBIndex = szConn.IndexOf("Initial Catalog=");
			// Without "Initial Catalog=" the name stays empty and no query runs.
			int nEndIndex = nDBIndex < 0 ? -1 : szConn.IndexOf(";", nDBIndex);
			if (nEndIndex < 0)
				nEndIndex = szConn.Length;
			// The name is the text between "Initial Catalog=" and the next semicolon or the end of the string. For example,
			// "...;Initial Catalog=Db1;..." gives Db1.
			string szDbName = nDBIndex < 0 ? string.Empty : szConn.Substring(nDBIndex + "Initial Catalog=".Length, nEndIndex - nDBIndex - "Initial Catalog=".Length);

			if (szDbName != string.Empty)
			{
				string szQuery = string.Format(InternalStrings.IDS_QueryForGettingDatabaseSizeAndLimits, szDbName);
				DataSet dsValues = framework.DBConnection.GetDataSet(szQuery);

				if (dsValues.Tables[0].Rows.Count > 0)
				{
					DataRow lDR = dsValues.Tables[0].Rows[0];

					// NULL columns become 0, and a maximum of 0 never alerts.
					Int64 i64DataSizeMB = lDR.Field<Int64?>("Data_Size_MB") ?? 0;
					int nMaximumDatabaseSizeMB = lDR.Field<Int32?>("Maximum_Database_Size_MB") ?? 0;
					// Example: a maximum of 4096 with 3950 used leaves 146, inside the window, but
					// a message is produced only if 4096 equals one of the three case values; at 0
					// or below, or at 200 or more, nothing is shown.
					Int64 i64SizeUntilNextAlert = nMaximumDatabaseSizeMB - i64DataSizeMB;

					if (i64SizeUntilNextAlert > 0 && i64SizeUntilNextAlert < 200 && nMaximumDatabaseSizeMB > 0)
					{
						switch (nMaximumDatabaseSizeMB)
						{
							case 2 * YellowBarUtils.YellowBar.Gigabyte:
								szDatabaseMessage = string.Format(Resources.IDS_WarningDatabaseLimit, 2);
								break;

							case 4 * YellowBarUtils.YellowBar.Gigabyte:
								szDatabaseMessage = string.Format(Resources.IDS_WarningDatabaseLimit, 4);
								break;

							case 10 * YellowBarUtils.YellowBar.Gigabyte:
								szDatabaseMessage = string.Format(Resources.IDS_WarningDatabaseLimit, 10);
								break;
						}
					}
				}
			}

			if (szDatabaseMessage != string.Empty)
			{
				{
					framework.ShowBottomNoteBar(szDatabaseMessage, BottomNoteType.BottomNoteWarning, new EventHandler(DatabaseLimit_Click));
					databaseSizeMessage = szDatabaseMessage;
				}
				bShown = true;
			}
			else if (databaseSizeMessage != string.Empty)
			{
				String szBarText = null;
				BottomNoteType enBarType;
				Boolean bShowLink = false;

				// The bar is hidden only if it still shows a link and exactly the remembered text,
				// so a bar another alert put up meanwhile is left alone.
				framework.GetBottomNoteBarInfo(out bShowLink, out szBarText, out enBarType);

				if (bShowLink == true && szBarText == databaseSizeMessage)
				{
					framework.HideBottomNoteBar();
					databaseSizeMessage = string.Empty;
				}
			}

			return bShown;
		}

		private void DatabaseLimit_Click(object sender, EventArgs e)
		{
			try
			{
				framework.HideBottomNoteBar();

				HelpLauncher.Launch((Control)sender, InternalStrings.Help_Topic_DBSizeLimitation);
			}
			catch (Exception exc)
			{
				Log.Error(exc);
			}
		}
	}
}
