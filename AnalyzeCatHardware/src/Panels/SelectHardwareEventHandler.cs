/*
 * Handler signature taking a sender object and SelectHardwareChangedEventArgs; it declares no
 * event itself.
 */
namespace AnalyzeCatHardware.Panels
{
    internal delegate void SelectHardwareChangedEventHandler(object sender, SelectHardwareChangedEventArgs e);
}
