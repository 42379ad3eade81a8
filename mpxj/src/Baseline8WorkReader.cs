/*
 * Copies baseline 8 work from the MPXJ task onto the pelnotec task, keeping the unit MPXJ reports
 * by way of TimeValueFactory.
 */
using System.Threading.Tasks;

using pelnotec;

using mpxj.helper;

using net.sf.mpxj;

namespace mpxj
{
    class Baseline8WorkReader: TaskPropertyReader
    {
        private TimeValueFactory _Factory;

        public Baseline8WorkReader()
        {
            _Factory = new TimeValueFactory();
        }

        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
        {
            TaskBaseline8Work baseline8Work = null;

            // The argument selects the baseline number; Baseline2WorkReader makes the same call
            // with 2.
            Duration mpxjBaseline8Work = aMPXJTask.getBaselineWork(8);
            if (mpxjBaseline8Work != null)
            {
                net.sf.mpxj.TimeUnit taskBaseline8WorkTime = mpxjBaseline8Work.getUnits();
                double taskBaseline8WorkDouble = mpxjBaseline8Work.getDuration();
                // Zero work counts as absent: 0.0 days yields null rather than Day(0.0).
                if(taskBaseline8WorkDouble != 0.0)
                {
                    baseline8Work = new TaskBaseline8Work(_Factory.Make(taskBaseline8WorkDouble, taskBaseline8WorkTime));
                }
            }

            // Always assigned, so null replaces any earlier value.
            aTask.Baseline8Work = baseline8Work;
        }
    }
}
