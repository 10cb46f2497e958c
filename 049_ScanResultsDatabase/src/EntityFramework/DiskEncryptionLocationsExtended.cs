using ScanResultsDatabase.Properties;
using System.ComponentModel.DataAnnotations;

namespace ScanResultsDatabase.EntityFramework
{
    /// <summary>
    /// Adds readable text for the stored encryption codes of a disk location.
    /// </summary>
    public class DiskEncryptionLocationsExtended : DiskEncryptionLocations
    {      
        public string EncryptionModeOfOperationText
        {
            get
            {
                // Value is read without a check, so a null EncryptionModeOfOperation throws here.
                return (new EncryptionModeOfOperationLookup((EncryptionModeOfOperation) this.EncryptionModeOfOperation.Value)).ToString();
            }
        }

        public string EncryptionStateText
        {
            get
            {
                return (new EncryptionStateLookup((EncryptionState) this.EncryptionState.Value)).ToString();
            }
        }
    }
}
