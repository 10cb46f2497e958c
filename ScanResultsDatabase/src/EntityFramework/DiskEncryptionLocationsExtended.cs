/*
 * Exposes display text for a disk encryption location's mode of operation and encryption state.
 * Each nullable column is cast to its enum and passed to the matching lookup class, whose ToString
 * picks the resource text; a missing value short-circuits to the N/A resource text without
 * creating a lookup.
 */
using ScanResultsDatabase.Properties;
using System.ComponentModel.DataAnnotations;

namespace ScanResultsDatabase.EntityFramework
{
    public class DiskEncryptionLocationsExtended : DiskEncryptionLocations
    {      
        public string EncryptionModeOfOperationText
        {
            get
            {
                // A null EncryptionModeOfOperation gives the N/A text.
                return this.EncryptionModeOfOperation.HasValue ? (new EncryptionModeOfOperationLookup((EncryptionModeOfOperation) this.EncryptionModeOfOperation.Value)).ToString() : Resources.IDS_NA;
            }
        }

        public string EncryptionStateText
        {
            get
            {
                return this.EncryptionState.HasValue ? (new EncryptionStateLookup((EncryptionState) this.EncryptionState.Value)).ToString() : Resources.IDS_NA;
            }
        }
    }
}
