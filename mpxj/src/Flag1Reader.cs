/*
 * Copies task flag 1 onto the pelnotec task.
 */
namespace mpxj
{
    internal class Flag1Reader : TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskFlag1 p = null;

            var flag = aMPXJTask.getFlag1();

            // Only a true flag is stored; false leaves the property null, so false and unset read
            // the same.
            if (flag)
            {
                p = new pelnotec.TaskFlag1(flag);
            }

            aTask.Flag1 = p;

        }
    }
}
