/*
 * Base class for bottom-bar alerts. Alert calls ShowAlert only when two conditions hold. The bar
 * currently showing must have a strictly lower priority. At least 30 minutes must have passed
 * since this alert last showed. On a show it restarts the current bar's timer and stamps its own
 * time. ResetBarTime and the initial MinValue both let the next call pass the time check at once.
 */
using CalvaTro;
using System;

namespace OperationsUpdates.Alerts
{
	public abstract class YellowBarAlert : IYellowBarAlert
	{
		protected Logging.ILog Log
		{
			get
			{
				return YellowBarAlert.log;
			}
		}

		protected IFramework framework { get; private set; }

		protected ICachedStrings cachedStrings { get; private set; }

        public DateTime LastBarTime { get => lastBarTime; set => lastBarTime = value; }
        protected DateTime lastBarTime = DateTime.MinValue;

		public abstract BarPriorities BarPriority { get; }

		public abstract BarIndices BarIndex { get; }

		protected YellowBarAlert(IFramework framework, ICachedStrings cachedStrings)
		{
			this.framework = framework;
			this.cachedStrings = cachedStrings;
		}

        public void ResetBarTime()
        {
            lastBarTime = DateTime.MinValue;
        }

        public virtual bool Alert()
		{
			// Example: this alert at 700 and a current bar at 500. If the last show was 20 minutes
			// ago, the result is false; at 30 minutes or more, the bar shows. Equal priorities
			// never replace each other.
			if (YellowBarUtils.YellowBar.Current.GetCurrentBarPriority() < BarPriority && (DateTime.Now - lastBarTime).TotalMinutes >= 30)
			{
                YellowBarUtils.YellowBar.Current.ResetCurrentBarTime();
                lastBarTime = DateTime.Now;
				ShowAlert();
				return true;
			}
			return false;
		}

		/// <summary>
		/// Does nothing by default; subclasses override it to put their bar on screen.
		/// </summary>
		protected virtual void ShowAlert()
		{
		}

		/// <summary>
		/// A single logger shared by every subclass and named after YellowBarAlert, because the
		/// static initializer's declaring type is this class.
		/// </summary>
		private static Logging.ILog log = Logging.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
	}
}
