/*
 * Copies an MPXJ task's Flag8 onto the task, creating a TaskFlag8 only when the flag is true.
 */
using net.sf.mpxj;
namespace mpxj
{
    class Flag8Reader : TaskPropertyReader
    {
        public override void Read(Task aMPXJTask, pelnotec.Task aTask, 
            ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskFlag8 taskFlag8 = null;
            bool b = aMPXJTask.getFlag8();
            // False is treated as unset, so Flag8 ends null instead of holding TaskFlag8(false).
            if (b)
            {
                taskFlag8 = new pelnotec.TaskFlag8(b);
            }
            aTask.Flag8 = taskFlag8;
        }
    }
}
