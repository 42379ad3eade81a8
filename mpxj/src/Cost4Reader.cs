/*
 * Copies the Cost4 custom field from the MPXJ task as a double. A missing or zero value leaves the
 * pelnotec property null.
 */
using System.Threading.Tasks;

using pelnotec;

using mpxj.helper;

using net.sf.mpxj;

namespace mpxj
{
    class Cost4Reader: TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
        {
            TaskCost4 cost4 = null;

            java.lang.Number mpxjCost4 = aMPXJTask.getCost4();
            if (mpxjCost4 != null)
            {
                double value = mpxjCost4.doubleValue();
                if (value != 0.0)
                {
                    cost4 = new TaskCost4(value);
                }
            }

            // Assigned even when null, which clears any earlier value.
            aTask.Cost4 = cost4;
        }
    }
}
