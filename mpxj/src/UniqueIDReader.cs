/*
 * Copies a task's MPXJ unique ID onto the pelnotec task as TaskUniqueID. Zero is kept as a real
 * ID, and only an absent ID leaves the property null.
 */
namespace mpxj
{
    internal class UniqueIDReader : TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskUniqueID value = null;

            java.lang.Integer mpxjTaskUniqueID = aMPXJTask.getUniqueID();
            if (mpxjTaskUniqueID != null)
                value = new pelnotec.TaskUniqueID(((java.lang.Number)mpxjTaskUniqueID).intValue());

            aTask.UniqueID = value;
        }
    }
}
