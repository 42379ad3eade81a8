/*
 * Copies the task's level assignments setting from MPXJ. Unlike the other readers here, it applies
 * no null or default check, so a TaskLevelAssignments is always assigned.
 */
using System.Threading.Tasks;

using pelnotec;

using mpxj.helper;

using net.sf.mpxj;

namespace mpxj
{
    class LevelAssignmentsReader: TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
        {
            TaskLevelAssignments tla = null;

            tla = new TaskLevelAssignments(aMPXJTask.getLevelAssignments());

            aTask.LevelAssignments = tla;
        }
    }
}
