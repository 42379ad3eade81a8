/*
 * Copies the task's Finish2 date onto the pelnotec task, converting it through JavaDate.
 */
namespace mpxj
{
    internal class FinishDate2Reader : TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskFinishDate2 p = null;

            var date = aMPXJTask.getFinish2();

            if (date != null)
            {
                var wrapper = new JavaDate(date);
                var value = wrapper.Value;
                p = new pelnotec.TaskFinishDate2(value);
            }

            // Assigned even when null, so a missing date clears any earlier value.
            aTask.FinishDate2 = p;

        }
    }
}
