/*
 * Copies the task's outline level onto the pelnotec task as an int.
 */
namespace mpxj
{
    internal class OutlineLevelReader : TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskOutlineLevel p = null;

            var m = aMPXJTask.getOutlineLevel();

            if (m != null)
            {
                // There is no zero check here, unlike the number readers, so level 0 is stored
                // rather than dropped.
                p = new pelnotec.TaskOutlineLevel(((java.lang.Number)m).intValue());
            }

            aTask.OutlineLevel = p;
        }
    }
}
