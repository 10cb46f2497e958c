/*
 * Delegate signature for handlers that take the raising object and SelectHardwareChangedEventArgs.
 */
namespace AnalyzeCatSystemInformation.Panels
{
    internal delegate void SelectHardwareChangedEventHandler(object sender, SelectHardwareChangedEventArgs e);
}
