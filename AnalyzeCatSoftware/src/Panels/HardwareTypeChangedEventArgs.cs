/*
 * Declares the handler signature for hardware type change events, taking sender and event data.
 */
namespace AnalyzeCatSoftware.Panels {
    internal delegate void HardwareTypeChangedEventHandler(object sender, HardwareTypeChangedEventArgs e);
}
