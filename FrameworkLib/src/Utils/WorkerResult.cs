using FrameworkLib.Utils.Enums;

namespace FrameworkLib.Utils
{
    /// <summary>
    /// This is the class that holds the response for the background worker...
    /// 
    /// originally, this class was part of the WorkTask class; we need now, to duplicate the workType 
    /// and the additional argument into the current class as we cannot passed an instance of WorkTask to
    /// background worker result.
    /// 
    /// 'workTask' field has been added to see how it can be used....
    /// </summary>
    class WorkerResult
    {
        /// <summary>
        /// Set this property so we know, in the response, which task have been accomplished.
        /// </summary>
        public WorkTask workTask;

        /// <summary>
        /// Additional argument needed to be passed to do a refresh, for example...
        /// It could be the TargetEntity to be refreshed...
        /// </summary>
        public object argument;
    }
}
