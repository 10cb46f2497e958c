/*
 * Two plain records with no behavior. One holds a virtual machine's name, OS type, version,
 * distribution, state and friendly name. The other holds a disk encryption location's name,
 * algorithm, key length, mode of operation and state, with the codes stored as integers.
 */
using System;

namespace AnalyzeCatSoftware.Utils
{
    internal class VirtualMachine
    {
        public String Name { get; set; }
        public int OSType { get; set; }
        public String OSVersion { get; set; }
        public String OSDistribution { get; set; }
        public int CurrentState { get; set; }
        public String UserFriendlyName { get; set; }
    }

    internal class DiskEncryptionLocations
    {
        public String LocationName { get; set; }
        public String EncryptionAlgorithm { get; set; }
        public int EncryptionKeyLength { get; set; }     
        public int EncryptionModeOfOperation { get; set; }
        public int EncryptionState { get; set; }
    }
}
