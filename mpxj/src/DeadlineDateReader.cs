/*
 * Copies a task's deadline from MPXJ onto the pelnotec task, converting the java.util.Date to a
 * System.DateTime through JavaDate. It stores null when MPXJ has no deadline.
 */
using System;

namespace mpxj
{
    internal class DeadlineDateReader : TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskDeadlineDate value = null;
            java.util.Date mpxjTaskDeadlineDate = aMPXJTask.getDeadline();
            if (mpxjTaskDeadlineDate != null)
            {
                // Every non-null date is kept, so no date value is treated as empty here.
                System.DateTime val = new JavaDate(mpxjTaskDeadlineDate).Value;
                value = new pelnotec.TaskDeadlineDate(val);
            }

            aTask.DeadlineDate = value;
        }
    }
}
