/*
 * Reads the task's Number16 value as a double and stores it on the pelnotec task.
 */
namespace mpxj
{
    internal class Number16Reader : TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskNumber16 p = null;

            var number = aMPXJTask.getNumber16();

            if (number != null)
            {
                var value = number.doubleValue();

                // Zero counts as absent: 0.0 leaves the property null, while negative numbers are
                // kept.
                if (value != 0.0)

                {
                    p = new pelnotec.TaskNumber16(value);
                }
            }

            aTask.Number16 = p;

        }
    }
}
