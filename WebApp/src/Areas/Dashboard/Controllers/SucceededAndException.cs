using System;

namespace WebApp.Areas.Dashboard.Controllers
{
    /// <summary>Outcome of a check: whether it succeeded, and the exception when it did not.</summary>
    public class SucceededAndException
    {
        public bool Succeeded { get; set; }

        public Exception Exception { get; set; }
    }
}
