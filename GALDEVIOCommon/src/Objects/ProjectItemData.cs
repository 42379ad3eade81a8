/*
 * Pairs a project item's name with its data kept as one string.
 */
namespace GALDEVIOCommon.Objects
{
    public class ProjectItemData
    {
        public string Name { get; set; }
        public string ProjectData { get; set; }
    }
}
