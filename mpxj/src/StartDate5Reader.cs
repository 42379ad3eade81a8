/*
 * Copies the task's Start5 date onto the pelnotec task, converting it through JavaDate.
 */
namespace mpxj
{
    internal class StartDate5Reader : TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskStartDate5 p = null;

            var date = aMPXJTask.getStart5();

            if (date != null)
            {
                var wrapper = new JavaDate(date);
                var value = wrapper.Value;
                p = new pelnotec.TaskStartDate5(value);
            }

            // Assigned even when null, so a missing date clears any earlier value.
            aTask.StartDate5 = p;
        }
    }
}
