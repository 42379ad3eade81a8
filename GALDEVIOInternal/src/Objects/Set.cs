/*
 * Common shape for named sets; SetType is read-only and takes one of the three SetItemType kinds.
 */
namespace GALDEVIOInternal.Objects
{
    public interface ISet
    {
        string Name { get; set; }
        string Description { get; set; }
        string Id { get; set; }
        SetItemType SetType { get; }
        bool Singleton { get; set; }
    }

    public enum SetItemType
    {
        AnalysisSet,
        ProjectSet,
        ReportSet,
    }
}
