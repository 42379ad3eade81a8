using System;
using System.Collections.Generic;

namespace ProjectLibrary.Mpp
{
    /// <summary>
    /// One task of a loaded schedule. Dates a file leaves out are null; ParentTaskId is 0 for a
    /// top-level task.
    /// </summary>
    public class MppTask
    {
        public MppTask()
        {
            ChildTasks = new List<MppTask>();
            Resources = new List<MppResource>();
            PredecessorTaskIds = new List<long>();
        }

        public long Id { get; set; }

        public long UniqueId { get; set; }

        public string Name { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? FinishDate { get; set; }

        public DateTime? ActualStartDate { get; set; }

        public DateTime? ActualFinishDate { get; set; }

        public DateTime? ConstraintDate { get; set; }

        /// <summary>
        /// Working time: a 5 day task on 8 hour days is 40 hours.
        /// </summary>
        public TimeSpan Duration { get; set; }

        public List<MppTask> ChildTasks { get; private set; }

        public List<MppResource> Resources { get; private set; }

        public List<long> PredecessorTaskIds { get; private set; }

        public long ParentTaskId { get; set; }

        /// <summary>
        /// The names of the assigned resources, joined by ", ".
        /// </summary>
        public string ResourceNames
        {
            get { return string.Join(", ", Resources.ConvertAll(r => r.Name)); }
        }

        public double PercentageComplete { get; set; }

        public MppPriority Priority { get; set; }

        public string Notes { get; set; }

        public MppConstraintType ConstraintType { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
