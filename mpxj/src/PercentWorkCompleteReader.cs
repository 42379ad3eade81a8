/*
 * Copies a task's percentage of work complete from MPXJ as a whole number, storing null when it is
 * missing or zero.
 */
namespace mpxj
{
    internal class PercentWorkCompleteReader : TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskPercentWorkComplete value = null;
            java.lang.Number mpxjTaskPercentWorkComplete = aMPXJTask.getPercentageWorkComplete();
            if (mpxjTaskPercentWorkComplete != null)
            {
                // intValue truncates toward zero, so 45.9 becomes 45 and 0.6 becomes 0, which then
                // stores null.
                int percent = mpxjTaskPercentWorkComplete.intValue();

                if (percent != 0)
                    value = new pelnotec.TaskPercentWorkComplete(percent);
            }
            aTask.PercentWorkComplete = value;
        }
    }
}
