using System;

namespace WebApp.Models
{
    /// <summary>
    /// Model for the Error class
    /// </summary>
    public class ErrorModel
    {
        /// <summary>
        /// Plain holder, and nothing here requires Exception to be set.
        /// </summary>
        public string Title { get; set; }
        public string Actionable_Message { get; set; }
        public Exception Exception { get; set; }
    }
}
