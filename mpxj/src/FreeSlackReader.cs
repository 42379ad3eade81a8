/*
 * Copies the task's free slack from MPXJ as a TimeValue in the unit MPXJ reports.
 */
using System.Threading.Tasks;

using pelnotec;

using mpxj.helper;

using net.sf.mpxj;

namespace mpxj
{
    class FreeSlackReader: TaskPropertyReader
    {
        /// <summary>
        /// Created once and reused for every task.
        /// </summary>
        private TimeValueFactory _Factory;

        public FreeSlackReader()
        {
            _Factory = new TimeValueFactory();
        }

        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
        {
            TaskFreeSlack freeSlack = null;

            Duration mpxjFreeSlack = aMPXJTask.getFreeSlack();
            if (mpxjFreeSlack != null)
            {
                net.sf.mpxj.TimeUnit freeSlackTime = mpxjFreeSlack.getUnits();
                double freeSlackDouble = mpxjFreeSlack.getDuration();
                // Zero slack is not stored, and only a non-zero amount produces a TaskFreeSlack.
                // Negative amounts pass the test and are kept.
                if(freeSlackDouble != 0.0)
                {
                    freeSlack = new TaskFreeSlack(_Factory.Make(freeSlackDouble, freeSlackTime));
                }
            }

            // Null here overwrites any earlier value.
            aTask.FreeSlack = freeSlack;
        }
    }
}
