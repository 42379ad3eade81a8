/*
 * Event data carrying an error message, its exception and a preformatted text of that exception.
 */
using System;

namespace GALDEVIOInternal.Objects
{
    public class ErrorEventArgs : EventArgs
    {
        public string ErrorMessage { get; set; }
        public Exception Exception { get; set; }
        public string FormattedException { get; set; }
    }
}
