// Shared by the stand-ins for the Microsoft Office automation libraries in this folder
// (Microsoft.Office.Interop.MSProject, .Excel, .PowerPoint, .Word and Microsoft.Office.Core).
using System.Runtime.InteropServices;

namespace Microsoft.Office
{
    /// <summary>
    /// Builds the error COM gives when a program's automation class is not registered, that is,
    /// when the program is not installed.
    /// </summary>
    internal static class OfficeNotInstalled
    {
        /// <summary>REGDB_E_CLASSNOTREG: "Class not registered".</summary>
        internal const int ClassNotRegistered = unchecked((int)0x80040154);

        internal static COMException Exception(string programName)
        {
            return new COMException(programName + " is not installed on this machine (class not registered).", ClassNotRegistered);
        }
    }
}
