/*
 * Copies the task name from MPXJ.
 */
using pelnotec;

using mpxj.helper;

using net.sf.mpxj;

namespace mpxj
{
    class NameReader : TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
        {
            TaskName name = null;

            string mpxjName = aMPXJTask.getName();
            // A null or an empty name becomes a null TaskName rather than a TaskName holding an
            // empty string.
            if (mpxjName != null && mpxjName != string.Empty)
            {
                name = new TaskName(mpxjName);
            }

            aTask.Name = name;
        }
    }
}
