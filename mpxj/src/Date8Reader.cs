/*
 * Copies the Date8 custom date from the MPXJ task after converting it through JavaDate. A null
 * date in MPXJ leaves the property null.
 */
using System.Threading.Tasks;

using pelnotec;

using mpxj.helper;

using net.sf.mpxj;

namespace mpxj
{
    class Date8Reader: TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
        {
            TaskDate8 date8 = null;

            java.util.Date mpxjDate8 = aMPXJTask.getDate8();
            if (mpxjDate8 != null)
            {
                JavaDate date = new JavaDate(mpxjDate8);
                date8 = new TaskDate8(date.Value);
            }

            aTask.Date8 = date8;
        }
    }
}
