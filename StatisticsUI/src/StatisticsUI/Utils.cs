using System;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace StatisticsUI
{
    /// <summary>
    /// Helpers shared by the dashboard panels: stopping a panel's running worker before a new
    /// load, tooltip text and the start date of the activity charts.
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// Widest tooltip line, in characters.
        /// </summary>
        private const int TOOLTIP_LINE_LENGTH = 60;

        /// <summary>
        /// Asks a running worker to stop and waits for it (CONSTS.WAIT_TIMEOUTTOTAL ms at most,
        /// in steps of CONSTS.WAIT_TIMEOUT ms, letting the UI thread handle the worker's Invoke
        /// calls meanwhile). True when the worker is free for a new run; false when it is still
        /// busy, and the caller then drops its refresh.
        /// </summary>
        public static bool CancelBW(ref BackgroundWorker bw)
        {
            if (bw == null || !bw.IsBusy)
            {
                return true;
            }
            bw.CancelAsync();
            for (int waited = 0; bw.IsBusy && waited < CONSTS.WAIT_TIMEOUTTOTAL; waited += CONSTS.WAIT_TIMEOUT)
            {
                Application.DoEvents();
                Thread.Sleep(CONSTS.WAIT_TIMEOUT);
            }
            return !bw.IsBusy;
        }

        /// <summary>
        /// Breaks the text into lines of at most TOOLTIP_LINE_LENGTH characters, at spaces.
        /// </summary>
        public static string FormatTextAsToolTip(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            StringBuilder result = new StringBuilder();
            int lineLength = 0;
            foreach (string word in text.Split(' '))
            {
                if (lineLength > 0 && lineLength + 1 + word.Length > TOOLTIP_LINE_LENGTH)
                {
                    result.Append(Environment.NewLine);
                    lineLength = 0;
                }
                else if (lineLength > 0)
                {
                    result.Append(' ');
                    lineLength++;
                }
                result.Append(word);
                lineLength += word.Length;
            }
            return result.ToString();
        }

        /// <summary>
        /// The day one month before today, in CONSTS.CONST_STARTDATE_FORMAT ("/" kept as is).
        /// </summary>
        public static string GetLastMonthStartDate()
        {
            return DateTime.Today.AddMonths(-1).ToString(CONSTS.CONST_STARTDATE_FORMAT, CultureInfo.InvariantCulture);
        }
    }
}
