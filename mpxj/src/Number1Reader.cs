/*
 * Reads the task's Number1 value as a double and stores it on the pelnotec task.
 */
namespace mpxj
{
    internal class Number1Reader : TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskNumber1 p = null;

            var number = aMPXJTask.getNumber1();

            if (number != null)
            {
                var value = number.doubleValue();

                // Zero counts as absent: 0.0 leaves the property null, while negative numbers are
                // kept.
                if (value != 0.0)

                {
                    p = new pelnotec.TaskNumber1(value);
                }
            }

            aTask.Number1 = p;

        }
    }
}
