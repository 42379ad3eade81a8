using System;
using System.Runtime.InteropServices;
using System.Windows.Threading;
using System.Windows;

namespace GALDEVIOInternal
{
    /// <summary>
    /// Installed per thread through CoRegisterMessageFilter, and registration fails on a
    /// multithreaded apartment thread. Excel calls rejected as busy are retried here before
    /// ExcelUtils sees them.
    /// </summary>
    public class MessageFilter : IOleMessageFilter
    {
        // Class containing the IOleMessageFilter
        // thread error-handling functions.

        [DllImport("Ole32.dll")]
        private static extern int
        CoRegisterMessageFilter(IOleMessageFilter newFilter, ref IOleMessageFilter oldFilter);

        // Start the filter.
        public static void Register()
        {
            IOleMessageFilter newFilter = new MessageFilter();
            IOleMessageFilter oldFilter = null;
            CoRegisterMessageFilter(newFilter, ref oldFilter);
        }

        // Done with the filter, close it.
        public static void Revoke()
        {
            IOleMessageFilter oldFilter = null; 
            CoRegisterMessageFilter(null, ref oldFilter);
        }

        // IOleMessageFilter functions.

        // InComingCall Receives and processes an incoming OLE Automation call.
        public int HandleInComingCall(int dwCallType, IntPtr hTaskCaller, int dwTickCount, IntPtr lpInterfaceInfo)
        {
            // SERVERCALL_ISHANDLED accepts every incoming call.
            return (int)SERVERCALL.SERVERCALL_ISHANDLED;
        }

        // Retry an OLE Automation function call that was rejected.
        public int RetryRejectedCall(IntPtr hTaskCallee, int dwTickCount, int dwRejectType)
        {
            // A return from 0 to 99 means retry at once, and 100 or more is a delay in
            // milliseconds. Any other rejection returns -1, and the caller then gets a
            // COMException.
            if (dwRejectType == (int)SERVERCALL.SERVERCALL_RETRYLATER)
            {
                return 99; // Retry the OLE Automation function
            }

            return -1; // Too busy; cancel call
        }

        // Indicates whether the call should be retried.
        public int MessagePending(IntPtr hTaskCallee, int dwTickCount, int dwPendingType)
        {
            // Keeps waiting on the outgoing call while pending messages get default processing.
            return (int)PENDINGMSG.PENDINGMSG_WAITDEFPROCESS; // Continue waiting
        }
    }
}
