/*
 * Maps an EncryptionModeOfOperation value to resource text through ToString. A value outside the
 * three handled cases (NA, Unknown, XTS) yields an empty string, because text starts as
 * String.Empty.
 */
using System;
using ScanResultsDatabase.Properties;

namespace ScanResultsDatabase.EntityFramework
{
    public class EncryptionModeOfOperationLookup
    {
        private EncryptionModeOfOperation value = EncryptionModeOfOperation.NA;

        public EncryptionModeOfOperationLookup(EncryptionModeOfOperation value)
        {
            this.value = value;
        }

        public override string ToString()
        {
            String text = String.Empty;
            switch (value)
            {
                case EncryptionModeOfOperation.NA: text = Resources.IDS_NA; break;
                case EncryptionModeOfOperation.Unknown: text = Resources.IDS_Unknown; break;
                case EncryptionModeOfOperation.XTS: text = Resources.IDS_XTSMode; break;
            }

            return text;
        }
    }
}
