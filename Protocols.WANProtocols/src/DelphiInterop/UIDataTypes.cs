using System.Runtime.InteropServices.ComTypes;

namespace Protocols.WANProtocols.DelphiInterop
{
    // Colour and level of a scan-monitor line, written as the 16-bit fields of the engine's UI data
    // struct. Their values are the engine's: the agent sends them as numbers and they pass through.
    public enum StatusColor : short { }
    public enum StatusLevel : short { }

    /// <summary>
    /// The scan monitor's COM interface (monitor object of CLSID 60A43CF5-...), which stores a
    /// session's UI data. Its interface id is not in this code, so it is declared as a plain interface.
    /// </summary>
    public interface ILNSSMonitor
    {
        void SaveData(string pluginId, int scanSession, IStream data, int timeoutMs);
    }
}
