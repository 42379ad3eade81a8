/*
 * Copies the task's actual finish date from the MPXJ task onto the pelnotec task, converting it
 * through JavaDate.
 */
namespace mpxj
{
    internal class ActualFinishDateReader : TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskActualFinishDate p = null;

            var date = aMPXJTask.getActualFinish();

            if (date != null)
            {
                var value = new JavaDate(date).Value;
                p = new pelnotec.TaskActualFinishDate(value);
            }

            // Assigned even when null, so a task with no actual finish clears any earlier value.
            aTask.ActualFinishDate = p;
        }
    }
}
