/*
 * Copies the task's Text7 string from MPXJ. Null and empty strings both set the pelnotec property
 * to null, replacing any earlier value.
 */
using System.Threading.Tasks;

using pelnotec;

using mpxj.helper;

using net.sf.mpxj;

namespace mpxj
{
    class Text7Reader: TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
        {
            TaskText7 text7 = null;

            string mpxjText7 = aMPXJTask.getText7();
            if (mpxjText7 != null && mpxjText7 != string.Empty)
            {
                text7 = new TaskText7(mpxjText7);
            }

            aTask.Text7 = text7;
        }
    }
}
