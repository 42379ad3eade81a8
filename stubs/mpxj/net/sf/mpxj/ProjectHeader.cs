// Stand-in for net.sf.mpxj.ProjectHeader: the project-wide values of a schedule.
using System.Xml.Linq;
using java.util;

namespace net.sf.mpxj
{
    public class ProjectHeader : FieldContainer
    {
        internal ProjectHeader(ProjectFile file, XElement project) : base(file, project)
        {
        }

        private Task SummaryTask
        {
            get { return _file.getTaskByUniqueID(new java.lang.Integer(0)); }
        }

        public Date getStartDate()
        {
            // Without StartDate this gives null, where MPXJ falls back to the earliest task start.
            return DateOf("StartDate");
        }

        public Date getFinishDate()
        {
            // There is no fallback to the latest task finish either.
            return DateOf("FinishDate");
        }

        public Date getStatusDate()
        {
            return DateOf("StatusDate");
        }

        public Date getLastSaved()
        {
            return DateOf("LastSaved");
        }

        public java.lang.Number getMinutesPerDay()
        {
            return Int("MinutesPerDay");
        }

        /// <summary>The duration of the project summary task.</summary>
        public Duration getDuration()
        {
            Task summary = SummaryTask;
            return summary == null ? null : summary.getDuration();
        }

        /// <summary>The baseline duration of the project summary task.</summary>
        public Duration getBaselineDuration()
        {
            Task summary = SummaryTask;
            return summary == null ? null : summary.getBaselineDuration();
        }
    }
}
