/*
 * Copies the task's Date5 value onto the pelnotec task, converting it through JavaDate.
 */
namespace mpxj
{
    internal class Date5Reader : TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskDate5 p = null;

            var date = aMPXJTask.getDate5();

            if (date != null)
            {
                var wrapper = new JavaDate(date);
                var value = wrapper.Value;
                p = new pelnotec.TaskDate5(value);
            }

            // Assigned even when null, so a missing date clears any earlier value.
            aTask.Date5 = p;

        }
    }
}
