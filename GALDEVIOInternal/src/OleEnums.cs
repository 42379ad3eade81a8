namespace GALDEVIOInternal
{
    /// <summary>
    /// How a COM server answered a call (the SERVERCALL values of the OLE message filter).
    /// </summary>
    public enum SERVERCALL
    {
        SERVERCALL_ISHANDLED = 0,
        SERVERCALL_REJECTED = 1,
        SERVERCALL_RETRYLATER = 2
    }

    /// <summary>
    /// What to do with messages that arrive while a COM call is pending (PENDINGMSG values).
    /// </summary>
    public enum PENDINGMSG
    {
        PENDINGMSG_CANCELCALL = 0,
        PENDINGMSG_WAITNOPROCESS = 1,
        PENDINGMSG_WAITDEFPROCESS = 2
    }
}
