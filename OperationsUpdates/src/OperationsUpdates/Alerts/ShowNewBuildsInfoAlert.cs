/*
 * Checks in the background whether a newer product build is installed and shows an info bar whose
 * click opens the download location. The newBuildCheckState field drives the flow. On the first
 * Alert it is NotChecked, which starts a BackgroundWorker. The worker sets NewBuildAvailable or
 * NoNewerBuilds. Both the worker's completion and later Alert calls run
 * InterpretCheckForNewBuildsResponse, which moves NewBuildAvailable to ShownInBar when it shows
 * the bar. Once ShownInBar, the bar is never shown again by this instance.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using CrmiModuleLib;
using CalvaTro;

namespace OperationsUpdates.Alerts
{
	public class ShowNewBuildsInfoAlert : YellowBarAlert
	{
		public override BarPriorities BarPriority
		{
			get
			{
				return BarPriorities.NewBuild;
			}
		}

		public override BarIndices BarIndex
		{
			get
			{
				return BarIndices.NewBuild;
			}
		}

		public ShowNewBuildsInfoAlert(IFramework framework, ICachedStrings cachedStrings) : base(framework, cachedStrings)
		{
			// With startup checks turned off, starting in ShownInBar means the worker never runs
			// and the bar is never shown.
			if (new UpdatesConfigClass().CheckForNewBuildsAtStartup == 0)
			{
				this.newBuildCheckState = CheckForNewBuildsState.ShownInBar;
			}
		}

		public override bool Alert()
		{
			bool result = false;
			// Checking, NewBuildAvailable, NoNewerBuilds and ShownInBar all take this branch, so a
			// check is started at most once per instance.
			if (newBuildCheckState != CheckForNewBuildsState.NotChecked)
			{
				InterpretCheckForNewBuildsResponse();
				result = (newBuildCheckState == CheckForNewBuildsState.ShownInBar);
				bool visible;
				string barText;
				BottomNoteType noteType;
				framework.GetBottomNoteBarInfo(out visible, out barText, out noteType);
				// ShownInBar counts only while the bottom bar is still visible; after the click
				// hides it, Alert returns false although the state stays ShownInBar.
				if (!visible)
				{
					result = false;
				}
			}
			else
			{
				Log.Info("Checking for new builds");
				newBuildCheckState = CheckForNewBuildsState.Checking;
				bwNewBuilds = new BackgroundWorker();
				bwNewBuilds.DoWork += bw_DoWork;
				bwNewBuilds.RunWorkerCompleted += bw_RunWorkerCompleted;
				bwNewBuilds.RunWorkerAsync();
			}
			return result;
		}

		private void InterpretCheckForNewBuildsResponse()
		{
			Log.Debug(">>");
			try
			{
				Log.Info("1");
				if (newBuildCheckState == CheckForNewBuildsState.NewBuildAvailable)
				{
					BarPriorities currentBarPriority = YellowBarUtils.YellowBar.Current.GetCurrentBarPriority();
					Log.InfoFormat("Curr Priority: {0}. NewBuild Priority: {1}", currentBarPriority, BarPriority);
					// Priorities compare as numbers, and unlike the base class there is no
					// 30-minute wait. NewBuild is 600, so it takes over from NewPatches (500) but
					// not from Proxy (750).
					if (currentBarPriority < BarPriority)
					{
						Log.Info("Show new builds bar");
						newBuildCheckState = CheckForNewBuildsState.ShownInBar;
						// Restarts the current bar's timer and stamps this alert's time, as the
						// base Alert does on a show.
						YellowBarUtils.YellowBar.Current.ResetCurrentBarTime();
						lastBarTime = DateTime.Now;
						EventHandler onclick = new EventHandler(NewBuild_Click);
						framework.ShowBottomNoteBar(Properties.Resources.IDS_Bar_NewBuild, BottomNoteType.Info, onclick);
					}
				}
			}
			catch (Exception exception)
			{
				Log.Error(exception);
			}
			Log.Debug("<<");
		}

		private void bw_DoWork(object sender, DoWorkEventArgs e)
		{
			Log.Debug(">>");
			try
			{
				int result = UnmanagedLibraries.DorvalixVersionLibrary.IsLatestProductBuildInstalled();
				Log.InfoFormat("Result from is latest build is: {0}", result);
				// Only a result of exactly 3 means a newer build; every other value is treated as
				// no newer build. If the call throws, the state stays Checking and the check is
				// never retried.
				if (result == 3)
				{
					newBuildCheckState = CheckForNewBuildsState.NewBuildAvailable;
				}
				else
				{
					newBuildCheckState = CheckForNewBuildsState.NoNewerBuilds;
				}
				Log.Info("Worker finished");
			}
			catch (Exception exception)
			{
				Log.Error(exception);
			}
			Log.Debug("<<");
		}

		private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			Log.Debug(">>");
			Log.Info("RunWorker Completed");
			if (e.Error != null)
			{
				Log.ErrorFormat("BW Exception caught: {0}", e.Error.ToString());
			}
			else
			{
				InterpretCheckForNewBuildsResponse();
			}
			Log.Debug(">>");
		}

		private void NewBuild_Click(object sender, EventArgs e)
		{
			try
			{
				framework.HideBottomNoteBar();
				using (Process process = new Process())
				{
					InternalConfigClass internalConfig = new InternalConfigClass();
					string updateOption;
					internalConfig.GetUpdateOption("AutocheckUrl", out updateOption);
					// The target is AutocheckUrl, then "//", then KitName; for example, values A
					// and B give "A//B". Shell execute opens it with the system's default handler.
					string fileName = updateOption + "//";
					internalConfig.GetUpdateOption("KitName", out updateOption);
					fileName += updateOption;
					process.StartInfo.FileName = fileName;
					process.StartInfo.UseShellExecute = true;
					process.Start();
				}
			}
			catch (Exception exception)
			{
				Log.Error(exception);
			}
		}

		/// <summary>
		/// Written by bw_DoWork on the worker thread and read by Alert and
		/// InterpretCheckForNewBuildsResponse.
		/// </summary>
		private CheckForNewBuildsState newBuildCheckState;

		private BackgroundWorker bwNewBuilds;
	}
}
