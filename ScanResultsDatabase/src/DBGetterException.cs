/*
 * Exception thrown by DBGetter.GetList, carrying the failing query text and cause.
 */
using System;

namespace ScanResultsDatabase
{
    public class DBGetterException : Exception
    {
        public DBGetterException(String message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
