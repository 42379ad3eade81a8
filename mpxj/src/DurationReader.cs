/*
 * Converts an MPXJ task duration, a value plus a TimeUnit, into a TimeValue through a
 * TimeValueFactory and stores it as the task's TaskDuration, or null when absent or zero.
 */
using net.sf.mpxj;
namespace mpxj
{
    class DurationReader : TaskPropertyReader
    {
        /// <summary>
        /// One factory is created with the reader and reused for every task it reads.
        /// </summary>
        private TimeValueFactory _Factory;
        public DurationReader()
        {
            _Factory = new TimeValueFactory();
        }
        public override void Read(Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskDuration taskDuration = null;
            Duration duration = aMPXJTask.getDuration();
            if (duration != null)
            {
                TimeUnit units = duration.getUnits();
                double d = duration.getDuration();
                if (d != 0)
                {
                    // The unit is passed along with the number so the factory can choose the
                    // TimeValue for it; a zero length skips this and leaves Duration null.
                    taskDuration = new pelnotec.TaskDuration(_Factory.Make(d,units));
                }
            }
            aTask.Duration = taskDuration;
        }

    }
}
