/*
 * Handler signature taking a sender object and HardwareTypeChangedEventArgs; it declares no event
 * itself.
 */
namespace AnalyzeCatHardware.Panels
{
    internal delegate void HardwareTypeChangedEventHandler(object sender, HardwareTypeChangedEventArgs e);
}
