using System;
using System.Collections.Generic;

namespace ProjectLibrary.Mpp
{
    /// <summary>
    /// A loaded schedule: its dates, its top-level tasks (each holding its children) and its
    /// resources.
    /// </summary>
    public class MppProject
    {
        public MppProject()
        {
            Tasks = new List<MppTask>();
            Resources = new List<MppResource>();
        }

        public DateTime? StartDate { get; set; }

        public DateTime? FinishDate { get; set; }

        /// <summary>
        /// The top-level tasks; the others are reached through ChildTasks.
        /// </summary>
        public List<MppTask> Tasks { get; private set; }

        public List<MppResource> Resources { get; private set; }
    }
}
