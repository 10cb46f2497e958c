using FrameworkLib.Utils.Enums;

namespace CalvaTro.ComputerTreeTypes
{
    /// <summary>
    /// A node of the computers tree as dialogs see it; 079's FrameworkLib.Utils.TargetEntity
    /// implements it.
    /// </summary>
    public interface ITargetEntity
    {
        EntityType Type { get; }
        int ComputerID { get; }
        int GroupID { get; }
        int ParentGroupID { get; }
        string Name { get; }
        string ComputerIP { get; }
        string Caption { get; }
        bool IsLicensed { get; }
        AgentStatus AgentStatus { get; }

        /// <summary>
        /// The local host node, or the computer node that is this machine.
        /// </summary>
        bool IsAnyLocalHost { get; }

        /// <summary>
        /// The computer's operating system is known and is not Windows.
        /// </summary>
        bool IsNonWindowsOS { get; }
    }
}
