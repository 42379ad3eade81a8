/*
 * Copies baseline 2 work from the MPXJ task onto the pelnotec task, keeping the unit MPXJ reports
 * by way of TimeValueFactory.
 */
using System.Threading.Tasks;

using pelnotec;

using mpxj.helper;

using net.sf.mpxj;

namespace mpxj
{
    class Baseline2WorkReader: TaskPropertyReader
    {
        private TimeValueFactory _Factory;

        public Baseline2WorkReader()
        {
            _Factory = new TimeValueFactory();
        }

        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
        {
            TaskBaseline2Work baseline2Work = null;

            // The argument selects the baseline number; Baseline8WorkReader makes the same call
            // with 8.
            Duration mpxjBaseline2Work = aMPXJTask.getBaselineWork(2);
            if (mpxjBaseline2Work != null)
            {
                net.sf.mpxj.TimeUnit taskBaseline2WorkTime = mpxjBaseline2Work.getUnits();
                double taskBaseline2WorkDouble = mpxjBaseline2Work.getDuration();
                // Zero work counts as absent: 0.0 hours yields null rather than Hour(0.0).
                if(taskBaseline2WorkDouble != 0.0)
                {
                    baseline2Work = new TaskBaseline2Work(_Factory.Make(taskBaseline2WorkDouble, taskBaseline2WorkTime));
                }
            }

            // Always assigned, so null replaces any earlier value.
            aTask.Baseline2Work = baseline2Work;
        }
    }
}
