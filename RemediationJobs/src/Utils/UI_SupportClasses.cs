/*
 * Event arguments carrying six on/off flags for tree actions such as expand, collapse and cancel.
 */
using System;

namespace RemediationJobs.Utils
{
    public class ActionsStateChangedEventArgs : EventArgs
    {
        public ActionsState States { get; set; }

        public ActionsStateChangedEventArgs( ActionsState _states)
        {
            States = _states;
        }
    }

    /// <summary>
    /// A struct, so States hands out a copy; change a flag on a local copy and assign it back.
    /// </summary>
    public struct ActionsState
    {
        public bool ExpandAllState { get; set; }
        public bool CollapseAllState { get; set; }
        
        public bool ExpandState { get; set; }
        public bool CollapseState { get; set; }
        public bool CancelSelectedState { get; set; }
        public bool ViewScanDetailsState { get; set; }
    }
}
