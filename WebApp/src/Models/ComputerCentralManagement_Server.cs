using System;
using Configuration;

namespace WebApp.Models
{
    /// <summary>
    /// Model of the Central Management Server
    /// </summary>
    public class ComputerCentralManagement_Server
    {
        /// <summary>
        /// These are fields, not properties, so MVC model binding does not set them.
        /// </summary>
        public Int64 ComputerID;
        public System.DateTime TimestampOfComputerDataError;
    }
}
