/*
 * Declares the handler signature for callbacks that receive an ActionsStateChangedEventArgs.
 */
namespace RemediationJobs.Utils
{
    public delegate void ActionsStateChangedEventHanlder(object sender, ActionsStateChangedEventArgs e);
}
