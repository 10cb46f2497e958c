/*
 * Declares the handler signature for hardware selection change events, taking sender and event
 * data.
 */
namespace AnalyzeCatSoftware.Panels {
    internal delegate void SelectHardwareChangedEventHandler(object sender, SelectHardwareChangedEventArgs e);
}
