using System;
using GALDEVIOCommon.Objects;

namespace GALDEVIOCommon
{
    /// <summary>
    /// Holds whole-project dates and durations next to the task provider that produced them;
    /// nothing here checks that start precedes finish.
    /// </summary>
    public class ProjectInformation
    {
        #region Construction

        public ProjectInformation()
        {
            // Explicit false keeps new tasks automatically scheduled unless a caller opts in.
            this.NewTasksCreatedAsManual = false;
        }

        #endregion

        #region Properties

        /// <summary>
        /// DayDuration variable
        /// </summary>
        public double DayDuration { get; set; }

        /// <summary>
        /// Main task provider
        /// </summary>
        public ITaskProvider TaskProvider { get; set; }

        /// <summary>
        /// Status date
        /// </summary>
        public DateTime StatusDate { get; set; }

        /// <summary>
        /// Start date
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Finish date
        /// </summary>
        public DateTime FinishDate { get; set; }

        /// <summary>
        /// Baseline values are separate from the current ones so the two schedules can be compared;
        /// unset dates stay at DateTime.MinValue.
        /// </summary>
        public DateTime BaselineStartDate { get; set; }

        public DateTime BaselineFinishDate { get; set; }

        public double BaselineDuration { get; set; }

        public double Duration { get; set; }

        public string ProjectName { get; set; }

        /// <summary>
        /// Last modification date
        /// </summary>
        public DateTime LastModificationDate { get; set; }

        /// <summary>
        /// indicates if the new tasks need to be created as manually scheduled. By default this option is off.
        /// </summary>
        public bool NewTasksCreatedAsManual { get; set; }

        #endregion
    }
}
