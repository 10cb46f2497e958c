using System.IO;
using System.Timers;
using Branding;
using Microsoft.AspNet.SignalR;

namespace WebApp.Hubs
{
	/// <summary>
	/// A hub for notifying client about synchronization events (computers or groups deletion).
	/// </summary>
	public class RealtimeSyncNotifierHub : Hub
	{
		/// <summary>
		/// Milliseconds: one minute between the first deletion seen and the broadcast.
		/// </summary>
		private readonly int timerInterval = 60000;
		/// <summary>
		/// File system watcher for tracking synchronization repository folder changes.
		/// </summary>
		private static FileSystemWatcher fileSystemWatcher;

		/// <summary>
		/// Guards creation of the shared watcher and timer.
		/// </summary>
		private static readonly object initLock = new object();

		/// <summary>
		/// Timer for sending notification to client.
		/// </summary>
		private static Timer timerSendSyncMessage;
		private string syncRepositoryFolder;

		/// <summary>
		/// Starts the synchronization notification.
		/// </summary>
		public void StartSyncNotification()
		{
			// Hubs are usually created per call; the watcher and timer are shared across
			// instances, so they are created only once.
			if (string.IsNullOrEmpty(syncRepositoryFolder))
			{
				syncRepositoryFolder = GetRepositoryFolder();
			}

			lock (initLock)
			{
				if (timerSendSyncMessage == null)
				{
					timerSendSyncMessage = InitializeSyncTimer();
				}

				// No watcher is created when the repository folder cannot be found, so no
				// notifications are sent.
				if (fileSystemWatcher == null && !string.IsNullOrEmpty(syncRepositoryFolder))
				{
					fileSystemWatcher = InitializeFileSystemWatcher(syncRepositoryFolder);
				}
			}
		}

		/// <summary>
		/// Sends message to all clients about sync event.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void OnTimerSendSyncMessageElapsed(object sender, ElapsedEventArgs e)
		{
			// Stopped first so one broadcast goes out per burst; the next deletion restarts the
			// wait.
			timerSendSyncMessage.Stop();
			Clients.All.sendMessage("Processing item OnDelete");
		}

		/// <summary>
		/// Initializes sync timer.
		/// </summary>
		/// <returns></returns>
		private Timer InitializeSyncTimer()
		{
			var timer = new Timer
			{
				Interval = timerInterval
			};

			timer.Elapsed += OnTimerSendSyncMessageElapsed;
			return timer;
		}
		
		/// <summary>
		/// Initializes file system watcher.
		/// </summary>
		/// <param name="folderName">Path to a folder.</param>
		/// <returns></returns>
		private FileSystemWatcher InitializeFileSystemWatcher(string folderName)
		{
			// Only deletions of files ending in ._xm raise OnDelete; other events are not handled.
			var watcher = new FileSystemWatcher
			{
				Path = folderName,
				Filter = "*._xm",
				NotifyFilter = NotifyFilters.LastAccess | NotifyFilters.LastWrite | NotifyFilters.FileName | NotifyFilters.DirectoryName,
				EnableRaisingEvents = true
			};
			
			watcher.Deleted += OnDelete;
			return watcher;
		}

		/// <summary>
		/// Gets the repository folder path.
		/// </summary>
		/// <returns></returns>
		private string GetRepositoryFolder()
		{
			var productDirectory = new NonConfigurableProductDirectory();
			return productDirectory.Get(NonConfigurableProductDirectoryID.SYNCHRONIZATION_REPOSITORY);
		}
		
		/// <summary>
		/// Called when something had been removed from a folder.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnDelete(object sender, FileSystemEventArgs e)
		{
			// A deletion while the timer runs does not restart it, so a burst of deletes gives one
			// message a minute after the first.
			if (!timerSendSyncMessage.Enabled)
			{
				timerSendSyncMessage.Start();
			}
		}
	}
}
