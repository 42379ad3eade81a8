/*
 * Copies the Duration5 custom field from the MPXJ task as a TimeValue in its original unit.
 */
using System.Threading.Tasks;

using pelnotec;

using mpxj.helper;

using net.sf.mpxj;

namespace mpxj
{
    class Duration5Reader: TaskPropertyReader
    {
        /// <summary>
        /// Created once and reused for every task this reader handles.
        /// </summary>
        private TimeValueFactory _Factory;

        public Duration5Reader()
        {
            _Factory = new TimeValueFactory();
        }

        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
        {
            TaskDuration5 duration5 = null;

            Duration mpxjDuration5 = aMPXJTask.getDuration5();
            if (mpxjDuration5 != null)
            {
                net.sf.mpxj.TimeUnit Duration5Time = mpxjDuration5.getUnits();
                double Duration5double = mpxjDuration5.getDuration();
                // Zero counts as absent: 0.0 days leaves duration5 null rather than Day(0.0).
                // Negative amounts pass this test.
                if(Duration5double != 0.0)
                {
                    duration5 = new TaskDuration5(_Factory.Make(Duration5double, Duration5Time));
                }
            }

            // Always assigned, so any previous value is overwritten, with null when nothing was
            // read.
            aTask.Duration5 = duration5;
        }
    }
}
