/*
 * Copies an MPXJ task's baseline cost onto the matching task, as a TaskBaselineCost holding the
 * cost as a double, or null when MPXJ has no value or the value is zero.
 */
using net.sf.mpxj;
namespace mpxj
{
    class BaselineCostReader : TaskPropertyReader
    {
        public override void Read(Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskBaselineCost taskBaselineCost = null;
            java.lang.Number number = aMPXJTask.getBaselineCost();
            if (number != null)
            {
                double taskBaselineCostValue = number.doubleValue();
                // A zero cost counts as unset, so 0.0 leaves BaselineCost null, while 125.5
                // becomes TaskBaselineCost(125.5).
                if (taskBaselineCostValue != 0)
                {
                    taskBaselineCost = new pelnotec.TaskBaselineCost(taskBaselineCostValue);
                }
            }
            aTask.BaselineCost = taskBaselineCost;
        }
    }
}
