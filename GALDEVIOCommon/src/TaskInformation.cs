/*
 * Serializable snapshot of a task's ids, name, duration, dates, predecessor text and resource
 * names, made by FromTask together with the working-day length in hours so that DurationInDays can
 * convert.
 */
using System;

namespace GALDEVIOCommon
{
    [Serializable]
    public class TaskInformation
    {
        public string UniqueIdentifier { get; set; }
        public string TaskId { get; set; }
        public string TaskName { get; set; }
        public double Duration { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime FinishDate { get; set; }
        public string Predecessors { get; set; }
        public string ResourceNames { get; set; }
        public double DayDuration { get; set; }
        /// <summary>
        /// Copies each value onto a new object; Predecessors stays raw text and nothing links back
        /// to the source task.
        /// </summary>
        public static TaskInformation FromTask(IBelrovelTask task, double dayDuration)
        {
            TaskInformation info = new TaskInformation();
            info.Duration = task.Duration;
            info.FinishDate = task.Finish;
            info.Predecessors = task.Predecessors;
            info.ResourceNames = task.ResourceNames;
            info.StartDate = task.Start;
            info.TaskId = task.ID;
            info.TaskName = task.Name;
            info.UniqueIdentifier = task.UniqueID;
            info.DayDuration = dayDuration;
            return info;
        }
        /// <summary>
        /// Treats Duration as minutes and DayDuration as hours: 960 minutes with an 8-hour day
        /// gives 960 / 480 = 2 days; a DayDuration of zero returns 0 rather than dividing by zero.
        /// </summary>
        public double DurationInDays()
        {
            double result = 0.0;
            if (this.DayDuration != 0)
                result = this.Duration / (this.DayDuration * 60);
            return result;
        }
    }

}
