/*
 * Copies the task's Flag4. Only a true flag is stored; false sets the pelnotec property to null
 * instead of a false flag.
 */
using System.Threading.Tasks;

using pelnotec;

using mpxj.helper;

using net.sf.mpxj;

namespace mpxj
{
    class Flag4Reader: TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
        {
            TaskFlag4 flag4 = null;

            bool mpxjFlag4 = aMPXJTask.getFlag4();
            if (mpxjFlag4 == true)
            {
                flag4 = new TaskFlag4(mpxjFlag4);
            }

            aTask.Flag4 = flag4;
        }
    }
}
