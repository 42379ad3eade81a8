/*
 * Declares the COM message-filter interface so a managed object can handle incoming calls,
 * rejected calls and pending messages.
 */
using System;
using System.Runtime.InteropServices;

namespace GALDEVIOInternal
{
    [ComImport(), Guid("00000016-0000-0000-C000-000000000046"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOleMessageFilter
    {
        /// <summary>
        /// PreserveSig passes each int result straight back to COM instead of raising exceptions.
        /// </summary>
        [PreserveSig]
        int HandleInComingCall(int dwCallType, IntPtr hTaskCaller,
            int dwTickCount, IntPtr lpInterfaceInfo);
        [PreserveSig]
        int RetryRejectedCall(IntPtr hTaskCallee, int dwTickCount,
                int dwRejectType);
        [PreserveSig]
        int MessagePending(IntPtr hTaskCallee, int dwTickCount,
                int dwPendingType);
    }
}
