/*
 * Copies task flag 17 onto the pelnotec task.
 */
namespace mpxj
{
    internal class Flag17Reader : TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskFlag17 p = null;

            var flag = aMPXJTask.getFlag17();

            // Only a true flag is stored; false leaves the property null, so false and unset read
            // the same.
            if (flag)
            {
                p = new pelnotec.TaskFlag17(flag);
            }

            aTask.Flag17 = p;

        }
    }
}
