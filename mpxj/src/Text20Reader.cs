/*
 * Copies the task's Text20 string from MPXJ. Null and empty strings both set the pelnotec property
 * to null, and it is assigned in every case.
 */
using System.Threading.Tasks;

using pelnotec;

using mpxj.helper;

using net.sf.mpxj;

namespace mpxj
{
    class Text20Reader: TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
        {
            TaskText20 text20 = null;

            string mpxjText20 = aMPXJTask.getText20();
            if (mpxjText20 != null && mpxjText20 != string.Empty)
            {
                text20 = new TaskText20(mpxjText20);
            }

            aTask.Text20 = text20;
        }
    }
}
