/*
 * Reads the task's remaining duration and turns its amount and time unit into a pelnotec time
 * value. It uses the TimeValueFactory that the reader creates once and keeps.
 */
namespace mpxj
{
    internal class RemainingDurationReader : TaskPropertyReader
    {
        private TimeValueFactory _Factory;

        public RemainingDurationReader()
        {
            _Factory = new TimeValueFactory();
        }

        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskRemainingDuration p = null;

            var duration = aMPXJTask.getRemainingDuration();

            if (duration != null)
            {
                var timeUnit = duration.getUnits();
                var value = duration.getDuration();

                // A zero remaining duration counts as missing, so a task with 0.0 days left gets a
                // null property.
                if (value != 0.0)

                {
                    p = new pelnotec.TaskRemainingDuration(_Factory.Make(value, timeUnit));
                }
            }

            aTask.RemainingDuration = p;
        }
    }
}
