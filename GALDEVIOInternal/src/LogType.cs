/*
 * Logging levels from the most detailed, Verbose, through Error, with Off last.
 */
namespace GALDEVIOInternal
{
    public enum LogType
    {
        Verbose,
        Info,
        Warning,
        Error,
        Off
    }
}
