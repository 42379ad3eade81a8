/*
 * Copies the task's work variance from MPXJ as a TimeValue in the unit MPXJ reports.
 */
using System.Threading.Tasks;

using pelnotec;

using mpxj.helper;

using net.sf.mpxj;

namespace mpxj
{
    class WorkVarianceReader: TaskPropertyReader
    {
        /// <summary>
        /// Created once and reused for every task.
        /// </summary>
        private TimeValueFactory _Factory;

        public WorkVarianceReader()
        {
            _Factory = new TimeValueFactory();
        }

        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
        {
            TaskWorkVariance workVariance = null;

            Duration taskWorkVariance = aMPXJTask.getWorkVariance();
            if (taskWorkVariance != null)
            {
                net.sf.mpxj.TimeUnit taskWorkVarianceTime = taskWorkVariance.getUnits();
                double workVarianceAmount = taskWorkVariance.getDuration();
                // A zero variance is left null. Negative variances pass the test and are stored.
                if(workVarianceAmount != 0.0)
                {
                    workVariance = new TaskWorkVariance(_Factory.Make(workVarianceAmount, taskWorkVarianceTime));
                }
            }

            // Always assigned, so null clears any earlier value.
            aTask.WorkVariance = workVariance;
        }
    }
}
