namespace AnalyzeCatPorts.Panels
{
    /// <summary>
    /// Signature of the event raised when the selected port category changes.
    /// </summary>
    delegate void PortTypeChangedEventHandler(object sender, PortTypeChangedEventArgs e);
}
