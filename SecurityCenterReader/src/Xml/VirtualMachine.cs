using System;

namespace SecurityCenterReader.Xml
{
    /// <summary>
    /// Class for VirtualMachine Xml deserializer
    /// For the Caller, check the IsMachineVirtual member,
    /// datatype is a int that indicates true - 1, false - 0, unknown - -1
    /// </summary>
    [Serializable]
    public class VirtualMachine
    {
        /// <summary>
        /// Get or Set whether System is running as Virtual Machine
        /// </summary>
        public int IsMachineVirtual { get; set; }
    }
}
