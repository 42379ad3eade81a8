/*
 * Marks a task as external when MPXJ reports it as an external task. Otherwise the pelnotec
 * property is set to null rather than holding false.
 */
using System.Threading.Tasks;

using pelnotec;

using mpxj.helper;

using net.sf.mpxj;

namespace mpxj
{
    class IsExternalReader: TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
        {
            TaskIsExternal isExternal = null;

            bool mpxjExternalTask  = aMPXJTask.getExternalTask();
            if (mpxjExternalTask == true)
            {
                isExternal = new TaskIsExternal(mpxjExternalTask);
            }

            aTask.IsExternal = isExternal;
        }
    }
}
