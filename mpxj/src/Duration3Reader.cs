/*
 * Reads a task's Duration3 field from MPXJ and stores it as a pelnotec time value. The reader's
 * TimeValueFactory builds that value from the duration amount and its MPXJ unit, and a null or
 * zero duration stores null.
 */
namespace mpxj
{
    internal class Duration3Reader : TaskPropertyReader
    {
        /// <summary>
        /// Built in the constructor and shared by all Read calls on this instance.
        /// </summary>
        TimeValueFactory _Factory;

        public Duration3Reader()
        {
            _Factory = new TimeValueFactory();
        }

        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskDuration3 value = null;

            net.sf.mpxj.Duration mpxjTaskDuration3 = aMPXJTask.getDuration3();
            if (mpxjTaskDuration3 != null)
            {
                net.sf.mpxj.TimeUnit entityUnits = mpxjTaskDuration3.getUnits();
                double numVal = mpxjTaskDuration3.getDuration();
                if (numVal != 0)
                {
                    value = new pelnotec.TaskDuration3(_Factory.Make(numVal, entityUnits));
                }
            }
            aTask.Duration3 = value;
        }
    }
}
