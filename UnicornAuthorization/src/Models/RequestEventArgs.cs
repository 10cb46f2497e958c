/*
 * Event arguments that report whether a request succeeded.
 */
using System;

namespace UnicornAuthorization.Models
{
    public class RequestEventArgs : EventArgs
    {
        public bool IsSuccess { get; set; }
    }
}
