/*
 * Contract for each bottom-bar alert: a priority, an index, a last-shown time, and an Alert call.
 */
namespace OperationsUpdates.Alerts
{
    public interface IYellowBarAlert
    {
        System.DateTime LastBarTime { get; set; }

        BarPriorities BarPriority { get; }

        BarIndices BarIndex { get; }

        void ResetBarTime();

        /// <summary>
        /// Returns whether the alert counts as showing; each implementer decides what that covers.
        /// </summary>
        bool Alert();
    }
}
