/*
 * Reads the task's baseline 5 cost as a double and stores it on the pelnotec task.
 */
namespace mpxj
{
    internal class Baseline5CostReader : TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskBaseline5Cost p = null;

            var cost = aMPXJTask.getBaselineCost(5);

            if (cost != null)
            {
                var value = cost.doubleValue();

                // Zero counts as absent: 0.0 leaves the property null, while negative costs are
                // kept.
                if (value != 0.0)
                {
                    p = new pelnotec.TaskBaseline5Cost(value);
                }
            }

            aTask.Baseline5Cost = p;
        }
    }
}
