/*
 * Reads the task's duration variance and turns its amount and time unit into a pelnotec time
 * value. It uses the TimeValueFactory that the reader creates once and keeps.
 */
namespace mpxj
{
    internal class DurationVarianceReader : TaskPropertyReader
    {
        private TimeValueFactory _Factory;

        public DurationVarianceReader()
        {
            _Factory = new TimeValueFactory();
        }

        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskDurationVariance p = null;

            var duration = aMPXJTask.getDurationVariance();

            if (duration != null)
            {
                var timeUnit = duration.getUnits();
                var value = duration.getDuration();

                // A zero variance counts as missing, so 0.0 leaves the property null, while
                // negative variances are kept.
                if (value != 0.0)

                {
                    p = new pelnotec.TaskDurationVariance(_Factory.Make(value, timeUnit));
                }
            }

            aTask.DurationVariance = p;
        }
    }
}
