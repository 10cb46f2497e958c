/*
 * Zero-based column positions for a disk encryption locations table, from location name through
 * algorithm details to state.
 */
namespace AnalyzeCatSoftware.Utils {
    internal enum DiskEncryptionLocationsColumn {
        LocationName = 0,
        EncryptionAlgorithm = 1,
        EncryptionKeyLength = 2,
        EncryptionModeOfOperation = 3,
        EncryptionState = 4,
    }
}
