/*
 * Plain settings holder with two independently settable criteria field types and no logic.
 */
using GALDEVIOCommon;

namespace GALDEVIO.Tools
{
    public class ScheduleCompareSettings
    {
        public CriteriaFieldType UniqueFieldType1 { get; set; }
        public CriteriaFieldType UniqueFieldType2 { get; set; }
    }
}
