/*
 * Copies the task's baseline 8 finish date onto the pelnotec task, converting it through JavaDate.
 */
namespace mpxj
{
    internal class Baseline8FinishDateReader : TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskBaseline8FinishDate p = null;

            var date = aMPXJTask.getBaselineFinish(8);

            if (date != null)
            {
                var wrapper = new JavaDate(date);
                var value = wrapper.Value;
                p = new pelnotec.TaskBaseline8FinishDate(value);
            }

            // Assigned even when null, so a missing baseline 8 finish clears any earlier value.
            aTask.Baseline8FinishDate = p;
        }
    }
}
