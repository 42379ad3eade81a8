/*
 * Reads the task's baseline 4 duration and turns its amount and time unit into a pelnotec time
 * value. It uses the TimeValueFactory that the reader creates once and keeps.
 */
namespace mpxj
{
    internal class Baseline4DurationReader : TaskPropertyReader
    {
        private TimeValueFactory _Factory;

        public Baseline4DurationReader()
        {
            _Factory = new TimeValueFactory();
        }

        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskBaseline4Duration p = null;

            var duration = aMPXJTask.getBaselineDuration(4);

            if (duration != null)
            {
                var timeUnit = duration.getUnits();
                var value = duration.getDuration();

                // A zero duration counts as missing, so 0.0 days leaves the property null.
                if (value != 0.0)

                {
                    p = new pelnotec.TaskBaseline4Duration(_Factory.Make(value, timeUnit));
                }
            }

            aTask.Baseline4Duration = p;
        }
    }
}
