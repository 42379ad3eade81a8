/*
 * Reads the task's fixed cost as a double and stores it on the pelnotec task.
 */
namespace mpxj
{
    internal class FixedCostReader : TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskFixedCost p = null;

            var fixedCost = aMPXJTask.getFixedCost();

            if (fixedCost != null)
            {
                var value = fixedCost.doubleValue();

                // Zero counts as absent: 0.0 leaves the property null, while negative costs are
                // still stored.
                if (value != 0.0)
                {
                    p = new pelnotec.TaskFixedCost(value);
                }
            }

            aTask.FixedCost = p;
        }
    }
}
