/*
 * Copies the task's actual start date from the MPXJ task onto the pelnotec task, converting it
 * through JavaDate.
 */
namespace mpxj
{
    internal class ActualStartDateReader : TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskActualStartDate p = null;

            var date = aMPXJTask.getActualStart();

            if (date != null)
            {
                var value = new JavaDate(date).Value;
                p = new pelnotec.TaskActualStartDate(value);
            }

            // Assigned even when null, so a task with no actual start clears any earlier value.
            aTask.ActualStartDate = p;
        }
    }
}
