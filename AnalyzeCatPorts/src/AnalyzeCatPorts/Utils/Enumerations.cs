using System;

namespace AnalyzeCatPorts.Utils
{
    /// <summary>
    /// The categories of the port types panel.
    /// </summary>
    public enum PortCategoryType
    {
        NA = -1,
        TCPPorts = 0,
        UDPPorts = 1
    }

    /// <summary>
    /// The protocol of a port; its value is the type code the scan results store.
    /// </summary>
    public enum PortType
    {
        TCP = 0,
        UDP = 1
    }

    /// <summary>
    /// What an entry of the port list is.
    /// </summary>
    public enum PortInfoType
    {
        Port
    }

    /// <summary>
    /// Icons of the port list; the values are positions in the grid's image list (see
    /// PortInfo.GridImageIndex).
    /// </summary>
    public enum MainImgIndx
    {
        NA = -1,
        TCPPorts = 2,
        UDPPorts = 3,
        TrojanPorts = 4,
        HTTP = 5,
        SMTP = 6,
        FTP = 7
    }

    /// <summary>
    /// An entry of the port list.
    /// </summary>
    internal interface IPort
    {
        PortInfoType Type { get; }
        String DisplayName { get; }
        MainImgIndx ImageIndex { get; }
        Int32 GridImageIndex { get; set; }
    }
}
