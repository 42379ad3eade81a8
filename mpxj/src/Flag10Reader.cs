/*
 * Copies the task's Flag10. Only a true flag is stored; false leaves the pelnotec property null
 * rather than holding a false flag.
 */
using System.Threading.Tasks;

using pelnotec;

using mpxj.helper;

using net.sf.mpxj;

namespace mpxj
{
    class Flag10Reader: TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
        {
            TaskFlag10 flag10 = null;

            bool mpxjFlag10 = aMPXJTask.getFlag10();
            if (mpxjFlag10 == true)
            {
                flag10 = new TaskFlag10(mpxjFlag10);
            }

            aTask.Flag10 = flag10;
        }
    }
}
