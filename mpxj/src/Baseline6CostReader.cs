/*
 * Copies baseline 6 cost from the MPXJ task as a plain double.
 */
using System.Threading.Tasks;

using pelnotec;

using mpxj.helper;

using net.sf.mpxj;

namespace mpxj
{
    class Baseline6CostReader: TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
        {
            TaskBaseline6Cost baseline6Cost = null;

            java.lang.Number mpxjBaseline6Cost = aMPXJTask.getBaselineCost(6);
            if (mpxjBaseline6Cost != null)
            {
                // doubleValue unwraps the java.lang.Number; a cost of zero and a missing cost both
                // leave the property null.
                double value = mpxjBaseline6Cost.doubleValue();
                if (value != 0.0)
                {
                    baseline6Cost = new TaskBaseline6Cost(value);
                }
            }

            // Always assigned, so null clears any earlier value.
            aTask.Baseline6Cost = baseline6Cost;
        }
    }
}
