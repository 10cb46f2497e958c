/*
 * Exception thrown when the update-or-insert batch changes no row.
 */
using System;

namespace ScanResultsDatabase
{
    public class MssqlInsertUniqueOrUpdateException : Exception
    {
        public MssqlInsertUniqueOrUpdateException(String message)
            : base(message)
        {
        }
    }
}
