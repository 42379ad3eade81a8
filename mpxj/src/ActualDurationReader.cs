/*
 * Copies a task's actual duration from the MPXJ task onto the pelnotec task. The MPXJ amount and
 * unit become a TimeValue through TimeValueFactory.
 */
using System.Threading.Tasks;

using pelnotec;

using mpxj.helper;

using net.sf.mpxj;

namespace mpxj
{
    class ActualDurationReader: TaskPropertyReader
    {
        /// <summary>
        /// Created once in the constructor and reused for every Read call.
        /// </summary>
        private TimeValueFactory _Factory;

        public ActualDurationReader()
        {
            _Factory = new TimeValueFactory();
        }

        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
        {
            TaskActualDuration actualDuration = null;

            Duration mpxjActualDuration = aMPXJTask.getActualDuration();
            if (mpxjActualDuration != null)
            {
                net.sf.mpxj.TimeUnit taskDurationTime = mpxjActualDuration.getUnits();
                double Durationdouble = mpxjActualDuration.getDuration();
                // A zero amount counts as absent, so 0.0 days leaves the property null rather than
                // Day(0.0).
                if(Durationdouble != 0.0)
                {
                    actualDuration = new TaskActualDuration(_Factory.Make(Durationdouble, taskDurationTime));
                }
            }

            // Always assigned, so a null result clears any earlier value on the task.
            aTask.ActualDuration = actualDuration;
        }
    }
}
