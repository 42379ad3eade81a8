/*
 * Reads the task's baseline 8 duration and turns its amount and time unit into a pelnotec time
 * value. It uses the TimeValueFactory that the reader creates once and keeps.
 */
namespace mpxj
{
    internal class Baseline8DurationReader : TaskPropertyReader
    {
        private TimeValueFactory _Factory;

        public Baseline8DurationReader()
        {
            _Factory = new TimeValueFactory();
        }

        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskBaseline8Duration p = null;

            var duration = aMPXJTask.getBaselineDuration(8);

            if (duration != null)
            {
                var timeUnit = duration.getUnits();
                var value = duration.getDuration();

                // A zero duration counts as missing, so 0.0 days leaves the property null.
                if (value != 0.0)

                {
                    p = new pelnotec.TaskBaseline8Duration(_Factory.Make(value, timeUnit));
                }
            }

            aTask.Baseline8Duration = p;
        }
    }
}
