/*
 * Lets a host report whether printing is possible, then print.
 */
namespace GALDEVIOInternal
{
    public interface IOutputHost
    {
        bool CanPrint { get; }
        void Print();
    }
}
