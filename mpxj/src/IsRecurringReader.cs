/*
 * Marks a task as recurring when MPXJ reports it recurring. A false value sets IsRecurring to null
 * rather than a false flag.
 */
using System.Threading.Tasks;

using pelnotec;

using mpxj.helper;

using net.sf.mpxj;

namespace mpxj
{
    class IsRecurringReader: TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
        {
            TaskIsRecurring isRecurring = null;

            bool mpxjRecurring = aMPXJTask.getRecurring();
            if (mpxjRecurring == true)
            {
                isRecurring = new TaskIsRecurring(mpxjRecurring);
            }

            aTask.IsRecurring = isRecurring;
        }
    }
}
