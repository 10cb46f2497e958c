/*
 * Maps an EncryptionState value to resource text through ToString, with one case each for NA,
 * fully, not and partially encrypted, and virtual drive.
 */
using System;
using ScanResultsDatabase.Properties;

namespace ScanResultsDatabase.EntityFramework
{
    public class EncryptionStateLookup
    {
        private EncryptionState value = EncryptionState.NA;

        public EncryptionStateLookup(EncryptionState value)
        {
            this.value = value;
        }

        public override string ToString()
        {
            // Starts empty, so an enum value with no case below returns an empty string. Such a
            // value can arise from the unchecked cast of a stored number in
            // DiskEncryptionLocationsExtended.
            String text = String.Empty;
            switch (value)
            {
                case EncryptionState.NA: text = Resources.IDS_NA; break;
                case EncryptionState.FullyEncrypted: text = Resources.IDS_fullyencrypted; break;
                case EncryptionState.NotEncrypted: text = Resources.IDS_notencrypted; break;
                case EncryptionState.PartialEncrypted: text = Resources.IDS_partiallyencrypted; break;
                case EncryptionState.VirtualDrive: text = Resources.IDS_VirtualDisk; break;
            }

            return text;
        }
    }
}
