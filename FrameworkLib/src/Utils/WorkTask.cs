using System;
using FrameworkLib.Utils.Enums;
using NorveRio;

namespace FrameworkLib.Utils
{
    /// <summary>
    /// The TASK SCHEDULER used in MTP to refresh selections inside the target tree!
    /// </summary>
    class WorkTask
    {
        /// <summary>
        /// Constructor with type only
        /// </summary>
        /// <param name="_workType"></param>
        public WorkTask(WorkType _workType) : this(_workType, null, null) { }

        /// <summary>
        /// Constructor with type and param1
        /// </summary>
        /// <param name="_workType"></param>
        /// <param name="_param1"></param>
        public WorkTask(WorkType _workType, object _param1) : this(_workType, _param1, null) { }

        /// <summary>
        /// Constructor with ALL parameters
        /// </summary>
        /// <param name="_workType"></param>
        /// <param name="_param1"></param>
        /// <param name="_param2"></param>
        public WorkTask(WorkType _workType, object _param1, object _param2)
        {
            WorkType = _workType;
            Param1 = _param1;
            Param2 = _param2;
        }

        /// <summary>
        /// The copy constructor....
        /// </summary>
        /// <param name="_sourceTask"></param>
        public WorkTask(WorkTask _sourceTask)
        {
            // A null source is only logged; the next line still dereferences it and throws
            // NullReferenceException.
            if (_sourceTask == null)
                LANDETROLog.LogError("Source task is NULL!");

            WorkType = _sourceTask.WorkType;
            // The parameters are object references, so the copy shares them with the source task.
            Param1 = _sourceTask.Param1;
            Param2 = _sourceTask.Param2;
        }

        /// <summary>
        /// The WORK TYPE!!! This is needed when instantiating a worker!!!
        /// </summary>
        public WorkType WorkType { get; set; }
        /// <summary>
        /// Parameter 1....
        /// </summary>
        public object Param1 { get; set; }
        /// <summary>
        /// Parameter 2....
        /// </summary>
        public object Param2 { get; set; }

        /// <summary>
        /// An overridden ToString() method
        /// </summary>
        /// <returns>a string that represents current task</returns>
        public override string ToString()
        {
            // Only three work types format their parameters; the rest print just the type, and
            // null parameters print as empty text.
            if (WorkType == WorkType.ProcessScanStatusMessage)
                return String.Format("{0} [{1} for compId {2}]", WorkType, Param1, Param2);
            else if (WorkType == WorkType.UpdateCurrentSelection)
                return String.Format("{0} [GenerateTreeSelChange: {1}]", WorkType, Param1);
            else if (WorkType == WorkType.ProcessComputerNotOnline)
                return String.Format("{0} [TargetComputer: {1}]", WorkType, Param1);
            return WorkType.ToString();
        }
    }
}
