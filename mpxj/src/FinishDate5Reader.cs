/*
 * Copies the Finish5 custom date from the MPXJ task after converting it through JavaDate. A null
 * date in MPXJ sets the pelnotec property to null.
 */
using System.Threading.Tasks;

using pelnotec;

using mpxj.helper;

using net.sf.mpxj;

namespace mpxj
{
    class FinishDate5Reader: TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
        {
            TaskFinishDate5 finish_date5 = null;

            java.util.Date mpxjFinish5 = aMPXJTask.getFinish5();
            if (mpxjFinish5 != null)
            {
                JavaDate finish = new JavaDate(mpxjFinish5);
                finish_date5 = new TaskFinishDate5(finish.Value);
            }

            aTask.FinishDate5 = finish_date5;
        }
    }
}
