/*
 * Converts an MPXJ task's work, a Duration with a TimeUnit, into a TimeValue through a
 * TimeValueFactory and stores it as TaskWork, or null when the work is missing or zero.
 */
using net.sf.mpxj;
namespace mpxj
{
    class WorkReader : TaskPropertyReader
    {
        /// <summary>
        /// The factory is built once per reader and shared across every Read call.
        /// </summary>
        private TimeValueFactory _Factory;
        public WorkReader()
        {
            _Factory = new TimeValueFactory();
        }
        public override void Read(Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskWork taskWork = null;
            Duration duration = aMPXJTask.getWork();
            if (duration != null)
            {
                TimeUnit units = duration.getUnits();
                double d = duration.getDuration();
                // Zero work counts as unset; otherwise the number and its unit go together to the
                // factory, which builds the matching TimeValue.
                if (d != 0)
                {
                    taskWork = new pelnotec.TaskWork(_Factory.Make(d,units));
                }
            }
            aTask.Work = taskWork;
        }

    }
}
