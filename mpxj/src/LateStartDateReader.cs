/*
 * Copies the task's late start date onto the pelnotec task, converting it through JavaDate.
 */
namespace mpxj
{
    internal class LateStartDateReader : TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskLateStartDate p = null;

            var date = aMPXJTask.getLateStart();

            if (date != null)
            {
                var wrapper = new JavaDate(date);
                var value = wrapper.Value;
                p = new pelnotec.TaskLateStartDate(value);
            }

            // Assigned even when null, so a missing date clears any earlier value.
            aTask.LateStartDate = p;

        }
    }
}
