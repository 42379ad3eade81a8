/*
 * Copies a task's Flag9 from MPXJ; true becomes TaskFlag9(true) and false becomes null on the
 * pelnotec task.
 */
namespace mpxj
{
    internal class Flag9Reader : TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskFlag9 value = null;

            bool mpxjTaskFlag9 = aMPXJTask.getFlag9();
            if (mpxjTaskFlag9)
                value = new pelnotec.TaskFlag9(mpxjTaskFlag9);

            aTask.Flag9 = value;
        }

    }
}
