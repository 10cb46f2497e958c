/*
 * Delegate signature for handlers that take the raising object and HardwareTypeChangedEventArgs.
 */
namespace AnalyzeCatSystemInformation.Panels
{
    internal delegate void HardwareTypeChangedEventHandler(object sender, HardwareTypeChangedEventArgs e);
}
